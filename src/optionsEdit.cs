/*
 * Shows a modal options dialog for the program's settings, loading each check box and the
 * transparency spinner from the settings object passed in. Labels and tooltips are then replaced
 * with texts from Lang. On save the controls are copied back into the settings, which are written
 * to the options file as a name-to-value dictionary with BinaryFormatter. MainWnd.ustawienia is
 * replaced only after that write succeeds. The transparency spinner also changes this window's
 * Opacity live while the user adjusts it.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Runtime.Serialization.Formatters.Binary;
using System.IO;

namespace ZALVATIA
{

    public class optionsEdit : Okno
{
    /// <summary>
    /// Settings being edited; after a successful save this object becomes MainWnd.ustawienia.
    /// </summary>
    public constants.ustawienia ustawienia;
    
    public optionsEdit(Okno owner, constants.ustawienia ust) 
        : base("Opcje programu", false, false, false, false)
    {
        // Must run first, because it creates every control the lines below fill in; the Polish
        // texts and default check states it sets are overwritten here.
        InitializeComponent(); 
        
        Owner = owner;
        ustawienia = ust;
        // Takes the starting opacity from the global settings, not from ust, so the window looks
        // like the rest of the program until the spinner changes it.
        Opacity = MainWnd.ustawienia.nieprzezroczystosc;

        cPotwierdzajZamkniecie.Checked = ustawienia.potwierdzajZamkniecie;
        cZamykajPoZapisieDoKasy.Checked = ustawienia.zamykaPoZapisieDoKasy;
        cPotwierdzajZapis.Checked = ustawienia.potwierdzajZapis;
        cPotwierdzajPrawidloweOdczyty.Checked = ustawienia.potwierdzajOdczytZKasy;
        cUsuwajPustePozycje.Checked = ustawienia.usuwajPustePozycje;
        cZamykajOkna.Checked = ustawienia.zamykajOkna;
        cZglaszajBledy.Checked = ustawienia.informujOBledach;
        cLaczAutomatycznie.Checked = ustawienia.laczAutomatycznie;
        cUsunPliki.Checked = ustawienia.usunPlikiTymczasowe;
        cAutomatycznieAktualizuj.Checked = ustawienia.aktualizujAutomatycznie;
        cAutomatycznieWyszukujPorty.Checked = ustawienia.automatycznieWyszukujPorty;
        // Converts opacity to a transparency percentage, e.g. 0.95 gives 100 - 95 = 5;
        // InitializeComponent caps the spinner at 50. Assigning Value also raises ValueChanged, so
        // Opacity follows it.
        nNieprzezroczystosc.Value = 100 - (decimal)(100 * ustawienia.nieprzezroczystosc);
        cAutomatycznieOdczytujDaneZKasyPoWejsciu.Checked = ustawienia.automatycznyOdczyt;

        // i jeszcze tooltipy i etykiety
        setTitle(Lang.ustawTekst("optionsDialogTitle"));
        cPotwierdzajZamkniecie.Text = Lang.ustawTekst("optionsDialogConfirmExit");
        toolTip1.SetToolTip(cPotwierdzajZamkniecie, Lang.ustawTekst("optionsDialogConfirmExitTip"));
        cZamykajOkna.Text = Lang.ustawTekst("optionsDialogCloseWindowAfterSave");
        toolTip1.SetToolTip(cZamykajOkna, Lang.ustawTekst("optionsDialogCloseWindowAfterSaveTip"));
        cPotwierdzajZamkniecie.Text = Lang.ustawTekst("optionsDialogConfirmExit");
        toolTip1.SetToolTip(cPotwierdzajZamkniecie, Lang.ustawTekst("optionsDialogConfirmExitTip"));
        cZamykajPoZapisieDoKasy.Text = Lang.ustawTekst("optionsDialogCloseWindowAfterProgramming");
        toolTip1.SetToolTip(cZamykajPoZapisieDoKasy, Lang.ustawTekst("optionsDialogCloseWindowAfterProgrammingTip"));
        cUsuwajPustePozycje.Text = Lang.ustawTekst("optionsDialogDelEmptyItems");
        toolTip1.SetToolTip(cUsuwajPustePozycje, Lang.ustawTekst("optionsDialogDelEmptyItemsTip"));
        cPotwierdzajPrawidloweOdczyty.Text = Lang.ustawTekst("optionsDialogConfirmGoodProgramming");
        toolTip1.SetToolTip(cPotwierdzajPrawidloweOdczyty, Lang.ustawTekst("optionsDialogConfirmGoodProgrammingTip"));
        cPotwierdzajZapis.Text = Lang.ustawTekst("optionsDialogConfirmGoodSave");
        toolTip1.SetToolTip(cPotwierdzajZapis, Lang.ustawTekst("optionsDialogConfirmGoodSaveTip"));
        cZglaszajBledy.Text = Lang.ustawTekst("optionsDialogShowSaveFileErrors");
        toolTip1.SetToolTip(cZglaszajBledy, Lang.ustawTekst("optionsDialogShowSaveFileErrorsTip"));
        cLaczAutomatycznie.Text = Lang.ustawTekst("optionsDialogAutoConnect");
        toolTip1.SetToolTip(cLaczAutomatycznie, Lang.ustawTekst("optionsDialogAutoConnectTip"));
        cUsunPliki.Text = Lang.ustawTekst("optionsDialogDelTempFiles");
        toolTip1.SetToolTip(cUsunPliki, Lang.ustawTekst("optionsDialogDelTempFilesTip"));
        cAutomatycznieAktualizuj.Text = Lang.ustawTekst("optionsDialogAutoUpdateCheck");
        toolTip1.SetToolTip(cAutomatycznieAktualizuj, Lang.ustawTekst("optionsDialogAutoUpdateCheckTip"));
        cAutomatycznieWyszukujPorty.Text = Lang.ustawTekst("optionsDialogPortsautoFind");
        toolTip1.SetToolTip(cAutomatycznieWyszukujPorty, Lang.ustawTekst("optionsDialogPortsAutoFindTip"));
        cAutomatycznieOdczytujDaneZKasyPoWejsciu.Text = Lang.ustawTekst("optionsAutoReadDataOnEnter");
        toolTip1.SetToolTip(cAutomatycznieOdczytujDaneZKasyPoWejsciu, Lang.ustawTekst("optionsAutoReadDataOnEnterTip"));
        
        labelPrzezroczystosc.Text = Lang.ustawTekst("optionsDialogWindowOpacity");
        toolTip1.SetToolTip(nNieprzezroczystosc, Lang.ustawTekst("optionsDialogWindowOpacityTip"));
        toolTip1.ToolTipTitle = Lang.ustawTekst("optionsDialogTipTitle");        
        pZapisz.Text = Lang.ustawTekst("saveButtonText");
        pZamknij.Text = Lang.ustawTekst("closeButtonText");
        
        // Set after InitializeComponent, which left AutoScaleMode at None.
        AutoScaleDimensions = new SizeF(96F, 96F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
    }

    /// <summary>
    /// Builds a new string by casting each character's negated code back to char, appending one at
    /// a time; an empty input returns an empty string.
    /// </summary>
    public static String notuj(String s)
    {
        String wynik = "";
        foreach (char c in s)
            wynik += ((char) (-c)).ToString();
        
        return wynik;
    }
    
    /// <summary>
    /// Copies every control back into ustawienia, persists it, and only then publishes it and
    /// closes the dialog.
    /// </summary>
    void pZapisz_Click(object sender, EventArgs e)
    {
        ustawienia.potwierdzajZamkniecie = cPotwierdzajZamkniecie.Checked;
        ustawienia.zamykaPoZapisieDoKasy = cZamykajPoZapisieDoKasy.Checked;
        ustawienia.potwierdzajZapis = cPotwierdzajZapis.Checked;
        ustawienia.potwierdzajOdczytZKasy = cPotwierdzajPrawidloweOdczyty.Checked;
        ustawienia.usuwajPustePozycje = cUsuwajPustePozycje.Checked;
        ustawienia.zamykajOkna = cZamykajOkna.Checked;
        ustawienia.informujOBledach = cZglaszajBledy.Checked;
        ustawienia.laczAutomatycznie = cLaczAutomatycznie.Checked;
        ustawienia.usunPlikiTymczasowe = cUsunPliki.Checked;
        ustawienia.aktualizujAutomatycznie = cAutomatycznieAktualizuj.Checked;
        ustawienia.automatycznieWyszukujPorty = cAutomatycznieWyszukujPorty.Checked;
        // Reverses the constructor's mapping: a spinner value of 5 gives (100 - 5) / 100 = 0.95;
        // the int cast drops any fraction.
        ustawienia.nieprzezroczystosc = (100 - (int)nNieprzezroczystosc.Value) / 100.0f;
        ustawienia.automatycznyOdczyt = cAutomatycznieOdczytujDaneZKasyPoWejsciu.Checked;

        try
        {
            // Replaces any read-only or hidden attribute with Archive so the FileMode.Create below
            // can overwrite the file.
            if (System.IO.File.Exists(constants.plikOpcjiProgramu))
                System.IO.File.SetAttributes(constants.plikOpcjiProgramu, FileAttributes.Archive);
            
            // These keys are what the options file stores; usunPliki and automatycznieAktualizuj
            // differ from the field names they hold.
            Dictionary<String, Object> opcje = new Dictionary<string, object>();           
            opcje.Add("informujOBledach", ustawienia.informujOBledach);
            opcje.Add("zamykaPoZapisieDoKasy", ustawienia.zamykaPoZapisieDoKasy);
            opcje.Add("potwierdzajZamkniecie", ustawienia.potwierdzajZamkniecie);
            opcje.Add("usuwajPustePozycje", ustawienia.usuwajPustePozycje);
            opcje.Add("potwierdzajOdczytZKasy", ustawienia.potwierdzajOdczytZKasy);
            opcje.Add("potwierdzajZapis", ustawienia.potwierdzajZapis);
            opcje.Add("zamykajOkna", ustawienia.zamykajOkna);
            opcje.Add("laczAutomatycznie", ustawienia.laczAutomatycznie);            
            opcje.Add("nieprzezroczystosc", ustawienia.nieprzezroczystosc);            
            opcje.Add("usunPliki", ustawienia.usunPlikiTymczasowe);            
            opcje.Add("automatycznieWyszukujPorty", ustawienia.automatycznieWyszukujPorty);            
            opcje.Add("automatycznieAktualizuj", ustawienia.aktualizujAutomatycznie);             
            opcje.Add("automatycznyOdczyt", ustawienia.automatycznyOdczyt);             
            
            // FileMode.Create replaces an existing file, so the whole set of options is rewritten
            // on every save.
            using (System.IO.Stream plik = new FileStream(constants.plikOpcjiProgramu, FileMode.Create))
            {
                    BinaryFormatter f = new BinaryFormatter();
                    f.Serialize(plik, opcje);
            };
        }
        catch (Exception ex)
        {
            if (MainWnd.logowanie)
                fileFunctions.loguj(ex.ToString());

            // On failure the dialog stays open and MainWnd.ustawienia keeps its old object,
            // although this form's ustawienia already holds the new values.
            new blad(this, Lang.ustawTekst("optionsDialogSaveError") + ": " + ex.Message).ShowDialog();
            return;
        }    
        
        // Reached only after the file was written, so the program-wide settings change only
        // together with the file.
        MainWnd.ustawienia = ustawienia;

        if (ustawienia.potwierdzajZapis)
            new info(this, Lang.ustawTekst("infoDataSaved")).ShowDialog();            
        
        // Setting DialogResult closes the modal dialog with OK; pZamknij is CancelButton with
        // DialogResult Cancel, so closing that way skips all saving.
        DialogResult = DialogResult.OK;
    }

    /// <summary>
    /// Live preview: a spinner value of 20 gives Opacity 1.00 - 0.2 = 0.8.
    /// </summary>
    void nNieprzezroczystosc_ValueChanged(object sender, EventArgs e)
    {
        Opacity = 1.00 - (float)nNieprzezroczystosc.Value/100.0;
    }
    
    /// <summary>
    /// components owns toolTip1, so disposing it here releases the tooltip.
    /// </summary>
    protected override void Dispose(bool disposing)
	{
		if (disposing) 
		{
			if (components != null)
				components.Dispose();
		}
		base.Dispose(disposing);
		
	}

    /// <summary>
    /// Container created in InitializeComponent and disposed in Dispose.
    /// </summary>
    private System.ComponentModel.IContainer components;
    blButton pZapisz;
    blButton pZamknij;
    mCheckBox cZamykajOkna;
    mCheckBox cPotwierdzajZamkniecie;
    mLabel labelPrzezroczystosc;
    mNumericUpDown nNieprzezroczystosc;
    mCheckBox cPotwierdzajZapis;
    mCheckBox cZglaszajBledy;
    mLabel mLabel2;
    mCheckBox cZamykajPoZapisieDoKasy;
    System.Windows.Forms.ToolTip toolTip1;
    mCheckBox cUsuwajPustePozycje;
    mCheckBox cPotwierdzajPrawidloweOdczyty;
    mCheckBox cLaczAutomatycznie;
    mCheckBox cUsunPliki;
    mCheckBox cAutomatycznieAktualizuj;
    mCheckBox cAutomatycznieWyszukujPorty;
    mCheckBox cAutomatycznieOdczytujDaneZKasyPoWejsciu;
	/// <summary>
	/// Creates and places the controls and wires pZapisz.Click and the spinner's ValueChanged; the
	/// form Opacity of 0.95 and spinner value 5 match the constructor's mapping until real settings
	/// are loaded.
	/// </summary>
	void InitializeComponent()
	{
        this.components = new System.ComponentModel.Container();
        this.pZapisz = new ZALVATIA.blButton();
        this.pZamknij = new ZALVATIA.blButton();
        this.cZamykajOkna = new ZALVATIA.mCheckBox();
        this.cPotwierdzajZamkniecie = new ZALVATIA.mCheckBox();
        this.labelPrzezroczystosc = new ZALVATIA.mLabel();
        this.nNieprzezroczystosc = new ZALVATIA.mNumericUpDown();
        this.cPotwierdzajZapis = new ZALVATIA.mCheckBox();
        this.cZglaszajBledy = new ZALVATIA.mCheckBox();
        this.mLabel2 = new ZALVATIA.mLabel();
        this.cZamykajPoZapisieDoKasy = new ZALVATIA.mCheckBox();
        this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
        this.cUsuwajPustePozycje = new ZALVATIA.mCheckBox();
        this.cPotwierdzajPrawidloweOdczyty = new ZALVATIA.mCheckBox();
        this.cLaczAutomatycznie = new ZALVATIA.mCheckBox();
        this.cUsunPliki = new ZALVATIA.mCheckBox();
        this.cAutomatycznieAktualizuj = new ZALVATIA.mCheckBox();
        this.cAutomatycznieWyszukujPorty = new ZALVATIA.mCheckBox();
        this.cAutomatycznieOdczytujDaneZKasyPoWejsciu = new ZALVATIA.mCheckBox();
        ((System.ComponentModel.ISupportInitialize)(this.nNieprzezroczystosc)).BeginInit();
        this.SuspendLayout();
        // 
        // pClose
        // 
        this.pClose.Location = new System.Drawing.Point(571, 1);
        // 
        // pMax
        // 
        this.pMax.Location = new System.Drawing.Point(543, 1);
        // 
        // pMin
        // 
        this.pMin.Location = new System.Drawing.Point(515, 1);
        // 
        // pZapisz
        // 
        this.pZapisz.AutoSize = true;
        this.pZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
        this.pZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.pZapisz.ForeColor = System.Drawing.Color.Yellow;
        this.pZapisz.Location = new System.Drawing.Point(84, 403);
        this.pZapisz.Name = "pZapisz";
        this.pZapisz.Size = new System.Drawing.Size(75, 25);
        this.pZapisz.TabIndex = 100;
        this.pZapisz.Text = "&Zapisz";
        this.pZapisz.UseVisualStyleBackColor = false;
        this.pZapisz.Click += new System.EventHandler(this.pZapisz_Click);
        // 
        // pZamknij
        // 
        this.pZamknij.AutoSize = true;
        this.pZamknij.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
        this.pZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        this.pZamknij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
        this.pZamknij.ForeColor = System.Drawing.Color.Yellow;
        this.pZamknij.Location = new System.Drawing.Point(290, 403);
        this.pZamknij.Name = "pZamknij";
        this.pZamknij.Size = new System.Drawing.Size(75, 25);
        this.pZamknij.TabIndex = 101;
        this.pZamknij.Text = "Z&amknij";
        this.pZamknij.UseVisualStyleBackColor = false;
        // 
        // cZamykajOkna
        // 
        this.cZamykajOkna.AutoSize = true;
        this.cZamykajOkna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cZamykajOkna.ForeColor = System.Drawing.Color.Yellow;
        this.cZamykajOkna.Location = new System.Drawing.Point(12, 61);
        this.cZamykajOkna.Name = "cZamykajOkna";
        this.cZamykajOkna.Size = new System.Drawing.Size(340, 20);
        this.cZamykajOkna.TabIndex = 2;
        this.cZamykajOkna.Text = "Za&mykaj okna automatycznie po zapisie pliku";
        this.toolTip1.SetToolTip(this.cZamykajOkna, "Po zapisie pliku w oknie edycji, okno to zostanie zamknięte");
        this.cZamykajOkna.UseVisualStyleBackColor = true;
        // 
        // cPotwierdzajZamkniecie
        // 
        this.cPotwierdzajZamkniecie.AutoSize = true;
        this.cPotwierdzajZamkniecie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cPotwierdzajZamkniecie.ForeColor = System.Drawing.Color.Yellow;
        this.cPotwierdzajZamkniecie.Location = new System.Drawing.Point(12, 35);
        this.cPotwierdzajZamkniecie.Name = "cPotwierdzajZamkniecie";
        this.cPotwierdzajZamkniecie.Size = new System.Drawing.Size(259, 20);
        this.cPotwierdzajZamkniecie.TabIndex = 1;
        this.cPotwierdzajZamkniecie.Text = "&Potwierdzaj zamknięcie programu";
        this.toolTip1.SetToolTip(this.cPotwierdzajZamkniecie, "Przed zakończeniem programu pojawi się pytanie, czy na pewno zamknąć");
        this.cPotwierdzajZamkniecie.UseVisualStyleBackColor = true;
        // 
        // labelPrzezroczystosc
        // 
        this.labelPrzezroczystosc.AutoSize = true;
        this.labelPrzezroczystosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.labelPrzezroczystosc.ForeColor = System.Drawing.Color.Yellow;
        this.labelPrzezroczystosc.Location = new System.Drawing.Point(22, 377);
        this.labelPrzezroczystosc.Name = "labelPrzezroczystosc";
        this.labelPrzezroczystosc.Size = new System.Drawing.Size(162, 16);
        this.labelPrzezroczystosc.TabIndex = 8;
        this.labelPrzezroczystosc.Text = "Przezroczystość okien";
        // 
        // nNieprzezroczystosc
        // 
        this.nNieprzezroczystosc.BackColor = System.Drawing.Color.Black;
        this.nNieprzezroczystosc.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
        this.nNieprzezroczystosc.ForeColor = System.Drawing.Color.Yellow;
        this.nNieprzezroczystosc.Location = new System.Drawing.Point(211, 377);
        this.nNieprzezroczystosc.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
        this.nNieprzezroczystosc.Name = "nNieprzezroczystosc";
        this.nNieprzezroczystosc.Size = new System.Drawing.Size(70, 20);
        this.nNieprzezroczystosc.TabIndex = 50;
        this.toolTip1.SetToolTip(this.nNieprzezroczystosc, "Stopień przezroczystości okienek programu");
        this.nNieprzezroczystosc.Value = new decimal(new int[] {
            5,
            0,
            0,
            0});
        this.nNieprzezroczystosc.ValueChanged += new System.EventHandler(this.nNieprzezroczystosc_ValueChanged);
        // 
        // cPotwierdzajZapis
        // 
        this.cPotwierdzajZapis.AutoSize = true;
        this.cPotwierdzajZapis.Checked = true;
        this.cPotwierdzajZapis.CheckState = System.Windows.Forms.CheckState.Checked;
        this.cPotwierdzajZapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cPotwierdzajZapis.ForeColor = System.Drawing.Color.Yellow;
        this.cPotwierdzajZapis.Location = new System.Drawing.Point(12, 165);
        this.cPotwierdzajZapis.Name = "cPotwierdzajZapis";
        this.cPotwierdzajZapis.Size = new System.Drawing.Size(232, 20);
        this.cPotwierdzajZapis.TabIndex = 7;
        this.cPotwierdzajZapis.Text = "Po&twierdzaj prawidłowy zapis";
        this.toolTip1.SetToolTip(this.cPotwierdzajZapis, "Jeśli operacja zakończyła się prawidłowo, to pojawi się o tym informacja");
        this.cPotwierdzajZapis.UseVisualStyleBackColor = true;
        // 
        // cZglaszajBledy
        // 
        this.cZglaszajBledy.AutoSize = true;
        this.cZglaszajBledy.Checked = true;
        this.cZglaszajBledy.CheckState = System.Windows.Forms.CheckState.Checked;
        this.cZglaszajBledy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cZglaszajBledy.ForeColor = System.Drawing.Color.Yellow;
        this.cZglaszajBledy.Location = new System.Drawing.Point(12, 195);
        this.cZglaszajBledy.Name = "cZglaszajBledy";
        this.cZglaszajBledy.Size = new System.Drawing.Size(221, 20);
        this.cZglaszajBledy.TabIndex = 8;
        this.cZglaszajBledy.Text = "Z&głaszaj błędy zapisu pliku";
        this.toolTip1.SetToolTip(this.cZglaszajBledy, "Jeśli operacja zapisu pliku nie powiedzie się, to zostanie zgłoszony błąd");
        this.cZglaszajBledy.UseVisualStyleBackColor = true;
        // 
        // mLabel2
        // 
        this.mLabel2.AutoSize = true;
        this.mLabel2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.mLabel2.ForeColor = System.Drawing.Color.Yellow;
        this.mLabel2.Location = new System.Drawing.Point(287, 377);
        this.mLabel2.Name = "mLabel2";
        this.mLabel2.Size = new System.Drawing.Size(21, 16);
        this.mLabel2.TabIndex = 104;
        this.mLabel2.Text = "%";
        // 
        // cZamykajPoZapisieDoKasy
        // 
        this.cZamykajPoZapisieDoKasy.AutoSize = true;
        this.cZamykajPoZapisieDoKasy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cZamykajPoZapisieDoKasy.ForeColor = System.Drawing.Color.Yellow;
        this.cZamykajPoZapisieDoKasy.Location = new System.Drawing.Point(12, 87);
        this.cZamykajPoZapisieDoKasy.Name = "cZamykajPoZapisieDoKasy";
        this.cZamykajPoZapisieDoKasy.Size = new System.Drawing.Size(259, 20);
        this.cZamykajPoZapisieDoKasy.TabIndex = 3;
        this.cZamykajPoZapisieDoKasy.Text = "Zamy&kaj okno po zapisie do kasy";
        this.toolTip1.SetToolTip(this.cZamykajPoZapisieDoKasy, "Po prawidłowym zapisie danych do kasy, okno edycji zostanie zamknięte");
        this.cZamykajPoZapisieDoKasy.UseVisualStyleBackColor = true;
        // 
        // toolTip1
        // 
        this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Info;
        this.toolTip1.ToolTipTitle = "Do czego to służy?";
        // 
        // cUsuwajPustePozycje
        // 
        this.cUsuwajPustePozycje.AutoSize = true;
        this.cUsuwajPustePozycje.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cUsuwajPustePozycje.ForeColor = System.Drawing.Color.Yellow;
        this.cUsuwajPustePozycje.Location = new System.Drawing.Point(12, 113);
        this.cUsuwajPustePozycje.Name = "cUsuwajPustePozycje";
        this.cUsuwajPustePozycje.Size = new System.Drawing.Size(225, 20);
        this.cUsuwajPustePozycje.TabIndex = 5;
        this.cUsuwajPustePozycje.Text = "&Usuwaj z kasy puste pozycje";
        this.toolTip1.SetToolTip(this.cUsuwajPustePozycje, "Jeśli w oknie edycji pole będzie puste, to zostanie ono z kasy usunięte;\r\nnp. jeśl" +
                "i nazwa grupy nr 5 będzie pusta, a będzie w kasie zaprogramowana,\r\nto zostanie " +
                "przy programowaniu usunięta z kasy");
        this.cUsuwajPustePozycje.UseVisualStyleBackColor = true;
        // 
        // cPotwierdzajPrawidloweOdczyty
        // 
        this.cPotwierdzajPrawidloweOdczyty.AutoSize = true;
        this.cPotwierdzajPrawidloweOdczyty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cPotwierdzajPrawidloweOdczyty.ForeColor = System.Drawing.Color.Yellow;
        this.cPotwierdzajPrawidloweOdczyty.Location = new System.Drawing.Point(12, 139);
        this.cPotwierdzajPrawidloweOdczyty.Name = "cPotwierdzajPrawidloweOdczyty";
        this.cPotwierdzajPrawidloweOdczyty.Size = new System.Drawing.Size(297, 20);
        this.cPotwierdzajPrawidloweOdczyty.TabIndex = 6;
        this.cPotwierdzajPrawidloweOdczyty.Text = "Potwier&dzaj prawidłowe odczyty z kasy";
        this.toolTip1.SetToolTip(this.cPotwierdzajPrawidloweOdczyty, "Jeśli operacja zakończyła się prawidłowo, to pojawi się o tym informacja");
        this.cPotwierdzajPrawidloweOdczyty.UseVisualStyleBackColor = true;
        // 
        // cLaczAutomatycznie
        // 
        this.cLaczAutomatycznie.AutoSize = true;
        this.cLaczAutomatycznie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cLaczAutomatycznie.ForeColor = System.Drawing.Color.Yellow;
        this.cLaczAutomatycznie.Location = new System.Drawing.Point(12, 221);
        this.cLaczAutomatycznie.Name = "cLaczAutomatycznie";
        this.cLaczAutomatycznie.Size = new System.Drawing.Size(350, 20);
        this.cLaczAutomatycznie.TabIndex = 9;
        this.cLaczAutomatycznie.Text = "Łą&cz automatycznie po uruchomieniu programu";
        this.toolTip1.SetToolTip(this.cLaczAutomatycznie, "Po starcie programu nastąpi próba połączenia z kasą na ostatnio wybranym porcie");
        this.cLaczAutomatycznie.UseVisualStyleBackColor = true;
        // 
        // cUsunPliki
        // 
        this.cUsunPliki.AutoSize = true;
        this.cUsunPliki.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cUsunPliki.ForeColor = System.Drawing.Color.Yellow;
        this.cUsunPliki.Location = new System.Drawing.Point(12, 247);
        this.cUsunPliki.Name = "cUsunPliki";
        this.cUsunPliki.Size = new System.Drawing.Size(364, 20);
        this.cUsunPliki.TabIndex = 10;
        this.cUsunPliki.Text = "U&suwaj pliki tymczasowe po zapisie do archiwum";
        this.toolTip1.SetToolTip(this.cUsunPliki, "Po zapisie do archiwum pliki tymczasowe zostaną usunięte");
        this.cUsunPliki.UseVisualStyleBackColor = true;
        // 
        // cAutomatycznieAktualizuj
        // 
        this.cAutomatycznieAktualizuj.AutoSize = true;
        this.cAutomatycznieAktualizuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cAutomatycznieAktualizuj.ForeColor = System.Drawing.Color.Yellow;
        this.cAutomatycznieAktualizuj.Location = new System.Drawing.Point(12, 273);
        this.cAutomatycznieAktualizuj.Name = "cAutomatycznieAktualizuj";
        this.cAutomatycznieAktualizuj.Size = new System.Drawing.Size(258, 20);
        this.cAutomatycznieAktualizuj.TabIndex = 11;
        this.cAutomatycznieAktualizuj.Text = "Aut&omatycznie aktualizuj program";
        this.toolTip1.SetToolTip(this.cAutomatycznieAktualizuj, "Raz na miesiąc program sprawdzi, czy jest nowsza wersja");
        this.cAutomatycznieAktualizuj.UseVisualStyleBackColor = true;
        // 
        // cAutomatycznieWyszukujPorty
        // 
        this.cAutomatycznieWyszukujPorty.AutoSize = true;
        this.cAutomatycznieWyszukujPorty.Checked = true;
        this.cAutomatycznieWyszukujPorty.CheckState = System.Windows.Forms.CheckState.Checked;
        this.cAutomatycznieWyszukujPorty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cAutomatycznieWyszukujPorty.ForeColor = System.Drawing.Color.Yellow;
        this.cAutomatycznieWyszukujPorty.Location = new System.Drawing.Point(12, 299);
        this.cAutomatycznieWyszukujPorty.Name = "cAutomatycznieWyszukujPorty";
        this.cAutomatycznieWyszukujPorty.Size = new System.Drawing.Size(231, 20);
        this.cAutomatycznieWyszukujPorty.TabIndex = 12;
        this.cAutomatycznieWyszukujPorty.Text = "Automatycznie &wyszukuj porty";
        this.toolTip1.SetToolTip(this.cAutomatycznieWyszukujPorty, "Raz na miesiąc program sprawdzi, czy jest nowsza wersja");
        this.cAutomatycznieWyszukujPorty.UseVisualStyleBackColor = true;
        // 
        // cAutomatycznieOdczytujDaneZKasyPoWejsciu
        // 
        this.cAutomatycznieOdczytujDaneZKasyPoWejsciu.AutoSize = true;
        this.cAutomatycznieOdczytujDaneZKasyPoWejsciu.Checked = true;
        this.cAutomatycznieOdczytujDaneZKasyPoWejsciu.CheckState = System.Windows.Forms.CheckState.Checked;
        this.cAutomatycznieOdczytujDaneZKasyPoWejsciu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        this.cAutomatycznieOdczytujDaneZKasyPoWejsciu.ForeColor = System.Drawing.Color.Yellow;
        this.cAutomatycznieOdczytujDaneZKasyPoWejsciu.Location = new System.Drawing.Point(12, 325);
        this.cAutomatycznieOdczytujDaneZKasyPoWejsciu.Name = "cAutomatycznieOdczytujDaneZKasyPoWejsciu";
        this.cAutomatycznieOdczytujDaneZKasyPoWejsciu.Size = new System.Drawing.Size(422, 20);
        this.cAutomatycznieOdczytujDaneZKasyPoWejsciu.TabIndex = 13;
        this.cAutomatycznieOdczytujDaneZKasyPoWejsciu.Text = "Automatycznie &odczytuj dane z kasy po wejściu do funkcji";
        this.toolTip1.SetToolTip(this.cAutomatycznieOdczytujDaneZKasyPoWejsciu, "Raz na miesiąc program sprawdzi, czy jest nowsza wersja");
        this.cAutomatycznieOdczytujDaneZKasyPoWejsciu.UseVisualStyleBackColor = true;
        // 
        // optionsEdit
        // 
        this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
        this.AutoSize = true;
        this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
        this.CancelButton = this.pZamknij;
        this.ClientSize = new System.Drawing.Size(464, 450);
        this.Controls.Add(this.cAutomatycznieOdczytujDaneZKasyPoWejsciu);
        this.Controls.Add(this.cAutomatycznieWyszukujPorty);
        this.Controls.Add(this.cAutomatycznieAktualizuj);
        this.Controls.Add(this.cUsunPliki);
        this.Controls.Add(this.cLaczAutomatycznie);
        this.Controls.Add(this.cPotwierdzajPrawidloweOdczyty);
        this.Controls.Add(this.cUsuwajPustePozycje);
        this.Controls.Add(this.cZamykajPoZapisieDoKasy);
        this.Controls.Add(this.mLabel2);
        this.Controls.Add(this.cZglaszajBledy);
        this.Controls.Add(this.cPotwierdzajZapis);
        this.Controls.Add(this.nNieprzezroczystosc);
        this.Controls.Add(this.labelPrzezroczystosc);
        this.Controls.Add(this.cPotwierdzajZamkniecie);
        this.Controls.Add(this.cZamykajOkna);
        this.Controls.Add(this.pZamknij);
        this.Controls.Add(this.pZapisz);
        this.Name = "optionsEdit";
        this.Opacity = 0.95;
        this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
        this.Controls.SetChildIndex(this.pZapisz, 0);
        this.Controls.SetChildIndex(this.pZamknij, 0);
        this.Controls.SetChildIndex(this.cZamykajOkna, 0);
        this.Controls.SetChildIndex(this.cPotwierdzajZamkniecie, 0);
        this.Controls.SetChildIndex(this.labelPrzezroczystosc, 0);
        this.Controls.SetChildIndex(this.nNieprzezroczystosc, 0);
        this.Controls.SetChildIndex(this.cPotwierdzajZapis, 0);
        this.Controls.SetChildIndex(this.cZglaszajBledy, 0);
        this.Controls.SetChildIndex(this.mLabel2, 0);
        this.Controls.SetChildIndex(this.cZamykajPoZapisieDoKasy, 0);
        this.Controls.SetChildIndex(this.cUsuwajPustePozycje, 0);
        this.Controls.SetChildIndex(this.cPotwierdzajPrawidloweOdczyty, 0);
        this.Controls.SetChildIndex(this.cLaczAutomatycznie, 0);
        this.Controls.SetChildIndex(this.cUsunPliki, 0);
        this.Controls.SetChildIndex(this.cAutomatycznieAktualizuj, 0);
        this.Controls.SetChildIndex(this.cAutomatycznieWyszukujPorty, 0);
        this.Controls.SetChildIndex(this.cAutomatycznieOdczytujDaneZKasyPoWejsciu, 0);
        this.Controls.SetChildIndex(this.pClose, 0);
        this.Controls.SetChildIndex(this.pMax, 0);
        this.Controls.SetChildIndex(this.pMin, 0);
        ((System.ComponentModel.ISupportInitialize)(this.nNieprzezroczystosc)).EndInit();
        this.ResumeLayout(false);
        this.PerformLayout();

    }
}
}

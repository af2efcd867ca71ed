/*
 * Edits six receipt header lines, or in a second mode the receipt add-ons, and moves them between
 * a text file, the six line controls and the connected register. On load the form fills the lines
 * from the file. Saving rewrites the whole file; in header mode it first checks that line six
 * holds the NIP marker and a valid NIP. Writing to the register always saves the file first and
 * stops if that fails, and reading from the register reloads the lines from the file afterwards.
 * The flags zapisDoKasy and MainWnd.zapisPliku pass state between these handlers when one triggers
 * another through PerformClick.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace ZALVATIA
{
    public class headerForm : ZALVATIA.Okno
    {
        /// <summary>
        /// True only while bZapiszDoKasy_Click runs (the finally block resets it). It makes the
        /// save skip its own confirmation and auto-close, lets the save skip the NIP checks when
        /// comm.kasaFiskalna is true, and silences the read confirmation in header mode.
        /// </summary>
        private bool zapisDoKasy = false;
        /// <summary>
        /// Set by the caller before the form loads, because headerForm_Load reads it to show the
        /// Continue button. It also stops the form from closing itself after a save. bZamknij_Click
        /// clears it, so the caller can tell closing with X apart from Continue.
        /// </summary>
        public bool trwaFiskalizacja = false;

        private System.ComponentModel.IContainer components = null;
        private mLabel labelCentruj;
        private mLabel labelSzerokiGenerator;
        private mLabel labelWysokiGenerator;
        private headerLine hLine1;
        private headerLine hLine2;
        private headerLine hLine3;
        private headerLine hLine4;
        private headerLine hLine5;
        private headerLine hLine6;
        private blButton bZapisz;
        private blButton bZamknij;
        private blButton bWydruk;
        private blButton bZapiszDoKasy;
        private blButton bOdczyt;
        private blButton bKontynuuj;

        /// <summary>
        /// Lines starting with "#" read from the file, kept with their CRLF and written back first
        /// on save.
        /// </summary>
        private string naglowek = "";

        /// <summary>
        /// Index i holds line number i + 1, which matches the 1-based number in each "$" record of
        /// the file.
        /// </summary>
        private headerLine[] linieNaglowka = new headerLine[6];

        public string nazwaPliku = constants.plikNaglowka;
        /// <summary>
        /// False in add-ons mode, which uses the add-ons file and skips the NIP checks.
        /// </summary>
        private bool edycjaNaglowka = true;

        public headerForm(Okno owner)
            : base("Edycja nagłówka", false, false, false, false)
        {
            InitializeComponent();

            Owner = owner;
            Opacity = MainWnd.ustawienia.nieprzezroczystosc;

            linieNaglowka[0] = hLine1;
            linieNaglowka[1] = hLine2;
            linieNaglowka[2] = hLine3;
            linieNaglowka[3] = hLine4;
            linieNaglowka[4] = hLine5;
            linieNaglowka[5] = hLine6;

            setTitle(Lang.ustawTekst("headerEditDialogTitle"));

            bOdczyt.Text = Lang.ustawTekst("readFromECRButtonText");
            bZapiszDoKasy.Text = Lang.ustawTekst("writeToECRButtonText");
            bZapisz.Text = Lang.ustawTekst("writeToFileButtonText");
            bWydruk.Text = Lang.ustawTekst("headerEditDialogControlPrintButton");
            bKontynuuj.Text = Lang.ustawTekst("headerEditDialogContinueFiscalizationButton");

            labelCentruj.Text = Lang.ustawTekst("headerEditDialogCenterLabel");
            labelSzerokiGenerator.Text = Lang.ustawTekst("headerEditDialogWideLabel");
            labelWysokiGenerator.Text = Lang.ustawTekst("headerEditDialogHighGenLabel");

            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        /// <summary>
        /// Choosing this overload selects add-ons mode: a different file, no control-print button
        /// and edycjaNaglowka cleared. The Continue button keeps its designer caption here.
        /// </summary>
        public headerForm(Okno owner, bool dodatki)
            : base("Edycja dodatków paragonu", false, false, false, false)
        {
            InitializeComponent();

            Owner = owner;
            Opacity = MainWnd.ustawienia.nieprzezroczystosc;

            this.nazwaPliku = constants.plikDodatkow;

            linieNaglowka[0] = hLine1;
            linieNaglowka[1] = hLine2;
            linieNaglowka[2] = hLine3;
            linieNaglowka[3] = hLine4;
            linieNaglowka[4] = hLine5;
            linieNaglowka[5] = hLine6;

            edycjaNaglowka = false;

            bWydruk.Visible = false;

            setTitle(Lang.ustawTekst("addOnsEditDialogTitle"));

            bOdczyt.Text = Lang.ustawTekst("readFromECRButtonText");
            bZapiszDoKasy.Text = Lang.ustawTekst("writeToECRButtonText");
            bZapisz.Text = Lang.ustawTekst("writeToFileButtonText");

            labelCentruj.Text = Lang.ustawTekst("headerEditDialogCenterLabel");
            labelSzerokiGenerator.Text = Lang.ustawTekst("headerEditDialogWideLabel");
            labelWysokiGenerator.Text = Lang.ustawTekst("headerEditDialogHighGenLabel");

            AutoScaleDimensions = new SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        protected override void ScaleControl(SizeF factor, BoundsSpecified specified)
        {
            base.ScaleControl(factor, specified);
        }

        /// <summary>
        /// Does nothing if the file is missing, so the lines keep their current text. Lines
        /// starting with "$" fill a line control. Lines starting with "#" are collected into
        /// naglowek, and all other lines are ignored. Any parse or range error is logged and shown,
        /// and stops the read part way.
        /// </summary>
        private void wczytajPlik()
        {
            if (File.Exists(this.nazwaPliku))
            {
                try
                {
                    naglowek = "";
                    using (StreamReader plik = new StreamReader(this.nazwaPliku, constants.codePage))
                    {
                        while (!plik.EndOfStream)
                        {
                            string linia = plik.ReadLine();
                            if (linia.StartsWith("#"))
                            {
                                naglowek += linia + "\r\n";
                            }
                            else
                            {
                                if (linia.StartsWith("$"))
                                {
                                    string[] wartosci = linia.Substring(1).Split('\t');
                                    // The first tab field is the 1-based line number. For example,
                                    // "$3\t..." goes to linieNaglowka[2] and gets the whole field
                                    // array. A number outside 1..6 throws and ends up in the catch
                                    // below.
                                    linieNaglowka[Int32.Parse(wartosci[0]) - 1].setLine(wartosci);
                                }
                            }
                        }
                        plik.Close();
                    }
                }
                catch (Exception ex)
                {
                    if (MainWnd.logowanie)
                    {
                        fileFunctions.loguj(ex.ToString());
                    }

                    new ZALVATIA.blad(this, Lang.ustawTekst("errorDataReadError") + ex.Message).ShowDialog();
                }
            }
        }

        private void headerForm_Load(object sender, EventArgs e)
        {
            wczytajPlik();
            if (trwaFiskalizacja)
            {
                bKontynuuj.Visible = true;
            }
        }

        /// <summary>
        /// Only digits count, taken from anywhere in the string, so digits in the rest of the line
        /// also become part of the number. Any count other than ten fails.
        /// </summary>
        public bool isNIPok(string dane)
        {
            string cyfry = "";

            foreach (char c in dane)
            {
                if (c >= '0' && c <= '9')
                {
                    cyfry += c;
                }
            }

            cyfry = cyfry.Trim();

            if (cyfry.Length != 10)
            {
                return false;
            }

            try
            {
                long x = Int64.Parse(cyfry);
            }
            catch
            {
                return false;
            }

            int[] wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            int sum = 0;
            for (int i = 0; i < wagi.Length; i++)
            {
                sum += Int32.Parse(cyfry.Substring(i, 1)) * wagi[i];
            }

            // The weighted sum of the first nine digits, mod 11, must equal the tenth digit. For
            // 1234563218 the sum is 6+10+21+8+15+24+15+12+7 = 118, and 118 % 11 = 8, which
            // matches. A remainder of 10 can never match.
            return ((sum % 11) == Int32.Parse(cyfry.Substring(9, 1)));
        }

        private void bZapisz_Click(object sender, EventArgs e)
        {
            // Cleared first so that any early return reads as a failed save to
            // bZapiszDoKasy_Click, which checks this flag after PerformClick.
            MainWnd.zapisPliku = false;
            if (edycjaNaglowka)
            {
                if ((zapisDoKasy == true && comm.kasaFiskalna == false) || zapisDoKasy == false) 
                {
                    // The marker search runs on the upper-cased text, and that upper-cased text is
                    // what gets saved.
                    string d = hLine6.tLinia.Text.ToUpper();
                    if (d.IndexOf(Lang.ustawTekst("headerEditDialogNIPConstText")) < 0)
                    {
                        new ZALVATIA.blad(this, Lang.ustawTekst("headerEditDialogNoNIPError")).ShowDialog();
                        return;
                    }


                    if (isNIPok(d) == false)
                    {
                        // A bad checksum only warns: the save goes on if the user answers Yes.
                        if (new pytanie(this, Lang.ustawTekst("headerEditDialogNIPErrorQuestion")).ShowDialog() != DialogResult.Yes)
                        {
                            return;
                        }
                    }

                    hLine6.tLinia.Text = d;
                }
            }

            // The file is removed and then rewritten whole: the preamble first, then every line's
            // getLine output in array order.
            fileFunctions.skasujPlik(this.nazwaPliku, true);

            if (naglowek == "")
            {
                naglowek = constants.naglowekDomyslny;
            }

            // A connection-specific preamble differing from the default replaces both the stored
            // and the default one.
            if (constants.naglowekPolaczenia != constants.naglowekDomyslny)
            {
                naglowek = constants.naglowekPolaczenia;
            }

            try
            {
                using (StreamWriter plik = new StreamWriter(this.nazwaPliku, false, constants.codePage))
                {
                    plik.Write(naglowek);
                    for (int i = 0; i < linieNaglowka.Length; i++)
                    {
                        plik.Write(linieNaglowka[i].getLine());
                    }
                    plik.Close();
                }
            }
            catch (Exception ex)
            {
                if (MainWnd.logowanie)
                {
                    fileFunctions.loguj(ex.ToString());
                }

                if (MainWnd.ustawienia.informujOBledach)
                    new ZALVATIA.blad(this, Lang.ustawTekst("errorWritingFile") + ex.Message).ShowDialog();
                // Returns with zapisPliku still false, so a register write started from
                // bZapiszDoKasy_Click stops here.
                return;
            }

            if (MainWnd.ustawienia.potwierdzajZapis && (zapisDoKasy==false))
            {
                new ZALVATIA.info(this, Lang.ustawTekst("infoDataSaved")).ShowDialog();
            }

            MainWnd.zapisPliku = true;

            if (MainWnd.ustawienia.zamykajOkna == true && zapisDoKasy == false && trwaFiskalizacja == false)
            {
                this.Close();
            }

        }

        private void bWydruk_Click(object sender, EventArgs e)
        {
            if (((MainWnd)Owner).isConnected() == false)
                return;

            bool stan = comm.drukujRaport(comm.c_raportKontrolnyNaglowka, comm.c_kasa);

            if (stan == false)
                new ZALVATIA.blad(this, constants.getErrorCode()).ShowDialog();
        }

        /// <summary>
        /// Always saves to the file before sending to the register, and the register write only
        /// runs if that save succeeded.
        /// </summary>
        private void bZapiszDoKasy_Click(object sender, EventArgs e)
        {
            if (((MainWnd)Owner).isConnected() == false)
            {
                return;
            }

            fileFunctions.zapiszKonfigSerwisSpecialny();
            // Cleared before sprawdzfiskalna is called. bZapisz_Click reads this flag to decide
            // whether the NIP checks are skipped.
            comm.kasaFiskalna = false;

            if (comm.sprawdzfiskalna() == false)
            {
                new ZALVATIA.blad(this, Lang.ustawTekst("errorConnection")).ShowDialog();
                return;
            }

            zapisDoKasy = true;

            try
            {
                if (edycjaNaglowka)
                {
                    bZapisz.PerformClick();
                    if (MainWnd.zapisPliku == false)
                        return;

                    bool stan = comm.zapisNaglowka();
                    if (stan == true)
                    {
                        if (MainWnd.ustawienia.potwierdzajZapis)
                        {
                            new info(this, Lang.ustawTekst("headerEditDialogHeaderProgrammed")).ShowDialog();
                        }


                        if (MainWnd.ustawienia.zamykaPoZapisieDoKasy == true && trwaFiskalizacja == false)
                        {
                            this.Close();
                        }
                    }
                    else
                    {
                        string stringBledu = constants.getErrorCode();

                        // Only when the error text contains "nip" after its first character, the
                        // register flag is set and the extended code is 108 does this count as a
                        // partial success. The register contents are then read back with
                        // zapisDoKasy set, so no read confirmation appears.
                        if (stringBledu.IndexOf("nip") > 0 && comm.kasaFiskalna == true && constants.exErrorCode == 108)
                        {
                            zapisDoKasy = true;
                            bOdczyt.PerformClick();
                            zapisDoKasy = false;

                            new ZALVATIA.info(this, Lang.ustawTekst("headerEditDialogHeaderProgrammedWithoutNIP")).ShowDialog();
                        }
                        else
                        {
                            new ZALVATIA.blad(this, stringBledu).ShowDialog();
                        }
                    }
                }
                else
                {
                    bZapisz.PerformClick();
                    if (MainWnd.zapisPliku == false)
                        return;

                    bool stan = comm.zapisDodatkow();
                    if (stan == true)
                    {
                        if (MainWnd.ustawienia.potwierdzajZapis)
                        {
                            new info(this, Lang.ustawTekst("addOnsEditDialogAddOnsProgrammed")).ShowDialog();
                        }
                        
                        // Unlike header mode, this closes even while trwaFiskalizacja is set.
                        if (MainWnd.ustawienia.zamykaPoZapisieDoKasy == true)
                            this.Close();
                    }
                    else
                    {
                        new ZALVATIA.blad(this, constants.getErrorCode()).ShowDialog();
                    }
                }
            }
            finally
            {
                zapisDoKasy = false;
            }
        }

        /// <summary>
        /// After a successful register read, wczytajPlik reloads the controls from the file. A
        /// failed read leaves the controls unchanged.
        /// </summary>
        private void bOdczyt_Click(object sender, EventArgs e)
        {
            if (((MainWnd)Owner).isConnected() == false)
            {
                return;
            }

            fileFunctions.zapiszKonfigSerwisSpecialny();
            if (edycjaNaglowka)
            {
                if (comm.odczytNaglowka() == false)
                {
                    new ZALVATIA.blad(this, Lang.ustawTekst("headerEditDialogHeaderReadError")).ShowDialog();
                    return;
                }

                this.wczytajPlik();

                if (MainWnd.ustawienia.potwierdzajOdczytZKasy && zapisDoKasy==false)
                {
                    new ZALVATIA.info(this, Lang.ustawTekst("infoDataReadOK")).ShowDialog();
                }                
            }
            else
            {
                if (comm.odczytDodatkow() == false)
                {
                    new ZALVATIA.blad(this, Lang.ustawTekst("addOnsEditDialogAddOnsReadError")).ShowDialog();
                    return;
                }

                this.wczytajPlik();

                if (MainWnd.ustawienia.potwierdzajOdczytZKasy)
                {
                    new ZALVATIA.info(this, Lang.ustawTekst("infoDataReadOK")).ShowDialog();
                }
            }
        }

        private void bKontynuuj_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// bZamknij is the CancelButton with DialogResult Cancel, so X or Escape also closes the
        /// form after this runs.
        /// </summary>
        private void bZamknij_Click(object sender, EventArgs e)
        {
            trwaFiskalizacja = false;
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Tag values 1 to 6 on the line controls follow their on-screen order. bKontynuuj starts
        /// hidden until headerForm_Load shows it.
        /// </summary>
        private void InitializeComponent()
        {
            this.labelCentruj = new ZALVATIA.mLabel();
            this.labelSzerokiGenerator = new ZALVATIA.mLabel();
            this.labelWysokiGenerator = new ZALVATIA.mLabel();
            this.hLine1 = new ZALVATIA.headerLine();
            this.hLine2 = new ZALVATIA.headerLine();
            this.hLine3 = new ZALVATIA.headerLine();
            this.hLine4 = new ZALVATIA.headerLine();
            this.hLine5 = new ZALVATIA.headerLine();
            this.hLine6 = new ZALVATIA.headerLine();
            this.bZapisz = new ZALVATIA.blButton();
            this.bZamknij = new ZALVATIA.blButton();
            this.bWydruk = new ZALVATIA.blButton();
            this.bZapiszDoKasy = new ZALVATIA.blButton();
            this.bOdczyt = new ZALVATIA.blButton();
            this.bKontynuuj = new ZALVATIA.blButton();
            this.SuspendLayout();
            // 
            // labelCentruj
            // 
            this.labelCentruj.AutoSize = true;
            this.labelCentruj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelCentruj.ForeColor = System.Drawing.Color.Yellow;
            this.labelCentruj.Location = new System.Drawing.Point(2, 42);
            this.labelCentruj.Name = "labelCentruj";
            this.labelCentruj.Size = new System.Drawing.Size(56, 16);
            this.labelCentruj.TabIndex = 4;
            this.labelCentruj.Text = "Centruj";
            // 
            // labelSzerokiGenerator
            // 
            this.labelSzerokiGenerator.AutoEllipsis = true;
            this.labelSzerokiGenerator.AutoSize = true;
            this.labelSzerokiGenerator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSzerokiGenerator.ForeColor = System.Drawing.Color.Yellow;
            this.labelSzerokiGenerator.Location = new System.Drawing.Point(580, 30);
            this.labelSzerokiGenerator.Name = "labelSzerokiGenerator";
            this.labelSzerokiGenerator.Size = new System.Drawing.Size(75, 32);
            this.labelSzerokiGenerator.TabIndex = 6;
            this.labelSzerokiGenerator.Text = "Szeroki\r\ngenerator";
            // 
            // labelWysokiGenerator
            // 
            this.labelWysokiGenerator.AutoEllipsis = true;
            this.labelWysokiGenerator.AutoSize = true;
            this.labelWysokiGenerator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWysokiGenerator.ForeColor = System.Drawing.Color.Yellow;
            this.labelWysokiGenerator.Location = new System.Drawing.Point(661, 30);
            this.labelWysokiGenerator.Name = "labelWysokiGenerator";
            this.labelWysokiGenerator.Size = new System.Drawing.Size(75, 32);
            this.labelWysokiGenerator.TabIndex = 7;
            this.labelWysokiGenerator.Text = "Wysoki\r\ngenerator";
            // 
            // hLine1
            // 
            this.hLine1.Location = new System.Drawing.Point(15, 73);
            this.hLine1.Name = "hLine1";
            this.hLine1.Size = new System.Drawing.Size(703, 31);
            this.hLine1.TabIndex = 8;
            this.hLine1.Tag = "1";
            // 
            // hLine2
            // 
            this.hLine2.Location = new System.Drawing.Point(15, 110);
            this.hLine2.Name = "hLine2";
            this.hLine2.Size = new System.Drawing.Size(703, 31);
            this.hLine2.TabIndex = 9;
            this.hLine2.Tag = "2";
            // 
            // hLine3
            // 
            this.hLine3.Location = new System.Drawing.Point(15, 147);
            this.hLine3.Name = "hLine3";
            this.hLine3.Size = new System.Drawing.Size(703, 31);
            this.hLine3.TabIndex = 10;
            this.hLine3.Tag = "3";
            // 
            // hLine4
            // 
            this.hLine4.Location = new System.Drawing.Point(15, 184);
            this.hLine4.Name = "hLine4";
            this.hLine4.Size = new System.Drawing.Size(703, 31);
            this.hLine4.TabIndex = 11;
            this.hLine4.Tag = "4";
            // 
            // hLine5
            // 
            this.hLine5.Location = new System.Drawing.Point(15, 221);
            this.hLine5.Name = "hLine5";
            this.hLine5.Size = new System.Drawing.Size(703, 31);
            this.hLine5.TabIndex = 12;
            this.hLine5.Tag = "5";
            // 
            // hLine6
            // 
            this.hLine6.Location = new System.Drawing.Point(15, 258);
            this.hLine6.Name = "hLine6";
            this.hLine6.Size = new System.Drawing.Size(703, 31);
            this.hLine6.TabIndex = 13;
            this.hLine6.Tag = "6";
            // 
            // bZapisz
            // 
            this.bZapisz.AutoSize = true;
            this.bZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZapisz.ForeColor = System.Drawing.Color.Yellow;
            this.bZapisz.Location = new System.Drawing.Point(385, 343);
            this.bZapisz.Name = "bZapisz";
            this.bZapisz.Size = new System.Drawing.Size(99, 25);
            this.bZapisz.TabIndex = 14;
            this.bZapisz.Text = "&Zapis do pliku";
            this.bZapisz.UseVisualStyleBackColor = false;
            this.bZapisz.Click += new System.EventHandler(this.bZapisz_Click);
            // 
            // bZamknij
            // 
            this.bZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bZamknij.AutoSize = true;
            this.bZamknij.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bZamknij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZamknij.ForeColor = System.Drawing.Color.Yellow;
            this.bZamknij.Location = new System.Drawing.Point(748, 1);
            this.bZamknij.Name = "bZamknij";
            this.bZamknij.Size = new System.Drawing.Size(26, 25);
            this.bZamknij.TabIndex = 15;
            this.bZamknij.Text = "&X";
            this.bZamknij.UseVisualStyleBackColor = false;
            this.bZamknij.Click += new System.EventHandler(this.bZamknij_Click);
            // 
            // bWydruk
            // 
            this.bWydruk.AutoSize = true;
            this.bWydruk.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bWydruk.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bWydruk.ForeColor = System.Drawing.Color.Yellow;
            this.bWydruk.Location = new System.Drawing.Point(211, 343);
            this.bWydruk.Name = "bWydruk";
            this.bWydruk.Size = new System.Drawing.Size(110, 25);
            this.bWydruk.TabIndex = 16;
            this.bWydruk.Text = "&Wydruk kontrolny";
            this.bWydruk.UseVisualStyleBackColor = false;
            this.bWydruk.Click += new System.EventHandler(this.bWydruk_Click);
            // 
            // bZapiszDoKasy
            // 
            this.bZapiszDoKasy.AutoSize = true;
            this.bZapiszDoKasy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bZapiszDoKasy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZapiszDoKasy.ForeColor = System.Drawing.Color.Yellow;
            this.bZapiszDoKasy.Location = new System.Drawing.Point(73, 343);
            this.bZapiszDoKasy.Name = "bZapiszDoKasy";
            this.bZapiszDoKasy.Size = new System.Drawing.Size(99, 25);
            this.bZapiszDoKasy.TabIndex = 17;
            this.bZapiszDoKasy.Text = "Z&apis do kasy";
            this.bZapiszDoKasy.UseVisualStyleBackColor = false;
            this.bZapiszDoKasy.Click += new System.EventHandler(this.bZapiszDoKasy_Click);
            // 
            // bOdczyt
            // 
            this.bOdczyt.AutoSize = true;
            this.bOdczyt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bOdczyt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOdczyt.ForeColor = System.Drawing.Color.Yellow;
            this.bOdczyt.Location = new System.Drawing.Point(73, 314);
            this.bOdczyt.Name = "bOdczyt";
            this.bOdczyt.Size = new System.Drawing.Size(99, 25);
            this.bOdczyt.TabIndex = 18;
            this.bOdczyt.Text = "&Odczyt z kasy";
            this.bOdczyt.UseVisualStyleBackColor = false;
            this.bOdczyt.Click += new System.EventHandler(this.bOdczyt_Click);
            // 
            // bKontynuuj
            // 
            this.bKontynuuj.AutoSize = true;
            this.bKontynuuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bKontynuuj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bKontynuuj.ForeColor = System.Drawing.Color.Yellow;
            this.bKontynuuj.Location = new System.Drawing.Point(318, 304);
            this.bKontynuuj.Name = "bKontynuuj";
            this.bKontynuuj.Size = new System.Drawing.Size(206, 25);
            this.bKontynuuj.TabIndex = 19;
            this.bKontynuuj.Text = "&Kontynuuj fiskalizację";
            this.bKontynuuj.UseVisualStyleBackColor = false;
            this.bKontynuuj.Visible = false;
            this.bKontynuuj.Click += new System.EventHandler(this.bKontynuuj_Click);
            // 
            // headerForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.bZamknij;
            this.ClientSize = new System.Drawing.Size(779, 373);
            this.Controls.Add(this.bKontynuuj);
            this.Controls.Add(this.bOdczyt);
            this.Controls.Add(this.bZapiszDoKasy);
            this.Controls.Add(this.bWydruk);
            this.Controls.Add(this.bZamknij);
            this.Controls.Add(this.bZapisz);
            this.Controls.Add(this.hLine6);
            this.Controls.Add(this.hLine5);
            this.Controls.Add(this.hLine4);
            this.Controls.Add(this.hLine3);
            this.Controls.Add(this.hLine2);
            this.Controls.Add(this.hLine1);
            this.Controls.Add(this.labelWysokiGenerator);
            this.Controls.Add(this.labelSzerokiGenerator);
            this.Controls.Add(this.labelCentruj);
            this.Name = "headerForm";
            this.Opacity = 0.95D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.headerForm_Load);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.labelCentruj, 0);
            this.Controls.SetChildIndex(this.labelSzerokiGenerator, 0);
            this.Controls.SetChildIndex(this.labelWysokiGenerator, 0);
            this.Controls.SetChildIndex(this.hLine1, 0);
            this.Controls.SetChildIndex(this.hLine2, 0);
            this.Controls.SetChildIndex(this.hLine3, 0);
            this.Controls.SetChildIndex(this.hLine4, 0);
            this.Controls.SetChildIndex(this.hLine5, 0);
            this.Controls.SetChildIndex(this.hLine6, 0);
            this.Controls.SetChildIndex(this.bZapisz, 0);
            this.Controls.SetChildIndex(this.bZamknij, 0);
            this.Controls.SetChildIndex(this.bWydruk, 0);
            this.Controls.SetChildIndex(this.bZapiszDoKasy, 0);
            this.Controls.SetChildIndex(this.bOdczyt, 0);
            this.Controls.SetChildIndex(this.bKontynuuj, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

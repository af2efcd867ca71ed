using System;using System.Windows.Forms;using System.Runtime.InteropServices;using System.IO;

namespace ZALVATIA
{
	public partial class settingsEdit : Okno
	{
		/// <summary>
		/// Designer layout: each SuspendLayout or BeginInit here has a matching ResumeLayout or
		/// EndInit at the end.
		/// </summary>
		void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.bZapis = new blButton();
			this.bZamknij = new blButton();
			this.bOdczyt = new blButton();
			this.bZapisDoKasy = new blButton();
			this.toolTip = new System.Windows.Forms.ToolTip(this.components);
			this.mZapiszSkasujPrzeglad = new mCheckBox();
			this.bZapisBiezacejZakladki = new blButton();
			this.tabUstawieniaOgolne = new System.Windows.Forms.TabPage();
			this.gUstawieniaPortu = new System.Windows.Forms.GroupBox();
			this.rPortStalyDlaModelu = new mRadioButton();
			this.rPortZmienny = new mRadioButton();
			this.rPortStaly = new mRadioButton();
			this.cDrukujRaportOtwarciaSzuflady = new mCheckBox();
			this.cBlokadaSzuflady = new mCheckBox();
			this.cUzyj500Stawek = new mCheckBox();
			this.cKontrolaRaportuMiesiecznego = new mCheckBox();
			this.cKontrolaRaportuDobowego = new mCheckBox();
			this.tIdentyfikator = new System.Windows.Forms.TextBox();
			this.labelIdentyfikatorKasy = new mLabel();
			this.groupBox9 = new System.Windows.Forms.GroupBox();
			this.dataPrzegladu = new System.Windows.Forms.DateTimePicker();
			this.labelDataPrzegladu = new mLabel();
			this.labelTekstSerwisowy = new mLabel();
			this.tInfoSerwisowe = new System.Windows.Forms.TextBox();
			this.mSilaWydruku = new mComboBox();
			this.labelSilaWydruku = new mLabel();
			this.cKontrolaLicznikow = new mCheckBox();
			this.cKasjerzySumacyjni = new mCheckBox();
			this.cUzycieKasjerow = new mCheckBox();
			this.grupaAutowylaczanieKasy = new System.Windows.Forms.GroupBox();
			this.labelCzas3 = new mLabel();
			this.tAutoPwrOff = new timeSetter();
			this.tAutoAccOff = new timeSetter();
			this.labelCzasnaAkumulatorze = new mLabel();
			this.cAutoOff = new mCheckBox();
			this.grupaUstawieniaDzwieku = new System.Windows.Forms.GroupBox();
			this.cDzwiekSlabejBaterii = new mCheckBox();
			this.cDzwiekPotwierdzenia = new mCheckBox();
			this.cDzwiekBledow = new mCheckBox();
			this.cDzwiekKlawiszy = new mCheckBox();
			this.tabUstawieniaWyswietlaczy = new System.Windows.Forms.TabPage();
			this.gWyswietlaczZewnetrzny = new System.Windows.Forms.GroupBox();
			this.lKolorSumy = new System.Windows.Forms.Label();
			this.pKolorSumy = new System.Windows.Forms.Panel();
			this.lKolorPodsumy = new System.Windows.Forms.Label();
			this.pKolorPodsumy = new System.Windows.Forms.Panel();
			this.lKolorCeny = new System.Windows.Forms.Label();
			this.pKolorCeny = new System.Windows.Forms.Panel();
			this.lKolorWartoscXCena = new System.Windows.Forms.Label();
			this.pKolorWartoscxCena = new System.Windows.Forms.Panel();
			this.lKolorPozycjiSprzedazy = new System.Windows.Forms.Label();
			this.pKolorPozycjiSprzedazy = new System.Windows.Forms.Panel();
			this.lKolorTla = new System.Windows.Forms.Label();
			this.pKolorTla = new System.Windows.Forms.Panel();
			this.lKolorLinii = new System.Windows.Forms.Label();
			this.pKolorLinii = new System.Windows.Forms.Panel();
			this.gWZRodzajWygaszacza = new System.Windows.Forms.GroupBox();
			this.rWZWygaszaczTekst = new mRadioButton();
			this.rWZWygaszaczGrafika = new mRadioButton();
			this.rWZWygaszaczZegar = new mRadioButton();
			this.rWZWygaszaczBrak = new mRadioButton();
			this.mLabel43 = new mLabel();
			this.tWZCzas = new timeSetter();
			this.gWZKolorystyka = new System.Windows.Forms.GroupBox();
			this.rWZKolor2 = new mRadioButton();
			this.rWZKolor1 = new mRadioButton();
			this.lWZPoziomPodswietlenia = new mLabel();
			this.nWZPoziomPodswietlenia = new mNumericUpDown();
			this.lWZCzasPodswietlenia = new mLabel();
			this.cWZZmniejszNaAkumulatorze = new mCheckBox();
			this.grupaWyswietlaczKlienta = new System.Windows.Forms.GroupBox();
			this.gRodzajWygaszaczaKlienta = new System.Windows.Forms.GroupBox();
			this.rWygaszaczZegar = new mRadioButton();
			this.rWygaszaczBrak = new mRadioButton();
			this.mLabel22 = new mLabel();
			this.nPoziomPodswietlenia2 = new mNumericUpDown();
			this.czasW2 = new timeSetter();
			this.labelPoziomPodswietlenia2 = new mLabel();
			this.labelCzasPodswietlenia2 = new mLabel();
			this.cZmnieszNaBaterii2 = new mCheckBox();
			this.grupaWyswietlaczKasjera = new System.Windows.Forms.GroupBox();
			this.mLabel21 = new mLabel();
			this.czasW1 = new timeSetter();
			this.grupaKolory = new System.Windows.Forms.GroupBox();
			this.rKolor2 = new mRadioButton();
			this.rKolor1 = new mRadioButton();
			this.labelPoziomPodswietlenia = new mLabel();
			this.nPoziomPodswietlenia1 = new mNumericUpDown();
			this.labelCzasPodswietlenia = new mLabel();
			this.cZmiejszNaBaterii1 = new mCheckBox();
			this.tabUstawieniaKodow = new System.Windows.Forms.TabPage();
			this.nZnakWiodacy = new mNumericUpDown();
			this.lZnakWiodacydlaKodow = new mLabel();
			this.tZCena5 = new System.Windows.Forms.TextBox();
			this.tZCena4 = new System.Windows.Forms.TextBox();
			this.tZCena3 = new System.Windows.Forms.TextBox();
			this.tZCena2 = new System.Windows.Forms.TextBox();
			this.tZCena1 = new System.Windows.Forms.TextBox();
			this.tZIloscia5 = new System.Windows.Forms.TextBox();
			this.tZIloscia4 = new System.Windows.Forms.TextBox();
			this.tZIloscia3 = new System.Windows.Forms.TextBox();
			this.tZIloscia2 = new System.Windows.Forms.TextBox();
			this.tZIloscia1 = new System.Windows.Forms.TextBox();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.r7cyfr = new mRadioButton();
			this.r6Cyfr = new mRadioButton();
			this.labelDlugoscKodu = new mLabel();
			this.cCyfraKontrolna = new mCheckBox();
			this.labelZCena = new mLabel();
			this.labelZIloscia = new mLabel();
			this.labelPrzedrostki = new mLabel();
			this.tabUstawieniaParagonu = new System.Windows.Forms.TabPage();
			this.lMaksymalnaWartoscPozycji = new mLabel();
			this.nMaksymalnaWartoscPozycji = new mNumericUpDown();
			this.lMaksymalnaCena = new mLabel();
			this.nMaksymalnaCena = new mNumericUpDown();
			this.cDomyslniePLU = new mCheckBox();
			this.cDrukujStawkiNaParagonie = new mCheckBox();
			this.cSprawdzajMaksymalneSumy = new mCheckBox();
			this.cZezwalajNaZerowaCeneTowaruWiazanego = new mCheckBox();
			this.cDrukujNumerAlboKod = new mCheckBox();
			this.cDrukujInformacjeOPrzegladzieNaParagonie = new mCheckBox();
			this.cDozwoloneUzycieWalut = new mCheckBox();
			this.cNieDodawajLicznikowParagonowDoDepartamentow = new mCheckBox();
			this.cArtykulywStawceDMogaByRabatowane = new mCheckBox();
			this.gTrybSprzedazy = new System.Windows.Forms.GroupBox();
			this.rSzybkaSprzedaz = new mRadioButton();
			this.rSprzedazNormalna = new mRadioButton();
			this.mLabel5 = new mLabel();
			this.mLabel4 = new mLabel();
			this.nMaksymalnyRabat = new mNumericUpDown();
			this.lOgraniczenieNarzutu = new mLabel();
			this.nMaksymalnyNarzut = new mNumericUpDown();
			this.lOgraniczenieRabatu = new mLabel();
			this.cWylogowaniePoParagonie = new mCheckBox();
			this.cObowiazekWpisania = new mCheckBox();
			this.cZmiennaCena = new mCheckBox();
			this.labelMaxSumaNaParagon = new mLabel();
			this.nMaksymalnaSumaNaParagon = new mNumericUpDown();
			this.bDodatkiParagonowe = new blButton();
			this.taby = new mTabControl();
			this.tabUstawieniaLacznosci = new System.Windows.Forms.TabPage();
			this.tabLacznosci = new mTabControl();
			this.tabLacznosciEthernet = new System.Windows.Forms.TabPage();
			this.tOnlineLANDNS2 = new ZALVATIA.poleIP();
			this.lOnlineEthernetDNS2 = new mLabel();
			this.bOnlineLANPobierzUstawienia = new blButton();
			this.tOnlineLANDNS1 = new ZALVATIA.poleIP();
			this.tOnlineLANBrama = new ZALVATIA.poleIP();
			this.tOnlineLANMaska = new ZALVATIA.poleIP();
			this.tOnlineLANIP = new ZALVATIA.poleIP();
			this.lOnlineEthernetDNS1 = new mLabel();
			this.lOnlineEthernetIP = new mLabel();
			this.lOnlineEthernetBrama = new mLabel();
			this.lOnlineEthernetMaska = new mLabel();
			this.cOnlineLANDHCPWlaczone = new mCheckBox();
			this.tabLacznosciRS = new System.Windows.Forms.TabPage();
			this.cOnlineRSParzystosc = new mComboBox();
			this.lOnlineRSParzystosc = new mLabel();
			this.cOnlineRSPredkosc = new mComboBox();
			this.lOnlineRSPredkosc = new mLabel();
			this.tabUstawieniaUslug = new System.Windows.Forms.TabPage();
			this.tabyInterfejsy = new mTabControl();
			this.tabSocket = new System.Windows.Forms.TabPage();
			this.tabySocket = new mTabControl();
			this.tabPort1 = new System.Windows.Forms.TabPage();
			this.grupaSocket1Protokol = new System.Windows.Forms.GroupBox();
			this.cSocket1Szyfrowanie = new mCheckBox();
			this.cSocket1TrybSerwera = new mCheckBox();
			this.tSocket1AdresSerwera = new ZALVATIA.TextBoxEx();
			this.lSocket1Serwer = new mLabel();
			this.nSocket1NumerPortu = new mNumericUpDown();
			this.lSocket1ProtokolPort = new mLabel();
			this.grupaSocket1Usluga = new System.Windows.Forms.GroupBox();
			this.rSocket1UslugaBrak = new mRadioButton();
			this.rSocket1UslugaProtokol = new mRadioButton();
			this.tabPort2 = new System.Windows.Forms.TabPage();
			this.grupaSocket2Protokol = new System.Windows.Forms.GroupBox();
			this.cSocket2Szyfrowanie = new mCheckBox();
			this.cSocket2TrybSerwera = new mCheckBox();
			this.tSocket2AdresSerwera = new ZALVATIA.TextBoxEx();
			this.lSocket2Serwer = new mLabel();
			this.nSocket2NumerPortu = new mNumericUpDown();
			this.lSocket2ProtokolPort = new mLabel();
			this.grupaSocket2Usluga = new System.Windows.Forms.GroupBox();
			this.rSocket2UslugaBrak = new mRadioButton();
			this.rSocket2UslugaProtokol = new mRadioButton();
			this.tabPort3 = new System.Windows.Forms.TabPage();
			this.grupaSocket3Protokol = new System.Windows.Forms.GroupBox();
			this.cSocket3Szyfrowanie = new mCheckBox();
			this.cSocket3TrybSerwera = new mCheckBox();
			this.tSocket3AdresSerwera = new ZALVATIA.TextBoxEx();
			this.lSocket3Serwer = new mLabel();
			this.nSocket3NumerPortu = new mNumericUpDown();
			this.lSocket3ProtokolPort = new mLabel();
			this.grupaSocket3Usluga = new System.Windows.Forms.GroupBox();
			this.rSocket3UslugaBrak = new mRadioButton();
			this.rSocket3UslugaProtokol = new mRadioButton();
			this.tabUstawieniaOgolne.SuspendLayout();
			this.gUstawieniaPortu.SuspendLayout();
			this.groupBox9.SuspendLayout();
			this.grupaAutowylaczanieKasy.SuspendLayout();
			this.grupaUstawieniaDzwieku.SuspendLayout();
			this.tabUstawieniaWyswietlaczy.SuspendLayout();
			this.gWyswietlaczZewnetrzny.SuspendLayout();
			this.gWZRodzajWygaszacza.SuspendLayout();
			this.gWZKolorystyka.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nWZPoziomPodswietlenia)).BeginInit();
			this.grupaWyswietlaczKlienta.SuspendLayout();
			this.gRodzajWygaszaczaKlienta.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nPoziomPodswietlenia2)).BeginInit();
			this.grupaWyswietlaczKasjera.SuspendLayout();
			this.grupaKolory.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nPoziomPodswietlenia1)).BeginInit();
			this.tabUstawieniaKodow.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nZnakWiodacy)).BeginInit();
			this.groupBox1.SuspendLayout();
			this.tabUstawieniaParagonu.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nMaksymalnaWartoscPozycji)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nMaksymalnaCena)).BeginInit();
			this.gTrybSprzedazy.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nMaksymalnyRabat)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nMaksymalnyNarzut)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nMaksymalnaSumaNaParagon)).BeginInit();
			this.taby.SuspendLayout();
			this.tabUstawieniaLacznosci.SuspendLayout();
			this.tabLacznosci.SuspendLayout();
			this.tabLacznosciEthernet.SuspendLayout();
			this.tabLacznosciRS.SuspendLayout();
			this.tabUstawieniaUslug.SuspendLayout();
			this.tabyInterfejsy.SuspendLayout();
			this.tabSocket.SuspendLayout();
			this.tabySocket.SuspendLayout();
			this.tabPort1.SuspendLayout();
			this.grupaSocket1Protokol.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nSocket1NumerPortu)).BeginInit();
			this.grupaSocket1Usluga.SuspendLayout();
			this.tabPort2.SuspendLayout();
			this.grupaSocket2Protokol.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nSocket2NumerPortu)).BeginInit();
			this.grupaSocket2Usluga.SuspendLayout();
			this.tabPort3.SuspendLayout();
			this.grupaSocket3Protokol.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nSocket3NumerPortu)).BeginInit();
			this.grupaSocket3Usluga.SuspendLayout();
			this.SuspendLayout();
			// 
			// pClose
			// 
			this.pClose.Location = new System.Drawing.Point(976, 1);
			// 
			// pMax
			// 
			this.pMax.Location = new System.Drawing.Point(948, 1);
			// 
			// pMin
			// 
			this.pMin.Location = new System.Drawing.Point(920, 1);
			// 
			// bZapis
			// 
			this.bZapis.AutoSize = true;
			this.bZapis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bZapis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bZapis.ForeColor = System.Drawing.Color.Yellow;
			this.bZapis.Location = new System.Drawing.Point(651, 582);
			this.bZapis.Name = "bZapis";
			this.bZapis.Size = new System.Drawing.Size(121, 25);
			this.bZapis.TabIndex = 103;
			this.bZapis.Text = "&Zapis do pliku";
			this.bZapis.UseVisualStyleBackColor = false;
			this.bZapis.Click += new System.EventHandler(this.bZapisz_Click);
			// 
			// bZamknij
			// 
			this.bZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bZamknij.AutoSize = true;
			this.bZamknij.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bZamknij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bZamknij.ForeColor = System.Drawing.Color.Yellow;
			this.bZamknij.Location = new System.Drawing.Point(1054, 1);
			this.bZamknij.Name = "bZamknij";
			this.bZamknij.Size = new System.Drawing.Size(27, 25);
			this.bZamknij.TabIndex = 105;
			this.bZamknij.Text = "&X";
			this.bZamknij.UseVisualStyleBackColor = false;
			// 
			// bOdczyt
			// 
			this.bOdczyt.AutoSize = true;
			this.bOdczyt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bOdczyt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bOdczyt.ForeColor = System.Drawing.Color.Yellow;
			this.bOdczyt.Location = new System.Drawing.Point(36, 551);
			this.bOdczyt.Name = "bOdczyt";
			this.bOdczyt.Size = new System.Drawing.Size(184, 25);
			this.bOdczyt.TabIndex = TAB_WSZYSTKO;
			this.bOdczyt.Text = "&Odczyt wszystkich ustawień z kasy";
			this.bOdczyt.UseVisualStyleBackColor = false;
			this.bOdczyt.Click += new System.EventHandler(this.bOdczyt_Click);
			// 
			// bZapisDoKasy
			// 
			this.bZapisDoKasy.AutoSize = true;
			this.bZapisDoKasy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bZapisDoKasy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bZapisDoKasy.ForeColor = System.Drawing.Color.Yellow;
			this.bZapisDoKasy.Location = new System.Drawing.Point(36, 582);
			this.bZapisDoKasy.Name = "bZapisDoKasy";
			this.bZapisDoKasy.Size = new System.Drawing.Size(184, 25);
			this.bZapisDoKasy.TabIndex = 101;
			this.bZapisDoKasy.Text = "&Zapis wszystkich ustawień do kasy";
			this.bZapisDoKasy.UseVisualStyleBackColor = false;
			this.bZapisDoKasy.Click += new System.EventHandler(this.bZapisDoKasy_Click);
			// 
			// toolTip
			// 
			this.toolTip.IsBalloon = true;
			// 
			// mZapiszSkasujPrzeglad
			// 
			this.mZapiszSkasujPrzeglad.AutoSize = true;
			this.mZapiszSkasujPrzeglad.Checked = true;
			this.mZapiszSkasujPrzeglad.CheckState = System.Windows.Forms.CheckState.Indeterminate;
			this.mZapiszSkasujPrzeglad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mZapiszSkasujPrzeglad.ForeColor = System.Drawing.Color.Yellow;
			this.mZapiszSkasujPrzeglad.Location = new System.Drawing.Point(15, 0);
			this.mZapiszSkasujPrzeglad.Name = "mZapiszSkasujPrzeglad";
			this.mZapiszSkasujPrzeglad.Size = new System.Drawing.Size(230, 20);
			this.mZapiszSkasujPrzeglad.TabIndex = 13;
			this.mZapiszSkasujPrzeglad.Text = "Zapisz/skasuj datę przeglądu";
			this.mZapiszSkasujPrzeglad.ThreeState = true;
			this.toolTip.SetToolTip(this.mZapiszSkasujPrzeglad, "Zaznaczone - zapisuje wprowadzoną datę i opis\r\nNieokreślone - nie zmienia danych " +
			"w kasie\r\nNiezaznaczone - kasuje datę i opis z kasy");
			this.mZapiszSkasujPrzeglad.UseVisualStyleBackColor = true;
			this.mZapiszSkasujPrzeglad.CheckStateChanged += new System.EventHandler(this.mZapiszSkasujPrzeglad_CheckStateChanged);
			// 
			// bZapisBiezacejZakladki
			// 
			this.bZapisBiezacejZakladki.AutoSize = true;
			this.bZapisBiezacejZakladki.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bZapisBiezacejZakladki.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bZapisBiezacejZakladki.ForeColor = System.Drawing.Color.Yellow;
			this.bZapisBiezacejZakladki.Location = new System.Drawing.Point(320, 582);
			this.bZapisBiezacejZakladki.Name = "bZapisBiezacejZakladki";
			this.bZapisBiezacejZakladki.Size = new System.Drawing.Size(224, 25);
			this.bZapisBiezacejZakladki.TabIndex = 102;
			this.bZapisBiezacejZakladki.Text = "Zapis do kasy ustawień z &bieżącej zakładki";
			this.bZapisBiezacejZakladki.UseVisualStyleBackColor = false;
			this.bZapisBiezacejZakladki.Click += new System.EventHandler(this.bZapisBiezacejZakladki_Click);
			// 
			// tabUstawieniaOgolne
			// 
			this.tabUstawieniaOgolne.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.tabUstawieniaOgolne.Controls.Add(this.gUstawieniaPortu);
			this.tabUstawieniaOgolne.Controls.Add(this.cDrukujRaportOtwarciaSzuflady);
			this.tabUstawieniaOgolne.Controls.Add(this.cBlokadaSzuflady);
			this.tabUstawieniaOgolne.Controls.Add(this.cUzyj500Stawek);
			this.tabUstawieniaOgolne.Controls.Add(this.cKontrolaRaportuMiesiecznego);
			this.tabUstawieniaOgolne.Controls.Add(this.cKontrolaRaportuDobowego);
			this.tabUstawieniaOgolne.Controls.Add(this.tIdentyfikator);
			this.tabUstawieniaOgolne.Controls.Add(this.labelIdentyfikatorKasy);
			this.tabUstawieniaOgolne.Controls.Add(this.groupBox9);
			this.tabUstawieniaOgolne.Controls.Add(this.mSilaWydruku);
			this.tabUstawieniaOgolne.Controls.Add(this.labelSilaWydruku);
			this.tabUstawieniaOgolne.Controls.Add(this.cKontrolaLicznikow);
			this.tabUstawieniaOgolne.Controls.Add(this.cKasjerzySumacyjni);
			this.tabUstawieniaOgolne.Controls.Add(this.cUzycieKasjerow);
			this.tabUstawieniaOgolne.Controls.Add(this.grupaAutowylaczanieKasy);
			this.tabUstawieniaOgolne.Controls.Add(this.grupaUstawieniaDzwieku);
			this.tabUstawieniaOgolne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tabUstawieniaOgolne.Location = new System.Drawing.Point(4, 28);
			this.tabUstawieniaOgolne.Name = "tabUstawieniaOgolne";
			this.tabUstawieniaOgolne.Size = new System.Drawing.Size(1071, 463);
			this.tabUstawieniaOgolne.TabIndex = 5;
			this.tabUstawieniaOgolne.Text = "Ustawienia ogólne";
			// 
			// gUstawieniaPortu
			// 
			this.gUstawieniaPortu.Controls.Add(this.rPortStalyDlaModelu);
			this.gUstawieniaPortu.Controls.Add(this.rPortZmienny);
			this.gUstawieniaPortu.Controls.Add(this.rPortStaly);
			this.gUstawieniaPortu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gUstawieniaPortu.ForeColor = System.Drawing.Color.Yellow;
			this.gUstawieniaPortu.Location = new System.Drawing.Point(538, 12);
			this.gUstawieniaPortu.Name = "gUstawieniaPortu";
			this.gUstawieniaPortu.Size = new System.Drawing.Size(265, 102);
			this.gUstawieniaPortu.TabIndex = 4;
			this.gUstawieniaPortu.TabStop = false;
			this.gUstawieniaPortu.Text = "Ustawienia portu COM";
			// 
			// rPortStalyDlaModelu
			// 
			this.rPortStalyDlaModelu.AutoSize = true;
			this.rPortStalyDlaModelu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rPortStalyDlaModelu.ForeColor = System.Drawing.Color.Yellow;
			this.rPortStalyDlaModelu.Location = new System.Drawing.Point(6, 71);
			this.rPortStalyDlaModelu.Name = "rPortStalyDlaModelu";
			this.rPortStalyDlaModelu.Size = new System.Drawing.Size(144, 20);
			this.rPortStalyDlaModelu.TabIndex = 18;
			this.rPortStalyDlaModelu.TabStop = true;
			this.rPortStalyDlaModelu.Tag = "xhDA3";
			this.rPortStalyDlaModelu.Text = "Stały dla modelu";
			this.rPortStalyDlaModelu.UseVisualStyleBackColor = true;
			// 
			// rPortZmienny
			// 
			this.rPortZmienny.AutoSize = true;
			this.rPortZmienny.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rPortZmienny.ForeColor = System.Drawing.Color.Yellow;
			this.rPortZmienny.Location = new System.Drawing.Point(6, 45);
			this.rPortZmienny.Name = "rPortZmienny";
			this.rPortZmienny.Size = new System.Drawing.Size(83, 20);
			this.rPortZmienny.TabIndex = 17;
			this.rPortZmienny.TabStop = true;
			this.rPortZmienny.Tag = "xhDA2";
			this.rPortZmienny.Text = "Zmienny";
			this.rPortZmienny.UseVisualStyleBackColor = true;
			// 
			// rPortStaly
			// 
			this.rPortStaly.AutoSize = true;
			this.rPortStaly.Checked = true;
			this.rPortStaly.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rPortStaly.ForeColor = System.Drawing.Color.Yellow;
			this.rPortStaly.Location = new System.Drawing.Point(6, 19);
			this.rPortStaly.Name = "rPortStaly";
			this.rPortStaly.Size = new System.Drawing.Size(63, 20);
			this.rPortStaly.TabIndex = 16;
			this.rPortStaly.TabStop = true;
			this.rPortStaly.Tag = "xhDA1";
			this.rPortStaly.Text = "Stały";
			this.rPortStaly.UseVisualStyleBackColor = true;
			// 
			// cDrukujRaportOtwarciaSzuflady
			// 
			this.cDrukujRaportOtwarciaSzuflady.AutoSize = true;
			this.cDrukujRaportOtwarciaSzuflady.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cDrukujRaportOtwarciaSzuflady.ForeColor = System.Drawing.Color.Yellow;
			this.cDrukujRaportOtwarciaSzuflady.Location = new System.Drawing.Point(511, 200);
			this.cDrukujRaportOtwarciaSzuflady.Name = "cDrukujRaportOtwarciaSzuflady";
			this.cDrukujRaportOtwarciaSzuflady.Size = new System.Drawing.Size(238, 20);
			this.cDrukujRaportOtwarciaSzuflady.TabIndex = 12;
			this.cDrukujRaportOtwarciaSzuflady.Tag = "yya.";
			this.cDrukujRaportOtwarciaSzuflady.Text = "Drukuj raport otwarcia szuflady";
			this.cDrukujRaportOtwarciaSzuflady.UseVisualStyleBackColor = true;
			// 
			// cBlokadaSzuflady
			// 
			this.cBlokadaSzuflady.AutoSize = true;
			this.cBlokadaSzuflady.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cBlokadaSzuflady.ForeColor = System.Drawing.Color.Yellow;
			this.cBlokadaSzuflady.Location = new System.Drawing.Point(249, 200);
			this.cBlokadaSzuflady.Name = "cBlokadaSzuflady";
			this.cBlokadaSzuflady.Size = new System.Drawing.Size(207, 20);
			this.cBlokadaSzuflady.TabIndex = 10;
			this.cBlokadaSzuflady.Tag = "yya.";
			this.cBlokadaSzuflady.Text = "Blokada otwarcia szuflady";
			this.cBlokadaSzuflady.UseVisualStyleBackColor = true;
			// 
			// cUzyj500Stawek
			// 
			this.cUzyj500Stawek.AutoSize = true;
			this.cUzyj500Stawek.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cUzyj500Stawek.ForeColor = System.Drawing.Color.Yellow;
			this.cUzyj500Stawek.Location = new System.Drawing.Point(511, 174);
			this.cUzyj500Stawek.Name = "cUzyj500Stawek";
			this.cUzyj500Stawek.Size = new System.Drawing.Size(250, 20);
			this.cUzyj500Stawek.TabIndex = 11;
			this.cUzyj500Stawek.Tag = "yya.";
			this.cUzyj500Stawek.Text = "Używaj 500 stawek podatkowych";
			this.cUzyj500Stawek.UseVisualStyleBackColor = true;
			// 
			// cKontrolaRaportuMiesiecznego
			// 
			this.cKontrolaRaportuMiesiecznego.AutoSize = true;
			this.cKontrolaRaportuMiesiecznego.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cKontrolaRaportuMiesiecznego.ForeColor = System.Drawing.Color.Yellow;
			this.cKontrolaRaportuMiesiecznego.Location = new System.Drawing.Point(249, 174);
			this.cKontrolaRaportuMiesiecznego.Name = "cKontrolaRaportuMiesiecznego";
			this.cKontrolaRaportuMiesiecznego.Size = new System.Drawing.Size(236, 20);
			this.cKontrolaRaportuMiesiecznego.TabIndex = 9;
			this.cKontrolaRaportuMiesiecznego.Tag = "yya/";
			this.cKontrolaRaportuMiesiecznego.Text = "Kontrola raportu miesięcznego";
			this.cKontrolaRaportuMiesiecznego.UseVisualStyleBackColor = true;
			// 
			// cKontrolaRaportuDobowego
			// 
			this.cKontrolaRaportuDobowego.AutoSize = true;
			this.cKontrolaRaportuDobowego.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cKontrolaRaportuDobowego.ForeColor = System.Drawing.Color.Yellow;
			this.cKontrolaRaportuDobowego.Location = new System.Drawing.Point(249, 148);
			this.cKontrolaRaportuDobowego.Name = "cKontrolaRaportuDobowego";
			this.cKontrolaRaportuDobowego.Size = new System.Drawing.Size(213, 20);
			this.cKontrolaRaportuDobowego.TabIndex = 8;
			this.cKontrolaRaportuDobowego.Tag = "yya.";
			this.cKontrolaRaportuDobowego.Text = "Kontrola raportu dobowego";
			this.cKontrolaRaportuDobowego.UseVisualStyleBackColor = true;
			// 
			// tIdentyfikator
			// 
			this.tIdentyfikator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tIdentyfikator.Location = new System.Drawing.Point(646, 348);
			this.tIdentyfikator.MaxLength = 20;
			this.tIdentyfikator.Name = "tIdentyfikator";
			this.tIdentyfikator.Size = new System.Drawing.Size(190, 22);
			this.tIdentyfikator.TabIndex = 24;
			this.tIdentyfikator.Tag = "";
			this.tIdentyfikator.Text = "01";
			// 
			// labelIdentyfikatorKasy
			// 
			this.labelIdentyfikatorKasy.AutoSize = true;
			this.labelIdentyfikatorKasy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelIdentyfikatorKasy.ForeColor = System.Drawing.Color.Yellow;
			this.labelIdentyfikatorKasy.Location = new System.Drawing.Point(477, 354);
			this.labelIdentyfikatorKasy.Name = "labelIdentyfikatorKasy";
			this.labelIdentyfikatorKasy.Size = new System.Drawing.Size(129, 16);
			this.labelIdentyfikatorKasy.TabIndex = 28;
			this.labelIdentyfikatorKasy.Text = "Identyfikator kasy";
			// 
			// groupBox9
			// 
			this.groupBox9.Controls.Add(this.mZapiszSkasujPrzeglad);
			this.groupBox9.Controls.Add(this.dataPrzegladu);
			this.groupBox9.Controls.Add(this.labelDataPrzegladu);
			this.groupBox9.Controls.Add(this.labelTekstSerwisowy);
			this.groupBox9.Controls.Add(this.tInfoSerwisowe);
			this.groupBox9.Location = new System.Drawing.Point(6, 287);
			this.groupBox9.Name = "groupBox9";
			this.groupBox9.Size = new System.Drawing.Size(425, 97);
			this.groupBox9.TabIndex = 14;
			this.groupBox9.TabStop = false;
			// 
			// dataPrzegladu
			// 
			this.dataPrzegladu.CalendarForeColor = System.Drawing.Color.Yellow;
			this.dataPrzegladu.CalendarMonthBackground = System.Drawing.SystemColors.InactiveCaptionText;
			this.dataPrzegladu.CalendarTitleBackColor = System.Drawing.Color.Black;
			this.dataPrzegladu.CalendarTitleForeColor = System.Drawing.Color.Yellow;
			this.dataPrzegladu.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
			this.dataPrzegladu.CustomFormat = "";
			this.dataPrzegladu.Enabled = false;
			this.dataPrzegladu.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.dataPrzegladu.Location = new System.Drawing.Point(132, 19);
			this.dataPrzegladu.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
			this.dataPrzegladu.MinDate = new System.DateTime(2012, 1, 1, 0, 0, 0, 0);
			this.dataPrzegladu.Name = "dataPrzegladu";
			this.dataPrzegladu.Size = new System.Drawing.Size(212, 20);
			this.dataPrzegladu.TabIndex = 21;
			this.dataPrzegladu.Tag = "yycB";
			// 
			// labelDataPrzegladu
			// 
			this.labelDataPrzegladu.AutoSize = true;
			this.labelDataPrzegladu.Enabled = false;
			this.labelDataPrzegladu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelDataPrzegladu.ForeColor = System.Drawing.Color.Yellow;
			this.labelDataPrzegladu.Location = new System.Drawing.Point(6, 23);
			this.labelDataPrzegladu.Name = "labelDataPrzegladu";
			this.labelDataPrzegladu.Size = new System.Drawing.Size(113, 16);
			this.labelDataPrzegladu.TabIndex = 23;
			this.labelDataPrzegladu.Text = "Data przeglądu";
			// 
			// labelTekstSerwisowy
			// 
			this.labelTekstSerwisowy.AutoSize = true;
			this.labelTekstSerwisowy.Enabled = false;
			this.labelTekstSerwisowy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelTekstSerwisowy.ForeColor = System.Drawing.Color.Yellow;
			this.labelTekstSerwisowy.Location = new System.Drawing.Point(6, 51);
			this.labelTekstSerwisowy.Name = "labelTekstSerwisowy";
			this.labelTekstSerwisowy.Size = new System.Drawing.Size(121, 16);
			this.labelTekstSerwisowy.TabIndex = 25;
			this.labelTekstSerwisowy.Text = "Tekst serwisowy";
			// 
			// tInfoSerwisowe
			// 
			this.tInfoSerwisowe.Enabled = false;
			this.tInfoSerwisowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tInfoSerwisowe.Location = new System.Drawing.Point(132, 51);
			this.tInfoSerwisowe.MaxLength = 40;
			this.tInfoSerwisowe.Name = "tInfoSerwisowe";
			this.tInfoSerwisowe.Size = new System.Drawing.Size(290, 22);
			this.tInfoSerwisowe.TabIndex = 22;
			this.tInfoSerwisowe.Tag = "yycC";
			// 
			// mSilaWydruku
			// 
			this.mSilaWydruku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.mSilaWydruku.BackColor = System.Drawing.Color.Black;
			this.mSilaWydruku.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.mSilaWydruku.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mSilaWydruku.ForeColor = System.Drawing.Color.Yellow;
			this.mSilaWydruku.FormattingEnabled = true;
			this.mSilaWydruku.ItemHeight = 16;
			this.mSilaWydruku.Items.AddRange(new object[] {
            "1",
            "2",
            "3"});
			this.mSilaWydruku.Location = new System.Drawing.Point(646, 299);
			this.mSilaWydruku.MaxDropDownItems = 3;
			this.mSilaWydruku.Name = "mSilaWydruku";
			this.mSilaWydruku.Size = new System.Drawing.Size(78, 24);
			this.mSilaWydruku.TabIndex = 23;
			this.mSilaWydruku.Tag = "xhnA";
			// 
			// labelSilaWydruku
			// 
			this.labelSilaWydruku.AutoSize = true;
			this.labelSilaWydruku.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelSilaWydruku.ForeColor = System.Drawing.Color.Yellow;
			this.labelSilaWydruku.Location = new System.Drawing.Point(477, 307);
			this.labelSilaWydruku.Name = "labelSilaWydruku";
			this.labelSilaWydruku.Size = new System.Drawing.Size(97, 16);
			this.labelSilaWydruku.TabIndex = 21;
			this.labelSilaWydruku.Text = "Siła wydruku";
			// 
			// cKontrolaLicznikow
			// 
			this.cKontrolaLicznikow.AutoSize = true;
			this.cKontrolaLicznikow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cKontrolaLicznikow.ForeColor = System.Drawing.Color.Yellow;
			this.cKontrolaLicznikow.Location = new System.Drawing.Point(23, 200);
			this.cKontrolaLicznikow.Name = "cKontrolaLicznikow";
			this.cKontrolaLicznikow.Size = new System.Drawing.Size(173, 20);
			this.cKontrolaLicznikow.TabIndex = 7;
			this.cKontrolaLicznikow.Tag = "yya#";
			this.cKontrolaLicznikow.Text = "Kontrola liczników PC";
			this.cKontrolaLicznikow.UseVisualStyleBackColor = true;
			// 
			// cKasjerzySumacyjni
			// 
			this.cKasjerzySumacyjni.AutoSize = true;
			this.cKasjerzySumacyjni.Checked = true;
			this.cKasjerzySumacyjni.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cKasjerzySumacyjni.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cKasjerzySumacyjni.ForeColor = System.Drawing.Color.Yellow;
			this.cKasjerzySumacyjni.Location = new System.Drawing.Point(24, 174);
			this.cKasjerzySumacyjni.Name = "cKasjerzySumacyjni";
			this.cKasjerzySumacyjni.Size = new System.Drawing.Size(158, 20);
			this.cKasjerzySumacyjni.TabIndex = 6;
			this.cKasjerzySumacyjni.Tag = "yya+";
			this.cKasjerzySumacyjni.Text = "Kasjerzy sumacyjni";
			this.cKasjerzySumacyjni.UseVisualStyleBackColor = true;
			// 
			// cUzycieKasjerow
			// 
			this.cUzycieKasjerow.AutoSize = true;
			this.cUzycieKasjerow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cUzycieKasjerow.ForeColor = System.Drawing.Color.Yellow;
			this.cUzycieKasjerow.Location = new System.Drawing.Point(24, 148);
			this.cUzycieKasjerow.Name = "cUzycieKasjerow";
			this.cUzycieKasjerow.Size = new System.Drawing.Size(139, 20);
			this.cUzycieKasjerow.TabIndex = 5;
			this.cUzycieKasjerow.Tag = "yya ";
			this.cUzycieKasjerow.Text = "Użycie kasjerów";
			this.cUzycieKasjerow.UseVisualStyleBackColor = true;
			// 
			// grupaAutowylaczanieKasy
			// 
			this.grupaAutowylaczanieKasy.Controls.Add(this.labelCzas3);
			this.grupaAutowylaczanieKasy.Controls.Add(this.tAutoPwrOff);
			this.grupaAutowylaczanieKasy.Controls.Add(this.tAutoAccOff);
			this.grupaAutowylaczanieKasy.Controls.Add(this.labelCzasnaAkumulatorze);
			this.grupaAutowylaczanieKasy.Controls.Add(this.cAutoOff);
			this.grupaAutowylaczanieKasy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grupaAutowylaczanieKasy.ForeColor = System.Drawing.Color.Yellow;
			this.grupaAutowylaczanieKasy.Location = new System.Drawing.Point(264, 3);
			this.grupaAutowylaczanieKasy.Name = "grupaAutowylaczanieKasy";
			this.grupaAutowylaczanieKasy.Size = new System.Drawing.Size(244, 139);
			this.grupaAutowylaczanieKasy.TabIndex = 3;
			this.grupaAutowylaczanieKasy.TabStop = false;
			this.grupaAutowylaczanieKasy.Text = "Autowyłączanie kasy";
			// 
			// labelCzas3
			// 
			this.labelCzas3.AutoSize = true;
			this.labelCzas3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelCzas3.ForeColor = System.Drawing.Color.Yellow;
			this.labelCzas3.Location = new System.Drawing.Point(6, 110);
			this.labelCzas3.Name = "labelCzas3";
			this.labelCzas3.Size = new System.Drawing.Size(41, 16);
			this.labelCzas3.TabIndex = 9;
			this.labelCzas3.Text = "Czas";
			// 
			// tAutoPwrOff
			// 
			this.tAutoPwrOff.Location = new System.Drawing.Point(53, 106);
			this.tAutoPwrOff.maxValue = new decimal(new int[] {
            3600,
            0,
            0,
            0});
			this.tAutoPwrOff.minValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.tAutoPwrOff.Name = "tAutoPwrOff";
			this.tAutoPwrOff.Size = new System.Drawing.Size(138, 27);
			this.tAutoPwrOff.TabIndex = 11;
			this.tAutoPwrOff.Tag = "xhfA";
			this.tAutoPwrOff.WartoscPoczatkowa = "0:0:0";
			// 
			// tAutoAccOff
			// 
			this.tAutoAccOff.Location = new System.Drawing.Point(53, 40);
			this.tAutoAccOff.maxValue = new decimal(new int[] {
            3600,
            0,
            0,
            0});
			this.tAutoAccOff.minValue = new decimal(new int[] {
            15,
            0,
            0,
            0});
			this.tAutoAccOff.Name = "tAutoAccOff";
			this.tAutoAccOff.Size = new System.Drawing.Size(137, 25);
			this.tAutoAccOff.TabIndex = 10;
			this.tAutoAccOff.Tag = "xhfB";
			this.tAutoAccOff.WartoscPoczatkowa = "0:0:0";
			// 
			// labelCzasnaAkumulatorze
			// 
			this.labelCzasnaAkumulatorze.AutoSize = true;
			this.labelCzasnaAkumulatorze.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelCzasnaAkumulatorze.ForeColor = System.Drawing.Color.Yellow;
			this.labelCzasnaAkumulatorze.Location = new System.Drawing.Point(9, 21);
			this.labelCzasnaAkumulatorze.Name = "labelCzasnaAkumulatorze";
			this.labelCzasnaAkumulatorze.Size = new System.Drawing.Size(158, 16);
			this.labelCzasnaAkumulatorze.TabIndex = 4;
			this.labelCzasnaAkumulatorze.Text = "Czas na akumulatorze";
			// 
			// cAutoOff
			// 
			this.cAutoOff.AutoSize = true;
			this.cAutoOff.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cAutoOff.ForeColor = System.Drawing.Color.Yellow;
			this.cAutoOff.Location = new System.Drawing.Point(12, 80);
			this.cAutoOff.Name = "cAutoOff";
			this.cAutoOff.Size = new System.Drawing.Size(164, 20);
			this.cAutoOff.TabIndex = 9;
			this.cAutoOff.Tag = "xhe ";
			this.cAutoOff.Text = "Aktywuj na zasilaniu";
			this.cAutoOff.UseVisualStyleBackColor = true;
			// 
			// grupaUstawieniaDzwieku
			// 
			this.grupaUstawieniaDzwieku.Controls.Add(this.cDzwiekSlabejBaterii);
			this.grupaUstawieniaDzwieku.Controls.Add(this.cDzwiekPotwierdzenia);
			this.grupaUstawieniaDzwieku.Controls.Add(this.cDzwiekBledow);
			this.grupaUstawieniaDzwieku.Controls.Add(this.cDzwiekKlawiszy);
			this.grupaUstawieniaDzwieku.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grupaUstawieniaDzwieku.ForeColor = System.Drawing.Color.Yellow;
			this.grupaUstawieniaDzwieku.Location = new System.Drawing.Point(6, 3);
			this.grupaUstawieniaDzwieku.Name = "grupaUstawieniaDzwieku";
			this.grupaUstawieniaDzwieku.Size = new System.Drawing.Size(237, 139);
			this.grupaUstawieniaDzwieku.TabIndex = 1;
			this.grupaUstawieniaDzwieku.TabStop = false;
			this.grupaUstawieniaDzwieku.Text = "Ustawienia dźwięku";
			// 
			// cDzwiekSlabejBaterii
			// 
			this.cDzwiekSlabejBaterii.AutoSize = true;
			this.cDzwiekSlabejBaterii.Checked = true;
			this.cDzwiekSlabejBaterii.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cDzwiekSlabejBaterii.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cDzwiekSlabejBaterii.ForeColor = System.Drawing.Color.Yellow;
			this.cDzwiekSlabejBaterii.Location = new System.Drawing.Point(18, 106);
			this.cDzwiekSlabejBaterii.Name = "cDzwiekSlabejBaterii";
			this.cDzwiekSlabejBaterii.Size = new System.Drawing.Size(173, 20);
			this.cDzwiekSlabejBaterii.TabIndex = 4;
			this.cDzwiekSlabejBaterii.Tag = "xhg#";
			this.cDzwiekSlabejBaterii.Text = "Dźwięk słabej baterii";
			this.cDzwiekSlabejBaterii.UseVisualStyleBackColor = true;
			// 
			// cDzwiekPotwierdzenia
			// 
			this.cDzwiekPotwierdzenia.AutoSize = true;
			this.cDzwiekPotwierdzenia.Checked = true;
			this.cDzwiekPotwierdzenia.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cDzwiekPotwierdzenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cDzwiekPotwierdzenia.ForeColor = System.Drawing.Color.Yellow;
			this.cDzwiekPotwierdzenia.Location = new System.Drawing.Point(18, 80);
			this.cDzwiekPotwierdzenia.Name = "cDzwiekPotwierdzenia";
			this.cDzwiekPotwierdzenia.Size = new System.Drawing.Size(175, 20);
			this.cDzwiekPotwierdzenia.TabIndex = 3;
			this.cDzwiekPotwierdzenia.Tag = "xhg\"";
			this.cDzwiekPotwierdzenia.Text = "Dźwięk potwierdzenia";
			this.cDzwiekPotwierdzenia.UseVisualStyleBackColor = true;
			// 
			// cDzwiekBledow
			// 
			this.cDzwiekBledow.AutoSize = true;
			this.cDzwiekBledow.Checked = true;
			this.cDzwiekBledow.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cDzwiekBledow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cDzwiekBledow.ForeColor = System.Drawing.Color.Yellow;
			this.cDzwiekBledow.Location = new System.Drawing.Point(18, 54);
			this.cDzwiekBledow.Name = "cDzwiekBledow";
			this.cDzwiekBledow.Size = new System.Drawing.Size(132, 20);
			this.cDzwiekBledow.TabIndex = 2;
			this.cDzwiekBledow.Tag = "xhg!";
			this.cDzwiekBledow.Text = "Dźwięk błędów";
			this.cDzwiekBledow.UseVisualStyleBackColor = true;
			// 
			// cDzwiekKlawiszy
			// 
			this.cDzwiekKlawiszy.AutoSize = true;
			this.cDzwiekKlawiszy.Checked = true;
			this.cDzwiekKlawiszy.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cDzwiekKlawiszy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cDzwiekKlawiszy.ForeColor = System.Drawing.Color.Yellow;
			this.cDzwiekKlawiszy.Location = new System.Drawing.Point(18, 28);
			this.cDzwiekKlawiszy.Name = "cDzwiekKlawiszy";
			this.cDzwiekKlawiszy.Size = new System.Drawing.Size(137, 20);
			this.cDzwiekKlawiszy.TabIndex = 1;
			this.cDzwiekKlawiszy.Tag = "xhg ";
			this.cDzwiekKlawiszy.Text = "Dźwięk klawiszy";
			this.cDzwiekKlawiszy.UseVisualStyleBackColor = true;
			// 
			// tabUstawieniaWyswietlaczy
			// 
			this.tabUstawieniaWyswietlaczy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.tabUstawieniaWyswietlaczy.Controls.Add(this.gWyswietlaczZewnetrzny);
			this.tabUstawieniaWyswietlaczy.Controls.Add(this.grupaWyswietlaczKlienta);
			this.tabUstawieniaWyswietlaczy.Controls.Add(this.grupaWyswietlaczKasjera);
			this.tabUstawieniaWyswietlaczy.Location = new System.Drawing.Point(4, 28);
			this.tabUstawieniaWyswietlaczy.Name = "tabUstawieniaWyswietlaczy";
			this.tabUstawieniaWyswietlaczy.Size = new System.Drawing.Size(1071, 463);
			this.tabUstawieniaWyswietlaczy.TabIndex = 4;
			this.tabUstawieniaWyswietlaczy.Text = "Ustawienia wyświetlaczy";
			// 
			// gWyswietlaczZewnetrzny
			// 
			this.gWyswietlaczZewnetrzny.Controls.Add(this.lKolorSumy);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.pKolorSumy);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.lKolorPodsumy);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.pKolorPodsumy);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.lKolorCeny);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.pKolorCeny);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.lKolorWartoscXCena);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.pKolorWartoscxCena);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.lKolorPozycjiSprzedazy);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.pKolorPozycjiSprzedazy);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.lKolorTla);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.pKolorTla);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.lKolorLinii);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.pKolorLinii);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.gWZRodzajWygaszacza);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.mLabel43);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.tWZCzas);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.gWZKolorystyka);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.lWZPoziomPodswietlenia);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.nWZPoziomPodswietlenia);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.lWZCzasPodswietlenia);
			this.gWyswietlaczZewnetrzny.Controls.Add(this.cWZZmniejszNaAkumulatorze);
			this.gWyswietlaczZewnetrzny.Enabled = false;
			this.gWyswietlaczZewnetrzny.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gWyswietlaczZewnetrzny.ForeColor = System.Drawing.Color.Yellow;
			this.gWyswietlaczZewnetrzny.Location = new System.Drawing.Point(129, 210);
			this.gWyswietlaczZewnetrzny.Name = "gWyswietlaczZewnetrzny";
			this.gWyswietlaczZewnetrzny.Size = new System.Drawing.Size(684, 247);
			this.gWyswietlaczZewnetrzny.TabIndex = 5;
			this.gWyswietlaczZewnetrzny.TabStop = false;
			this.gWyswietlaczZewnetrzny.Text = "Wyświetlacz zewnętrzny Jota";
			// 
			// lKolorSumy
			// 
			this.lKolorSumy.AutoSize = true;
			this.lKolorSumy.Location = new System.Drawing.Point(454, 220);
			this.lKolorSumy.Name = "lKolorSumy";
			this.lKolorSumy.Size = new System.Drawing.Size(58, 13);
			this.lKolorSumy.TabIndex = 31;
			this.lKolorSumy.Text = "Kolor sumy";
			// 
			// pKolorSumy
			// 
			this.pKolorSumy.BackColor = System.Drawing.Color.White;
			this.pKolorSumy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pKolorSumy.Location = new System.Drawing.Point(396, 213);
			this.pKolorSumy.Name = "pKolorSumy";
			this.pKolorSumy.Size = new System.Drawing.Size(48, 27);
			this.pKolorSumy.TabIndex = 30;
			this.pKolorSumy.Click += new System.EventHandler(this.PKolorLinii_Click);
			// 
			// lKolorPodsumy
			// 
			this.lKolorPodsumy.AutoSize = true;
			this.lKolorPodsumy.Location = new System.Drawing.Point(454, 187);
			this.lKolorPodsumy.Name = "lKolorPodsumy";
			this.lKolorPodsumy.Size = new System.Drawing.Size(76, 13);
			this.lKolorPodsumy.TabIndex = 29;
			this.lKolorPodsumy.Text = "Kolor podsumy";
			// 
			// pKolorPodsumy
			// 
			this.pKolorPodsumy.BackColor = System.Drawing.Color.White;
			this.pKolorPodsumy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pKolorPodsumy.Location = new System.Drawing.Point(396, 180);
			this.pKolorPodsumy.Name = "pKolorPodsumy";
			this.pKolorPodsumy.Size = new System.Drawing.Size(48, 27);
			this.pKolorPodsumy.TabIndex = 28;
			this.pKolorPodsumy.Click += new System.EventHandler(this.PKolorLinii_Click);
			// 
			// lKolorCeny
			// 
			this.lKolorCeny.AutoSize = true;
			this.lKolorCeny.Location = new System.Drawing.Point(454, 152);
			this.lKolorCeny.Name = "lKolorCeny";
			this.lKolorCeny.Size = new System.Drawing.Size(57, 13);
			this.lKolorCeny.TabIndex = 27;
			this.lKolorCeny.Text = "Kolor ceny";
			// 
			// pKolorCeny
			// 
			this.pKolorCeny.BackColor = System.Drawing.Color.White;
			this.pKolorCeny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pKolorCeny.Location = new System.Drawing.Point(396, 145);
			this.pKolorCeny.Name = "pKolorCeny";
			this.pKolorCeny.Size = new System.Drawing.Size(48, 27);
			this.pKolorCeny.TabIndex = 26;
			this.pKolorCeny.Click += new System.EventHandler(this.PKolorLinii_Click);
			// 
			// lKolorWartoscXCena
			// 
			this.lKolorWartoscXCena.AutoSize = true;
			this.lKolorWartoscXCena.Location = new System.Drawing.Point(454, 121);
			this.lKolorWartoscXCena.Name = "lKolorWartoscXCena";
			this.lKolorWartoscXCena.Size = new System.Drawing.Size(106, 13);
			this.lKolorWartoscXCena.TabIndex = 25;
			this.lKolorWartoscXCena.Text = "Kolor wartość x cena";
			// 
			// pKolorWartoscxCena
			// 
			this.pKolorWartoscxCena.BackColor = System.Drawing.Color.White;
			this.pKolorWartoscxCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pKolorWartoscxCena.Location = new System.Drawing.Point(396, 114);
			this.pKolorWartoscxCena.Name = "pKolorWartoscxCena";
			this.pKolorWartoscxCena.Size = new System.Drawing.Size(48, 27);
			this.pKolorWartoscxCena.TabIndex = 24;
			this.pKolorWartoscxCena.Click += new System.EventHandler(this.PKolorLinii_Click);
			// 
			// lKolorPozycjiSprzedazy
			// 
			this.lKolorPozycjiSprzedazy.AutoSize = true;
			this.lKolorPozycjiSprzedazy.Location = new System.Drawing.Point(454, 86);
			this.lKolorPozycjiSprzedazy.Name = "lKolorPozycjiSprzedazy";
			this.lKolorPozycjiSprzedazy.Size = new System.Drawing.Size(116, 13);
			this.lKolorPozycjiSprzedazy.TabIndex = 23;
			this.lKolorPozycjiSprzedazy.Text = "Kolor pozycji sprzedaży";
			// 
			// pKolorPozycjiSprzedazy
			// 
			this.pKolorPozycjiSprzedazy.BackColor = System.Drawing.Color.White;
			this.pKolorPozycjiSprzedazy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pKolorPozycjiSprzedazy.Location = new System.Drawing.Point(396, 79);
			this.pKolorPozycjiSprzedazy.Name = "pKolorPozycjiSprzedazy";
			this.pKolorPozycjiSprzedazy.Size = new System.Drawing.Size(48, 27);
			this.pKolorPozycjiSprzedazy.TabIndex = 22;
			this.pKolorPozycjiSprzedazy.Click += new System.EventHandler(this.PKolorLinii_Click);
			// 
			// lKolorTla
			// 
			this.lKolorTla.AutoSize = true;
			this.lKolorTla.Location = new System.Drawing.Point(454, 53);
			this.lKolorTla.Name = "lKolorTla";
			this.lKolorTla.Size = new System.Drawing.Size(47, 13);
			this.lKolorTla.TabIndex = 21;
			this.lKolorTla.Text = "Kolor tła";
			// 
			// pKolorTla
			// 
			this.pKolorTla.BackColor = System.Drawing.Color.Black;
			this.pKolorTla.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pKolorTla.Location = new System.Drawing.Point(396, 42);
			this.pKolorTla.Name = "pKolorTla";
			this.pKolorTla.Size = new System.Drawing.Size(48, 27);
			this.pKolorTla.TabIndex = 20;
			this.pKolorTla.Click += new System.EventHandler(this.PKolorLinii_Click);
			// 
			// lKolorLinii
			// 
			this.lKolorLinii.AutoSize = true;
			this.lKolorLinii.Location = new System.Drawing.Point(454, 16);
			this.lKolorLinii.Name = "lKolorLinii";
			this.lKolorLinii.Size = new System.Drawing.Size(48, 13);
			this.lKolorLinii.TabIndex = 19;
			this.lKolorLinii.Text = "Kolor linii";
			// 
			// pKolorLinii
			// 
			this.pKolorLinii.BackColor = System.Drawing.Color.White;
			this.pKolorLinii.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.pKolorLinii.Location = new System.Drawing.Point(396, 9);
			this.pKolorLinii.Name = "pKolorLinii";
			this.pKolorLinii.Size = new System.Drawing.Size(48, 27);
			this.pKolorLinii.TabIndex = 18;
			this.pKolorLinii.Click += new System.EventHandler(this.PKolorLinii_Click);
			// 
			// gWZRodzajWygaszacza
			// 
			this.gWZRodzajWygaszacza.Controls.Add(this.rWZWygaszaczTekst);
			this.gWZRodzajWygaszacza.Controls.Add(this.rWZWygaszaczGrafika);
			this.gWZRodzajWygaszacza.Controls.Add(this.rWZWygaszaczZegar);
			this.gWZRodzajWygaszacza.Controls.Add(this.rWZWygaszaczBrak);
			this.gWZRodzajWygaszacza.ForeColor = System.Drawing.Color.Yellow;
			this.gWZRodzajWygaszacza.Location = new System.Drawing.Point(152, 119);
			this.gWZRodzajWygaszacza.Name = "gWZRodzajWygaszacza";
			this.gWZRodzajWygaszacza.Size = new System.Drawing.Size(162, 121);
			this.gWZRodzajWygaszacza.TabIndex = 17;
			this.gWZRodzajWygaszacza.TabStop = false;
			this.gWZRodzajWygaszacza.Text = "Rodzaj wygaszacza";
			// 
			// rWZWygaszaczTekst
			// 
			this.rWZWygaszaczTekst.AutoSize = true;
			this.rWZWygaszaczTekst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rWZWygaszaczTekst.ForeColor = System.Drawing.Color.Yellow;
			this.rWZWygaszaczTekst.Location = new System.Drawing.Point(21, 69);
			this.rWZWygaszaczTekst.Name = "rWZWygaszaczTekst";
			this.rWZWygaszaczTekst.Size = new System.Drawing.Size(91, 20);
			this.rWZWygaszaczTekst.TabIndex = 16;
			this.rWZWygaszaczTekst.TabStop = true;
			this.rWZWygaszaczTekst.Tag = "2";
			this.rWZWygaszaczTekst.Text = "Tekstowy";
			this.rWZWygaszaczTekst.UseVisualStyleBackColor = true;
			this.rWZWygaszaczTekst.Visible = false;
			// 
			// rWZWygaszaczGrafika
			// 
			this.rWZWygaszaczGrafika.AutoSize = true;
			this.rWZWygaszaczGrafika.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rWZWygaszaczGrafika.ForeColor = System.Drawing.Color.Yellow;
			this.rWZWygaszaczGrafika.Location = new System.Drawing.Point(21, 95);
			this.rWZWygaszaczGrafika.Name = "rWZWygaszaczGrafika";
			this.rWZWygaszaczGrafika.Size = new System.Drawing.Size(75, 20);
			this.rWZWygaszaczGrafika.TabIndex = 17;
			this.rWZWygaszaczGrafika.TabStop = true;
			this.rWZWygaszaczGrafika.Tag = "2";
			this.rWZWygaszaczGrafika.Text = "Grafika";
			this.rWZWygaszaczGrafika.UseVisualStyleBackColor = true;
			this.rWZWygaszaczGrafika.Visible = false;
			// 
			// rWZWygaszaczZegar
			// 
			this.rWZWygaszaczZegar.AutoSize = true;
			this.rWZWygaszaczZegar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rWZWygaszaczZegar.ForeColor = System.Drawing.Color.Yellow;
			this.rWZWygaszaczZegar.Location = new System.Drawing.Point(21, 46);
			this.rWZWygaszaczZegar.Name = "rWZWygaszaczZegar";
			this.rWZWygaszaczZegar.Size = new System.Drawing.Size(66, 20);
			this.rWZWygaszaczZegar.TabIndex = 15;
			this.rWZWygaszaczZegar.TabStop = true;
			this.rWZWygaszaczZegar.Tag = "1";
			this.rWZWygaszaczZegar.Text = "Zegar";
			this.rWZWygaszaczZegar.UseVisualStyleBackColor = true;
			// 
			// rWZWygaszaczBrak
			// 
			this.rWZWygaszaczBrak.AutoSize = true;
			this.rWZWygaszaczBrak.Checked = true;
			this.rWZWygaszaczBrak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rWZWygaszaczBrak.ForeColor = System.Drawing.Color.Yellow;
			this.rWZWygaszaczBrak.Location = new System.Drawing.Point(21, 20);
			this.rWZWygaszaczBrak.Name = "rWZWygaszaczBrak";
			this.rWZWygaszaczBrak.Size = new System.Drawing.Size(57, 20);
			this.rWZWygaszaczBrak.TabIndex = 14;
			this.rWZWygaszaczBrak.TabStop = true;
			this.rWZWygaszaczBrak.Tag = "0";
			this.rWZWygaszaczBrak.Text = "Brak";
			this.rWZWygaszaczBrak.UseVisualStyleBackColor = true;
			// 
			// mLabel43
			// 
			this.mLabel43.AutoSize = true;
			this.mLabel43.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mLabel43.ForeColor = System.Drawing.Color.Yellow;
			this.mLabel43.Location = new System.Drawing.Point(256, 34);
			this.mLabel43.Name = "mLabel43";
			this.mLabel43.Size = new System.Drawing.Size(20, 16);
			this.mLabel43.TabIndex = 14;
			this.mLabel43.Text = "%";
			// 
			// tWZCzas
			// 
			this.tWZCzas.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tWZCzas.Location = new System.Drawing.Point(169, 85);
			this.tWZCzas.maxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
			this.tWZCzas.minValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.tWZCzas.Name = "tWZCzas";
			this.tWZCzas.Size = new System.Drawing.Size(145, 29);
			this.tWZCzas.TabIndex = 4;
			this.tWZCzas.Tag = "xhbA";
			this.tWZCzas.WartoscPoczatkowa = "0:2:0";
			// 
			// gWZKolorystyka
			// 
			this.gWZKolorystyka.Controls.Add(this.rWZKolor2);
			this.gWZKolorystyka.Controls.Add(this.rWZKolor1);
			this.gWZKolorystyka.ForeColor = System.Drawing.Color.Yellow;
			this.gWZKolorystyka.Location = new System.Drawing.Point(3, 139);
			this.gWZKolorystyka.Name = "gWZKolorystyka";
			this.gWZKolorystyka.Size = new System.Drawing.Size(124, 72);
			this.gWZKolorystyka.TabIndex = 6;
			this.gWZKolorystyka.TabStop = false;
			this.gWZKolorystyka.Text = "Kolorystyka";
			// 
			// rWZKolor2
			// 
			this.rWZKolor2.AutoSize = true;
			this.rWZKolor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rWZKolor2.ForeColor = System.Drawing.Color.Yellow;
			this.rWZKolor2.Location = new System.Drawing.Point(21, 46);
			this.rWZKolor2.Name = "rWZKolor2";
			this.rWZKolor2.Size = new System.Drawing.Size(73, 20);
			this.rWZKolor2.TabIndex = 7;
			this.rWZKolor2.TabStop = true;
			this.rWZKolor2.Tag = "2";
			this.rWZKolor2.Text = "Kolor 2";
			this.rWZKolor2.UseVisualStyleBackColor = true;
			// 
			// rWZKolor1
			// 
			this.rWZKolor1.AutoSize = true;
			this.rWZKolor1.Checked = true;
			this.rWZKolor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rWZKolor1.ForeColor = System.Drawing.Color.Yellow;
			this.rWZKolor1.Location = new System.Drawing.Point(21, 20);
			this.rWZKolor1.Name = "rWZKolor1";
			this.rWZKolor1.Size = new System.Drawing.Size(73, 20);
			this.rWZKolor1.TabIndex = 6;
			this.rWZKolor1.TabStop = true;
			this.rWZKolor1.Tag = "1";
			this.rWZKolor1.Text = "Kolor 1";
			this.rWZKolor1.UseVisualStyleBackColor = true;
			// 
			// lWZPoziomPodswietlenia
			// 
			this.lWZPoziomPodswietlenia.AutoSize = true;
			this.lWZPoziomPodswietlenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lWZPoziomPodswietlenia.ForeColor = System.Drawing.Color.Yellow;
			this.lWZPoziomPodswietlenia.Location = new System.Drawing.Point(6, 30);
			this.lWZPoziomPodswietlenia.Name = "lWZPoziomPodswietlenia";
			this.lWZPoziomPodswietlenia.Size = new System.Drawing.Size(158, 16);
			this.lWZPoziomPodswietlenia.TabIndex = 9;
			this.lWZPoziomPodswietlenia.Text = "Poziom podświetlenia";
			// 
			// nWZPoziomPodswietlenia
			// 
			this.nWZPoziomPodswietlenia.BackColor = System.Drawing.Color.Black;
			this.nWZPoziomPodswietlenia.ForeColor = System.Drawing.Color.Yellow;
			this.nWZPoziomPodswietlenia.Location = new System.Drawing.Point(203, 30);
			this.nWZPoziomPodswietlenia.Name = "nWZPoziomPodswietlenia";
			this.nWZPoziomPodswietlenia.Size = new System.Drawing.Size(47, 20);
			this.nWZPoziomPodswietlenia.TabIndex = 1;
			this.nWZPoziomPodswietlenia.Tag = "xhbC";
			this.nWZPoziomPodswietlenia.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			// 
			// lWZCzasPodswietlenia
			// 
			this.lWZCzasPodswietlenia.AutoSize = true;
			this.lWZCzasPodswietlenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lWZCzasPodswietlenia.ForeColor = System.Drawing.Color.Yellow;
			this.lWZCzasPodswietlenia.Location = new System.Drawing.Point(12, 89);
			this.lWZCzasPodswietlenia.Name = "lWZCzasPodswietlenia";
			this.lWZCzasPodswietlenia.Size = new System.Drawing.Size(141, 16);
			this.lWZCzasPodswietlenia.TabIndex = 1;
			this.lWZCzasPodswietlenia.Text = "Czas podświetlenia";
			// 
			// cWZZmniejszNaAkumulatorze
			// 
			this.cWZZmniejszNaAkumulatorze.AutoSize = true;
			this.cWZZmniejszNaAkumulatorze.Checked = true;
			this.cWZZmniejszNaAkumulatorze.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cWZZmniejszNaAkumulatorze.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cWZZmniejszNaAkumulatorze.ForeColor = System.Drawing.Color.Yellow;
			this.cWZZmniejszNaAkumulatorze.Location = new System.Drawing.Point(11, 62);
			this.cWZZmniejszNaAkumulatorze.Name = "cWZZmniejszNaAkumulatorze";
			this.cWZZmniejszNaAkumulatorze.Size = new System.Drawing.Size(238, 20);
			this.cWZZmniejszNaAkumulatorze.TabIndex = 2;
			this.cWZZmniejszNaAkumulatorze.Tag = "xha ";
			this.cWZZmniejszNaAkumulatorze.Text = "Zmniejsz, gdy na akumulatorze";
			this.cWZZmniejszNaAkumulatorze.UseVisualStyleBackColor = true;
			// 
			// grupaWyswietlaczKlienta
			// 
			this.grupaWyswietlaczKlienta.Controls.Add(this.gRodzajWygaszaczaKlienta);
			this.grupaWyswietlaczKlienta.Controls.Add(this.mLabel22);
			this.grupaWyswietlaczKlienta.Controls.Add(this.nPoziomPodswietlenia2);
			this.grupaWyswietlaczKlienta.Controls.Add(this.czasW2);
			this.grupaWyswietlaczKlienta.Controls.Add(this.labelPoziomPodswietlenia2);
			this.grupaWyswietlaczKlienta.Controls.Add(this.labelCzasPodswietlenia2);
			this.grupaWyswietlaczKlienta.Controls.Add(this.cZmnieszNaBaterii2);
			this.grupaWyswietlaczKlienta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grupaWyswietlaczKlienta.ForeColor = System.Drawing.Color.Yellow;
			this.grupaWyswietlaczKlienta.Location = new System.Drawing.Point(459, 3);
			this.grupaWyswietlaczKlienta.Name = "grupaWyswietlaczKlienta";
			this.grupaWyswietlaczKlienta.Size = new System.Drawing.Size(386, 201);
			this.grupaWyswietlaczKlienta.TabIndex = 3;
			this.grupaWyswietlaczKlienta.TabStop = false;
			this.grupaWyswietlaczKlienta.Text = "Wyświetlacz klienta";
			// 
			// gRodzajWygaszaczaKlienta
			// 
			this.gRodzajWygaszaczaKlienta.Controls.Add(this.rWygaszaczZegar);
			this.gRodzajWygaszaczaKlienta.Controls.Add(this.rWygaszaczBrak);
			this.gRodzajWygaszaczaKlienta.ForeColor = System.Drawing.Color.Yellow;
			this.gRodzajWygaszaczaKlienta.Location = new System.Drawing.Point(97, 122);
			this.gRodzajWygaszaczaKlienta.Name = "gRodzajWygaszaczaKlienta";
			this.gRodzajWygaszaczaKlienta.Size = new System.Drawing.Size(146, 72);
			this.gRodzajWygaszaczaKlienta.TabIndex = 16;
			this.gRodzajWygaszaczaKlienta.TabStop = false;
			this.gRodzajWygaszaczaKlienta.Text = "Rodzaj wygaszacza";
			// 
			// rWygaszaczZegar
			// 
			this.rWygaszaczZegar.AutoSize = true;
			this.rWygaszaczZegar.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rWygaszaczZegar.ForeColor = System.Drawing.Color.Yellow;
			this.rWygaszaczZegar.Location = new System.Drawing.Point(21, 46);
			this.rWygaszaczZegar.Name = "rWygaszaczZegar";
			this.rWygaszaczZegar.Size = new System.Drawing.Size(66, 20);
			this.rWygaszaczZegar.TabIndex = 15;
			this.rWygaszaczZegar.TabStop = true;
			this.rWygaszaczZegar.Tag = "xhdD2";
			this.rWygaszaczZegar.Text = "Zegar";
			this.rWygaszaczZegar.UseVisualStyleBackColor = true;
			// 
			// rWygaszaczBrak
			// 
			this.rWygaszaczBrak.AutoSize = true;
			this.rWygaszaczBrak.Checked = true;
			this.rWygaszaczBrak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rWygaszaczBrak.ForeColor = System.Drawing.Color.Yellow;
			this.rWygaszaczBrak.Location = new System.Drawing.Point(21, 20);
			this.rWygaszaczBrak.Name = "rWygaszaczBrak";
			this.rWygaszaczBrak.Size = new System.Drawing.Size(57, 20);
			this.rWygaszaczBrak.TabIndex = 14;
			this.rWygaszaczBrak.TabStop = true;
			this.rWygaszaczBrak.Tag = "xhdD1";
			this.rWygaszaczBrak.Text = "Brak";
			this.rWygaszaczBrak.UseVisualStyleBackColor = true;
			// 
			// mLabel22
			// 
			this.mLabel22.AutoSize = true;
			this.mLabel22.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mLabel22.ForeColor = System.Drawing.Color.Yellow;
			this.mLabel22.Location = new System.Drawing.Point(283, 25);
			this.mLabel22.Name = "mLabel22";
			this.mLabel22.Size = new System.Drawing.Size(20, 16);
			this.mLabel22.TabIndex = 15;
			this.mLabel22.Text = "%";
			// 
			// nPoziomPodswietlenia2
			// 
			this.nPoziomPodswietlenia2.BackColor = System.Drawing.Color.Black;
			this.nPoziomPodswietlenia2.ForeColor = System.Drawing.Color.Yellow;
			this.nPoziomPodswietlenia2.Location = new System.Drawing.Point(230, 21);
			this.nPoziomPodswietlenia2.Name = "nPoziomPodswietlenia2";
			this.nPoziomPodswietlenia2.Size = new System.Drawing.Size(47, 20);
			this.nPoziomPodswietlenia2.TabIndex = 10;
			this.nPoziomPodswietlenia2.Tag = "xhdC";
			this.nPoziomPodswietlenia2.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			// 
			// czasW2
			// 
			this.czasW2.Location = new System.Drawing.Point(96, 92);
			this.czasW2.maxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
			this.czasW2.minValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.czasW2.Name = "czasW2";
			this.czasW2.Size = new System.Drawing.Size(151, 32);
			this.czasW2.TabIndex = 13;
			this.czasW2.Tag = "xhdA";
			this.czasW2.WartoscPoczatkowa = "0:0:0";
			// 
			// labelPoziomPodswietlenia2
			// 
			this.labelPoziomPodswietlenia2.AutoSize = true;
			this.labelPoziomPodswietlenia2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelPoziomPodswietlenia2.ForeColor = System.Drawing.Color.Yellow;
			this.labelPoziomPodswietlenia2.Location = new System.Drawing.Point(21, 21);
			this.labelPoziomPodswietlenia2.Name = "labelPoziomPodswietlenia2";
			this.labelPoziomPodswietlenia2.Size = new System.Drawing.Size(158, 16);
			this.labelPoziomPodswietlenia2.TabIndex = 7;
			this.labelPoziomPodswietlenia2.Text = "Poziom podświetlenia";
			// 
			// labelCzasPodswietlenia2
			// 
			this.labelCzasPodswietlenia2.AutoSize = true;
			this.labelCzasPodswietlenia2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelCzasPodswietlenia2.ForeColor = System.Drawing.Color.Yellow;
			this.labelCzasPodswietlenia2.Location = new System.Drawing.Point(93, 73);
			this.labelCzasPodswietlenia2.Name = "labelCzasPodswietlenia2";
			this.labelCzasPodswietlenia2.Size = new System.Drawing.Size(141, 16);
			this.labelCzasPodswietlenia2.TabIndex = 1;
			this.labelCzasPodswietlenia2.Text = "Czas podświetlenia";
			// 
			// cZmnieszNaBaterii2
			// 
			this.cZmnieszNaBaterii2.AutoSize = true;
			this.cZmnieszNaBaterii2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cZmnieszNaBaterii2.ForeColor = System.Drawing.Color.Yellow;
			this.cZmnieszNaBaterii2.Location = new System.Drawing.Point(24, 48);
			this.cZmnieszNaBaterii2.Name = "cZmnieszNaBaterii2";
			this.cZmnieszNaBaterii2.Size = new System.Drawing.Size(238, 20);
			this.cZmnieszNaBaterii2.TabIndex = 11;
			this.cZmnieszNaBaterii2.Tag = "xhc ";
			this.cZmnieszNaBaterii2.Text = "Zmniejsz, gdy na akumulatorze";
			this.cZmnieszNaBaterii2.UseVisualStyleBackColor = true;
			// 
			// grupaWyswietlaczKasjera
			// 
			this.grupaWyswietlaczKasjera.Controls.Add(this.mLabel21);
			this.grupaWyswietlaczKasjera.Controls.Add(this.czasW1);
			this.grupaWyswietlaczKasjera.Controls.Add(this.grupaKolory);
			this.grupaWyswietlaczKasjera.Controls.Add(this.labelPoziomPodswietlenia);
			this.grupaWyswietlaczKasjera.Controls.Add(this.nPoziomPodswietlenia1);
			this.grupaWyswietlaczKasjera.Controls.Add(this.labelCzasPodswietlenia);
			this.grupaWyswietlaczKasjera.Controls.Add(this.cZmiejszNaBaterii1);
			this.grupaWyswietlaczKasjera.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.grupaWyswietlaczKasjera.ForeColor = System.Drawing.Color.Yellow;
			this.grupaWyswietlaczKasjera.Location = new System.Drawing.Point(6, 3);
			this.grupaWyswietlaczKasjera.Name = "grupaWyswietlaczKasjera";
			this.grupaWyswietlaczKasjera.Size = new System.Drawing.Size(372, 201);
			this.grupaWyswietlaczKasjera.TabIndex = 0;
			this.grupaWyswietlaczKasjera.TabStop = false;
			this.grupaWyswietlaczKasjera.Text = "Wyświetlacz kasjera";
			// 
			// mLabel21
			// 
			this.mLabel21.AutoSize = true;
			this.mLabel21.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mLabel21.ForeColor = System.Drawing.Color.Yellow;
			this.mLabel21.Location = new System.Drawing.Point(280, 25);
			this.mLabel21.Name = "mLabel21";
			this.mLabel21.Size = new System.Drawing.Size(20, 16);
			this.mLabel21.TabIndex = 14;
			this.mLabel21.Text = "%";
			// 
			// czasW1
			// 
			this.czasW1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.czasW1.Location = new System.Drawing.Point(84, 92);
			this.czasW1.maxValue = new decimal(new int[] {
            600,
            0,
            0,
            0});
			this.czasW1.minValue = new decimal(new int[] {
            5,
            0,
            0,
            0});
			this.czasW1.Name = "czasW1";
			this.czasW1.Size = new System.Drawing.Size(145, 29);
			this.czasW1.TabIndex = 4;
			this.czasW1.Tag = "xhbA";
			this.czasW1.WartoscPoczatkowa = "0:0:0";
			// 
			// grupaKolory
			// 
			this.grupaKolory.Controls.Add(this.rKolor2);
			this.grupaKolory.Controls.Add(this.rKolor1);
			this.grupaKolory.ForeColor = System.Drawing.Color.Yellow;
			this.grupaKolory.Location = new System.Drawing.Point(102, 122);
			this.grupaKolory.Name = "grupaKolory";
			this.grupaKolory.Size = new System.Drawing.Size(106, 72);
			this.grupaKolory.TabIndex = 6;
			this.grupaKolory.TabStop = false;
			this.grupaKolory.Text = "Kolorystyka";
			// 
			// rKolor2
			// 
			this.rKolor2.AutoSize = true;
			this.rKolor2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rKolor2.ForeColor = System.Drawing.Color.Yellow;
			this.rKolor2.Location = new System.Drawing.Point(21, 46);
			this.rKolor2.Name = "rKolor2";
			this.rKolor2.Size = new System.Drawing.Size(73, 20);
			this.rKolor2.TabIndex = 7;
			this.rKolor2.TabStop = true;
			this.rKolor2.Tag = "xhbE2";
			this.rKolor2.Text = "Kolor 2";
			this.rKolor2.UseVisualStyleBackColor = true;
			// 
			// rKolor1
			// 
			this.rKolor1.AutoSize = true;
			this.rKolor1.Checked = true;
			this.rKolor1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rKolor1.ForeColor = System.Drawing.Color.Yellow;
			this.rKolor1.Location = new System.Drawing.Point(21, 20);
			this.rKolor1.Name = "rKolor1";
			this.rKolor1.Size = new System.Drawing.Size(73, 20);
			this.rKolor1.TabIndex = 6;
			this.rKolor1.TabStop = true;
			this.rKolor1.Tag = "xhbE1";
			this.rKolor1.Text = "Kolor 1";
			this.rKolor1.UseVisualStyleBackColor = true;
			// 
			// labelPoziomPodswietlenia
			// 
			this.labelPoziomPodswietlenia.AutoSize = true;
			this.labelPoziomPodswietlenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelPoziomPodswietlenia.ForeColor = System.Drawing.Color.Yellow;
			this.labelPoziomPodswietlenia.Location = new System.Drawing.Point(21, 21);
			this.labelPoziomPodswietlenia.Name = "labelPoziomPodswietlenia";
			this.labelPoziomPodswietlenia.Size = new System.Drawing.Size(158, 16);
			this.labelPoziomPodswietlenia.TabIndex = 9;
			this.labelPoziomPodswietlenia.Text = "Poziom podświetlenia";
			// 
			// nPoziomPodswietlenia1
			// 
			this.nPoziomPodswietlenia1.BackColor = System.Drawing.Color.Black;
			this.nPoziomPodswietlenia1.ForeColor = System.Drawing.Color.Yellow;
			this.nPoziomPodswietlenia1.Location = new System.Drawing.Point(231, 21);
			this.nPoziomPodswietlenia1.Name = "nPoziomPodswietlenia1";
			this.nPoziomPodswietlenia1.Size = new System.Drawing.Size(47, 20);
			this.nPoziomPodswietlenia1.TabIndex = 1;
			this.nPoziomPodswietlenia1.Tag = "xhbC";
			this.nPoziomPodswietlenia1.Value = new decimal(new int[] {
            50,
            0,
            0,
            0});
			// 
			// labelCzasPodswietlenia
			// 
			this.labelCzasPodswietlenia.AutoSize = true;
			this.labelCzasPodswietlenia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelCzasPodswietlenia.ForeColor = System.Drawing.Color.Yellow;
			this.labelCzasPodswietlenia.Location = new System.Drawing.Point(70, 73);
			this.labelCzasPodswietlenia.Name = "labelCzasPodswietlenia";
			this.labelCzasPodswietlenia.Size = new System.Drawing.Size(141, 16);
			this.labelCzasPodswietlenia.TabIndex = 1;
			this.labelCzasPodswietlenia.Text = "Czas podświetlenia";
			// 
			// cZmiejszNaBaterii1
			// 
			this.cZmiejszNaBaterii1.AutoSize = true;
			this.cZmiejszNaBaterii1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cZmiejszNaBaterii1.ForeColor = System.Drawing.Color.Yellow;
			this.cZmiejszNaBaterii1.Location = new System.Drawing.Point(24, 47);
			this.cZmiejszNaBaterii1.Name = "cZmiejszNaBaterii1";
			this.cZmiejszNaBaterii1.Size = new System.Drawing.Size(238, 20);
			this.cZmiejszNaBaterii1.TabIndex = 2;
			this.cZmiejszNaBaterii1.Tag = "xha ";
			this.cZmiejszNaBaterii1.Text = "Zmniejsz, gdy na akumulatorze";
			this.cZmiejszNaBaterii1.UseVisualStyleBackColor = true;
			// 
			// tabUstawieniaKodow
			// 
			this.tabUstawieniaKodow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.tabUstawieniaKodow.Controls.Add(this.nZnakWiodacy);
			this.tabUstawieniaKodow.Controls.Add(this.lZnakWiodacydlaKodow);
			this.tabUstawieniaKodow.Controls.Add(this.tZCena5);
			this.tabUstawieniaKodow.Controls.Add(this.tZCena4);
			this.tabUstawieniaKodow.Controls.Add(this.tZCena3);
			this.tabUstawieniaKodow.Controls.Add(this.tZCena2);
			this.tabUstawieniaKodow.Controls.Add(this.tZCena1);
			this.tabUstawieniaKodow.Controls.Add(this.tZIloscia5);
			this.tabUstawieniaKodow.Controls.Add(this.tZIloscia4);
			this.tabUstawieniaKodow.Controls.Add(this.tZIloscia3);
			this.tabUstawieniaKodow.Controls.Add(this.tZIloscia2);
			this.tabUstawieniaKodow.Controls.Add(this.tZIloscia1);
			this.tabUstawieniaKodow.Controls.Add(this.groupBox1);
			this.tabUstawieniaKodow.Controls.Add(this.labelDlugoscKodu);
			this.tabUstawieniaKodow.Controls.Add(this.cCyfraKontrolna);
			this.tabUstawieniaKodow.Controls.Add(this.labelZCena);
			this.tabUstawieniaKodow.Controls.Add(this.labelZIloscia);
			this.tabUstawieniaKodow.Controls.Add(this.labelPrzedrostki);
			this.tabUstawieniaKodow.Location = new System.Drawing.Point(4, 28);
			this.tabUstawieniaKodow.Name = "tabUstawieniaKodow";
			this.tabUstawieniaKodow.Padding = new System.Windows.Forms.Padding(3);
			this.tabUstawieniaKodow.Size = new System.Drawing.Size(1071, 463);
			this.tabUstawieniaKodow.TabIndex = 1;
			this.tabUstawieniaKodow.Text = "Ustawienia kodów kreskowych";
			// 
			// nZnakWiodacy
			// 
			this.nZnakWiodacy.BackColor = System.Drawing.Color.Black;
			this.nZnakWiodacy.ForeColor = System.Drawing.Color.Yellow;
			this.nZnakWiodacy.Location = new System.Drawing.Point(433, 245);
			this.nZnakWiodacy.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
			this.nZnakWiodacy.Name = "nZnakWiodacy";
			this.nZnakWiodacy.Size = new System.Drawing.Size(71, 22);
			this.nZnakWiodacy.TabIndex = 14;
			this.nZnakWiodacy.Tag = "yabG";
			// 
			// lZnakWiodacydlaKodow
			// 
			this.lZnakWiodacydlaKodow.AutoSize = true;
			this.lZnakWiodacydlaKodow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lZnakWiodacydlaKodow.ForeColor = System.Drawing.Color.Yellow;
			this.lZnakWiodacydlaKodow.Location = new System.Drawing.Point(106, 251);
			this.lZnakWiodacydlaKodow.Name = "lZnakWiodacydlaKodow";
			this.lZnakWiodacydlaKodow.Size = new System.Drawing.Size(262, 16);
			this.lZnakWiodacydlaKodow.TabIndex = 13;
			this.lZnakWiodacydlaKodow.Text = "Znak wiodący dla kodów kreskowych";
			// 
			// tZCena5
			// 
			this.tZCena5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tZCena5.Location = new System.Drawing.Point(657, 54);
			this.tZCena5.MaxLength = 2;
			this.tZCena5.Name = "tZCena5";
			this.tZCena5.ShortcutsEnabled = false;
			this.tZCena5.Size = new System.Drawing.Size(24, 22);
			this.tZCena5.TabIndex = 10;
			// 
			// tZCena4
			// 
			this.tZCena4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tZCena4.Location = new System.Drawing.Point(627, 54);
			this.tZCena4.MaxLength = 2;
			this.tZCena4.Name = "tZCena4";
			this.tZCena4.ShortcutsEnabled = false;
			this.tZCena4.Size = new System.Drawing.Size(24, 22);
			this.tZCena4.TabIndex = 9;
			// 
			// tZCena3
			// 
			this.tZCena3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tZCena3.Location = new System.Drawing.Point(597, 54);
			this.tZCena3.MaxLength = 2;
			this.tZCena3.Name = "tZCena3";
			this.tZCena3.ShortcutsEnabled = false;
			this.tZCena3.Size = new System.Drawing.Size(24, 22);
			this.tZCena3.TabIndex = 8;
			// 
			// tZCena2
			// 
			this.tZCena2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tZCena2.Location = new System.Drawing.Point(567, 54);
			this.tZCena2.MaxLength = 2;
			this.tZCena2.Name = "tZCena2";
			this.tZCena2.ShortcutsEnabled = false;
			this.tZCena2.Size = new System.Drawing.Size(24, 22);
			this.tZCena2.TabIndex = 7;
			this.tZCena2.Text = "24";
			// 
			// tZCena1
			// 
			this.tZCena1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tZCena1.Location = new System.Drawing.Point(537, 54);
			this.tZCena1.MaxLength = 2;
			this.tZCena1.Name = "tZCena1";
			this.tZCena1.ShortcutsEnabled = false;
			this.tZCena1.Size = new System.Drawing.Size(24, 22);
			this.tZCena1.TabIndex = 6;
			this.tZCena1.Text = "23";
			// 
			// tZIloscia5
			// 
			this.tZIloscia5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tZIloscia5.Location = new System.Drawing.Point(480, 54);
			this.tZIloscia5.MaxLength = 2;
			this.tZIloscia5.Name = "tZIloscia5";
			this.tZIloscia5.ShortcutsEnabled = false;
			this.tZIloscia5.Size = new System.Drawing.Size(24, 22);
			this.tZIloscia5.TabIndex = 5;
			// 
			// tZIloscia4
			// 
			this.tZIloscia4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tZIloscia4.Location = new System.Drawing.Point(450, 54);
			this.tZIloscia4.MaxLength = 2;
			this.tZIloscia4.Name = "tZIloscia4";
			this.tZIloscia4.ShortcutsEnabled = false;
			this.tZIloscia4.Size = new System.Drawing.Size(24, 22);
			this.tZIloscia4.TabIndex = 4;
			// 
			// tZIloscia3
			// 
			this.tZIloscia3.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tZIloscia3.Location = new System.Drawing.Point(420, 54);
			this.tZIloscia3.MaxLength = 2;
			this.tZIloscia3.Name = "tZIloscia3";
			this.tZIloscia3.ShortcutsEnabled = false;
			this.tZIloscia3.Size = new System.Drawing.Size(24, 22);
			this.tZIloscia3.TabIndex = 3;
			// 
			// tZIloscia2
			// 
			this.tZIloscia2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tZIloscia2.Location = new System.Drawing.Point(390, 54);
			this.tZIloscia2.MaxLength = 2;
			this.tZIloscia2.Name = "tZIloscia2";
			this.tZIloscia2.ShortcutsEnabled = false;
			this.tZIloscia2.Size = new System.Drawing.Size(24, 22);
			this.tZIloscia2.TabIndex = 2;
			this.tZIloscia2.Text = "29";
			// 
			// tZIloscia1
			// 
			this.tZIloscia1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.tZIloscia1.Location = new System.Drawing.Point(360, 54);
			this.tZIloscia1.MaxLength = 2;
			this.tZIloscia1.Name = "tZIloscia1";
			this.tZIloscia1.ShortcutsEnabled = false;
			this.tZIloscia1.Size = new System.Drawing.Size(24, 22);
			this.tZIloscia1.TabIndex = 1;
			this.tZIloscia1.Text = "27";
			this.tZIloscia1.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBox_KeyPress);
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.r7cyfr);
			this.groupBox1.Controls.Add(this.r6Cyfr);
			this.groupBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.groupBox1.ForeColor = System.Drawing.Color.Yellow;
			this.groupBox1.Location = new System.Drawing.Point(336, 125);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(168, 88);
			this.groupBox1.TabIndex = 12;
			this.groupBox1.TabStop = false;
			// 
			// r7cyfr
			// 
			this.r7cyfr.AutoSize = true;
			this.r7cyfr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.r7cyfr.ForeColor = System.Drawing.Color.Yellow;
			this.r7cyfr.Location = new System.Drawing.Point(24, 58);
			this.r7cyfr.Name = "r7cyfr";
			this.r7cyfr.Size = new System.Drawing.Size(62, 20);
			this.r7cyfr.TabIndex = 13;
			this.r7cyfr.TabStop = true;
			this.r7cyfr.Tag = "yabE7";
			this.r7cyfr.Text = "7 cyfr";
			this.r7cyfr.UseVisualStyleBackColor = true;
			// 
			// r6Cyfr
			// 
			this.r6Cyfr.AutoSize = true;
			this.r6Cyfr.Checked = true;
			this.r6Cyfr.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.r6Cyfr.ForeColor = System.Drawing.Color.Yellow;
			this.r6Cyfr.Location = new System.Drawing.Point(24, 21);
			this.r6Cyfr.Name = "r6Cyfr";
			this.r6Cyfr.Size = new System.Drawing.Size(62, 20);
			this.r6Cyfr.TabIndex = 12;
			this.r6Cyfr.TabStop = true;
			this.r6Cyfr.Tag = "yabE6";
			this.r6Cyfr.Text = "6 cyfr";
			this.r6Cyfr.UseVisualStyleBackColor = true;
			// 
			// labelDlugoscKodu
			// 
			this.labelDlugoscKodu.AutoSize = true;
			this.labelDlugoscKodu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelDlugoscKodu.ForeColor = System.Drawing.Color.Yellow;
			this.labelDlugoscKodu.Location = new System.Drawing.Point(106, 163);
			this.labelDlugoscKodu.Name = "labelDlugoscKodu";
			this.labelDlugoscKodu.Size = new System.Drawing.Size(196, 16);
			this.labelDlugoscKodu.TabIndex = 6;
			this.labelDlugoscKodu.Text = "Długość kodu z ceną/wagą";
			// 
			// cCyfraKontrolna
			// 
			this.cCyfraKontrolna.AutoSize = true;
			this.cCyfraKontrolna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cCyfraKontrolna.ForeColor = System.Drawing.Color.Yellow;
			this.cCyfraKontrolna.Location = new System.Drawing.Point(104, 101);
			this.cCyfraKontrolna.Name = "cCyfraKontrolna";
			this.cCyfraKontrolna.Size = new System.Drawing.Size(130, 20);
			this.cCyfraKontrolna.TabIndex = 11;
			this.cCyfraKontrolna.Tag = "yaa\"";
			this.cCyfraKontrolna.Text = "Cyfra kontrolna";
			this.cCyfraKontrolna.UseVisualStyleBackColor = true;
			// 
			// labelZCena
			// 
			this.labelZCena.AutoSize = true;
			this.labelZCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelZCena.ForeColor = System.Drawing.Color.Yellow;
			this.labelZCena.Location = new System.Drawing.Point(581, 27);
			this.labelZCena.Name = "labelZCena";
			this.labelZCena.Size = new System.Drawing.Size(52, 16);
			this.labelZCena.TabIndex = 2;
			this.labelZCena.Text = "z ceną";
			// 
			// labelZIloscia
			// 
			this.labelZIloscia.AutoSize = true;
			this.labelZIloscia.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelZIloscia.ForeColor = System.Drawing.Color.Yellow;
			this.labelZIloscia.Location = new System.Drawing.Point(396, 27);
			this.labelZIloscia.Name = "labelZIloscia";
			this.labelZIloscia.Size = new System.Drawing.Size(64, 16);
			this.labelZIloscia.TabIndex = 1;
			this.labelZIloscia.Text = "z ilością";
			// 
			// labelPrzedrostki
			// 
			this.labelPrzedrostki.AutoSize = true;
			this.labelPrzedrostki.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelPrzedrostki.ForeColor = System.Drawing.Color.Yellow;
			this.labelPrzedrostki.Location = new System.Drawing.Point(101, 54);
			this.labelPrzedrostki.Name = "labelPrzedrostki";
			this.labelPrzedrostki.Size = new System.Drawing.Size(219, 16);
			this.labelPrzedrostki.TabIndex = 0;
			this.labelPrzedrostki.Text = "Przedrostki kodów kreskowych";
			// 
			// tabUstawieniaParagonu
			// 
			this.tabUstawieniaParagonu.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.tabUstawieniaParagonu.Controls.Add(this.lMaksymalnaWartoscPozycji);
			this.tabUstawieniaParagonu.Controls.Add(this.nMaksymalnaWartoscPozycji);
			this.tabUstawieniaParagonu.Controls.Add(this.lMaksymalnaCena);
			this.tabUstawieniaParagonu.Controls.Add(this.nMaksymalnaCena);
			this.tabUstawieniaParagonu.Controls.Add(this.cDomyslniePLU);
			this.tabUstawieniaParagonu.Controls.Add(this.cDrukujStawkiNaParagonie);
			this.tabUstawieniaParagonu.Controls.Add(this.cSprawdzajMaksymalneSumy);
			this.tabUstawieniaParagonu.Controls.Add(this.cZezwalajNaZerowaCeneTowaruWiazanego);
			this.tabUstawieniaParagonu.Controls.Add(this.cDrukujNumerAlboKod);
			this.tabUstawieniaParagonu.Controls.Add(this.cDrukujInformacjeOPrzegladzieNaParagonie);
			this.tabUstawieniaParagonu.Controls.Add(this.cDozwoloneUzycieWalut);
			this.tabUstawieniaParagonu.Controls.Add(this.cNieDodawajLicznikowParagonowDoDepartamentow);
			this.tabUstawieniaParagonu.Controls.Add(this.cArtykulywStawceDMogaByRabatowane);
			this.tabUstawieniaParagonu.Controls.Add(this.gTrybSprzedazy);
			this.tabUstawieniaParagonu.Controls.Add(this.mLabel5);
			this.tabUstawieniaParagonu.Controls.Add(this.mLabel4);
			this.tabUstawieniaParagonu.Controls.Add(this.nMaksymalnyRabat);
			this.tabUstawieniaParagonu.Controls.Add(this.lOgraniczenieNarzutu);
			this.tabUstawieniaParagonu.Controls.Add(this.nMaksymalnyNarzut);
			this.tabUstawieniaParagonu.Controls.Add(this.lOgraniczenieRabatu);
			this.tabUstawieniaParagonu.Controls.Add(this.cWylogowaniePoParagonie);
			this.tabUstawieniaParagonu.Controls.Add(this.cObowiazekWpisania);
			this.tabUstawieniaParagonu.Controls.Add(this.cZmiennaCena);
			this.tabUstawieniaParagonu.Controls.Add(this.labelMaxSumaNaParagon);
			this.tabUstawieniaParagonu.Controls.Add(this.nMaksymalnaSumaNaParagon);
			this.tabUstawieniaParagonu.Controls.Add(this.bDodatkiParagonowe);
			this.tabUstawieniaParagonu.Location = new System.Drawing.Point(4, 28);
			this.tabUstawieniaParagonu.Name = "tabUstawieniaParagonu";
			this.tabUstawieniaParagonu.Padding = new System.Windows.Forms.Padding(3);
			this.tabUstawieniaParagonu.Size = new System.Drawing.Size(1071, 463);
			this.tabUstawieniaParagonu.TabIndex = 0;
			this.tabUstawieniaParagonu.Text = "Ustawienia paragonu";
			// 
			// lMaksymalnaWartoscPozycji
			// 
			this.lMaksymalnaWartoscPozycji.AutoSize = true;
			this.lMaksymalnaWartoscPozycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lMaksymalnaWartoscPozycji.ForeColor = System.Drawing.Color.Yellow;
			this.lMaksymalnaWartoscPozycji.Location = new System.Drawing.Point(18, 73);
			this.lMaksymalnaWartoscPozycji.Name = "lMaksymalnaWartoscPozycji";
			this.lMaksymalnaWartoscPozycji.Size = new System.Drawing.Size(204, 16);
			this.lMaksymalnaWartoscPozycji.TabIndex = 79;
			this.lMaksymalnaWartoscPozycji.Text = "Maksymalna wartość pozycji";
			// 
			// nMaksymalnaWartoscPozycji
			// 
			this.nMaksymalnaWartoscPozycji.BackColor = System.Drawing.Color.Black;
			this.nMaksymalnaWartoscPozycji.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nMaksymalnaWartoscPozycji.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nMaksymalnaWartoscPozycji.ForeColor = System.Drawing.Color.Yellow;
			this.nMaksymalnaWartoscPozycji.Location = new System.Drawing.Point(315, 72);
			this.nMaksymalnaWartoscPozycji.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.nMaksymalnaWartoscPozycji.Name = "nMaksymalnaWartoscPozycji";
			this.nMaksymalnaWartoscPozycji.Size = new System.Drawing.Size(120, 22);
			this.nMaksymalnaWartoscPozycji.TabIndex = 4;
			this.nMaksymalnaWartoscPozycji.Tag = "yyGS";
			// 
			// lMaksymalnaCena
			// 
			this.lMaksymalnaCena.AutoSize = true;
			this.lMaksymalnaCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lMaksymalnaCena.ForeColor = System.Drawing.Color.Yellow;
			this.lMaksymalnaCena.Location = new System.Drawing.Point(18, 44);
			this.lMaksymalnaCena.Name = "lMaksymalnaCena";
			this.lMaksymalnaCena.Size = new System.Drawing.Size(132, 16);
			this.lMaksymalnaCena.TabIndex = 77;
			this.lMaksymalnaCena.Text = "Maksymalna cena";
			// 
			// nMaksymalnaCena
			// 
			this.nMaksymalnaCena.BackColor = System.Drawing.Color.Black;
			this.nMaksymalnaCena.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nMaksymalnaCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nMaksymalnaCena.ForeColor = System.Drawing.Color.Yellow;
			this.nMaksymalnaCena.Location = new System.Drawing.Point(315, 38);
			this.nMaksymalnaCena.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.nMaksymalnaCena.Name = "nMaksymalnaCena";
			this.nMaksymalnaCena.Size = new System.Drawing.Size(120, 22);
			this.nMaksymalnaCena.TabIndex = 3;
			this.nMaksymalnaCena.Tag = "yyGS";
			// 
			// cDomyslniePLU
			// 
			this.cDomyslniePLU.AutoSize = true;
			this.cDomyslniePLU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cDomyslniePLU.ForeColor = System.Drawing.Color.Yellow;
			this.cDomyslniePLU.Location = new System.Drawing.Point(587, 350);
			this.cDomyslniePLU.Name = "cDomyslniePLU";
			this.cDomyslniePLU.Size = new System.Drawing.Size(199, 20);
			this.cDomyslniePLU.TabIndex = 22;
			this.cDomyslniePLU.Tag = "yya.";
			this.cDomyslniePLU.Text = "Domyślnie sprzedaż PLU";
			this.cDomyslniePLU.UseVisualStyleBackColor = true;
			// 
			// cDrukujStawkiNaParagonie
			// 
			this.cDrukujStawkiNaParagonie.AutoSize = true;
			this.cDrukujStawkiNaParagonie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cDrukujStawkiNaParagonie.ForeColor = System.Drawing.Color.Yellow;
			this.cDrukujStawkiNaParagonie.Location = new System.Drawing.Point(587, 312);
			this.cDrukujStawkiNaParagonie.Name = "cDrukujStawkiNaParagonie";
			this.cDrukujStawkiNaParagonie.Size = new System.Drawing.Size(273, 20);
			this.cDrukujStawkiNaParagonie.TabIndex = 21;
			this.cDrukujStawkiNaParagonie.Tag = "yaa\'";
			this.cDrukujStawkiNaParagonie.Text = "Drukuj stawki podatku na paragonie";
			this.cDrukujStawkiNaParagonie.UseVisualStyleBackColor = true;
			// 
			// cSprawdzajMaksymalneSumy
			// 
			this.cSprawdzajMaksymalneSumy.AutoSize = true;
			this.cSprawdzajMaksymalneSumy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cSprawdzajMaksymalneSumy.ForeColor = System.Drawing.Color.Yellow;
			this.cSprawdzajMaksymalneSumy.Location = new System.Drawing.Point(20, 273);
			this.cSprawdzajMaksymalneSumy.Name = "cSprawdzajMaksymalneSumy";
			this.cSprawdzajMaksymalneSumy.Size = new System.Drawing.Size(229, 20);
			this.cSprawdzajMaksymalneSumy.TabIndex = 11;
			this.cSprawdzajMaksymalneSumy.Tag = "yaa\'";
			this.cSprawdzajMaksymalneSumy.Text = "Sprawdzaj maksymalne sumy";
			this.cSprawdzajMaksymalneSumy.UseVisualStyleBackColor = true;
			// 
			// cZezwalajNaZerowaCeneTowaruWiazanego
			// 
			this.cZezwalajNaZerowaCeneTowaruWiazanego.AutoSize = true;
			this.cZezwalajNaZerowaCeneTowaruWiazanego.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cZezwalajNaZerowaCeneTowaruWiazanego.ForeColor = System.Drawing.Color.Yellow;
			this.cZezwalajNaZerowaCeneTowaruWiazanego.Location = new System.Drawing.Point(587, 276);
			this.cZezwalajNaZerowaCeneTowaruWiazanego.Name = "cZezwalajNaZerowaCeneTowaruWiazanego";
			this.cZezwalajNaZerowaCeneTowaruWiazanego.Size = new System.Drawing.Size(326, 20);
			this.cZezwalajNaZerowaCeneTowaruWiazanego.TabIndex = 20;
			this.cZezwalajNaZerowaCeneTowaruWiazanego.Tag = "yaa\'";
			this.cZezwalajNaZerowaCeneTowaruWiazanego.Text = "Zezwalaj na zerową cenę towaru wiązanego";
			this.cZezwalajNaZerowaCeneTowaruWiazanego.UseVisualStyleBackColor = true;
			// 
			// cDrukujNumerAlboKod
			// 
			this.cDrukujNumerAlboKod.AutoSize = true;
			this.cDrukujNumerAlboKod.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cDrukujNumerAlboKod.ForeColor = System.Drawing.Color.Yellow;
			this.cDrukujNumerAlboKod.Location = new System.Drawing.Point(20, 312);
			this.cDrukujNumerAlboKod.Name = "cDrukujNumerAlboKod";
			this.cDrukujNumerAlboKod.Size = new System.Drawing.Size(321, 20);
			this.cDrukujNumerAlboKod.TabIndex = 12;
			this.cDrukujNumerAlboKod.Tag = "yaa\'";
			this.cDrukujNumerAlboKod.Text = "Drukuj do towaru numer albo kod kreskowy";
			this.cDrukujNumerAlboKod.UseVisualStyleBackColor = true;
			// 
			// cDrukujInformacjeOPrzegladzieNaParagonie
			// 
			this.cDrukujInformacjeOPrzegladzieNaParagonie.AutoSize = true;
			this.cDrukujInformacjeOPrzegladzieNaParagonie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cDrukujInformacjeOPrzegladzieNaParagonie.ForeColor = System.Drawing.Color.Yellow;
			this.cDrukujInformacjeOPrzegladzieNaParagonie.Location = new System.Drawing.Point(587, 237);
			this.cDrukujInformacjeOPrzegladzieNaParagonie.Name = "cDrukujInformacjeOPrzegladzieNaParagonie";
			this.cDrukujInformacjeOPrzegladzieNaParagonie.Size = new System.Drawing.Size(397, 20);
			this.cDrukujInformacjeOPrzegladzieNaParagonie.TabIndex = 19;
			this.cDrukujInformacjeOPrzegladzieNaParagonie.Tag = "yaa\'";
			this.cDrukujInformacjeOPrzegladzieNaParagonie.Text = "Drukuj informację o przeglądzie na każdym paragonie";
			this.cDrukujInformacjeOPrzegladzieNaParagonie.UseVisualStyleBackColor = true;
			// 
			// cDozwoloneUzycieWalut
			// 
			this.cDozwoloneUzycieWalut.AutoSize = true;
			this.cDozwoloneUzycieWalut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cDozwoloneUzycieWalut.ForeColor = System.Drawing.Color.Yellow;
			this.cDozwoloneUzycieWalut.Location = new System.Drawing.Point(308, 273);
			this.cDozwoloneUzycieWalut.Name = "cDozwoloneUzycieWalut";
			this.cDozwoloneUzycieWalut.Size = new System.Drawing.Size(189, 20);
			this.cDozwoloneUzycieWalut.TabIndex = 16;
			this.cDozwoloneUzycieWalut.Tag = "yaa\'";
			this.cDozwoloneUzycieWalut.Text = "Dozwolone użycie walut";
			this.cDozwoloneUzycieWalut.UseVisualStyleBackColor = true;
			// 
			// cNieDodawajLicznikowParagonowDoDepartamentow
			// 
			this.cNieDodawajLicznikowParagonowDoDepartamentow.AutoSize = true;
			this.cNieDodawajLicznikowParagonowDoDepartamentow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cNieDodawajLicznikowParagonowDoDepartamentow.ForeColor = System.Drawing.Color.Yellow;
			this.cNieDodawajLicznikowParagonowDoDepartamentow.Location = new System.Drawing.Point(587, 202);
			this.cNieDodawajLicznikowParagonowDoDepartamentow.Name = "cNieDodawajLicznikowParagonowDoDepartamentow";
			this.cNieDodawajLicznikowParagonowDoDepartamentow.Size = new System.Drawing.Size(458, 20);
			this.cNieDodawajLicznikowParagonowDoDepartamentow.TabIndex = 18;
			this.cNieDodawajLicznikowParagonowDoDepartamentow.Tag = "yaa\'";
			this.cNieDodawajLicznikowParagonowDoDepartamentow.Text = "Nie dodawaj liczników paragonów do liczników departamentów";
			this.cNieDodawajLicznikowParagonowDoDepartamentow.UseVisualStyleBackColor = true;
			// 
			// cArtykulywStawceDMogaByRabatowane
			// 
			this.cArtykulywStawceDMogaByRabatowane.AutoSize = true;
			this.cArtykulywStawceDMogaByRabatowane.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cArtykulywStawceDMogaByRabatowane.ForeColor = System.Drawing.Color.Yellow;
			this.cArtykulywStawceDMogaByRabatowane.Location = new System.Drawing.Point(587, 166);
			this.cArtykulywStawceDMogaByRabatowane.Name = "cArtykulywStawceDMogaByRabatowane";
			this.cArtykulywStawceDMogaByRabatowane.Size = new System.Drawing.Size(431, 20);
			this.cArtykulywStawceDMogaByRabatowane.TabIndex = 17;
			this.cArtykulywStawceDMogaByRabatowane.Tag = "yaa\'";
			this.cArtykulywStawceDMogaByRabatowane.Text = "Artykuły w stawce D mogabyc poddane rabatowi/narzutowi";
			this.cArtykulywStawceDMogaByRabatowane.UseVisualStyleBackColor = true;
			// 
			// gTrybSprzedazy
			// 
			this.gTrybSprzedazy.Controls.Add(this.rSzybkaSprzedaz);
			this.gTrybSprzedazy.Controls.Add(this.rSprzedazNormalna);
			this.gTrybSprzedazy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.gTrybSprzedazy.ForeColor = System.Drawing.Color.Yellow;
			this.gTrybSprzedazy.Location = new System.Drawing.Point(529, 19);
			this.gTrybSprzedazy.Name = "gTrybSprzedazy";
			this.gTrybSprzedazy.Size = new System.Drawing.Size(275, 73);
			this.gTrybSprzedazy.TabIndex = 8;
			this.gTrybSprzedazy.TabStop = false;
			this.gTrybSprzedazy.Text = "Domyślny tryb sprzedaży";
			// 
			// rSzybkaSprzedaz
			// 
			this.rSzybkaSprzedaz.AutoSize = true;
			this.rSzybkaSprzedaz.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rSzybkaSprzedaz.ForeColor = System.Drawing.Color.Yellow;
			this.rSzybkaSprzedaz.Location = new System.Drawing.Point(9, 42);
			this.rSzybkaSprzedaz.Name = "rSzybkaSprzedaz";
			this.rSzybkaSprzedaz.Size = new System.Drawing.Size(143, 20);
			this.rSzybkaSprzedaz.TabIndex = 1;
			this.rSzybkaSprzedaz.TabStop = true;
			this.rSzybkaSprzedaz.Tag = "yycG2";
			this.rSzybkaSprzedaz.Text = "Szybka sprzedaż";
			this.rSzybkaSprzedaz.UseVisualStyleBackColor = true;
			// 
			// rSprzedazNormalna
			// 
			this.rSprzedazNormalna.AutoSize = true;
			this.rSprzedazNormalna.Checked = true;
			this.rSprzedazNormalna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rSprzedazNormalna.ForeColor = System.Drawing.Color.Yellow;
			this.rSprzedazNormalna.Location = new System.Drawing.Point(9, 16);
			this.rSprzedazNormalna.Name = "rSprzedazNormalna";
			this.rSprzedazNormalna.Size = new System.Drawing.Size(158, 20);
			this.rSprzedazNormalna.TabIndex = 0;
			this.rSprzedazNormalna.TabStop = true;
			this.rSprzedazNormalna.Tag = "yycG1";
			this.rSprzedazNormalna.Text = "Sprzedaż normalna";
			this.rSprzedazNormalna.UseVisualStyleBackColor = true;
			// 
			// mLabel5
			// 
			this.mLabel5.AutoSize = true;
			this.mLabel5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mLabel5.ForeColor = System.Drawing.Color.Yellow;
			this.mLabel5.Location = new System.Drawing.Point(391, 130);
			this.mLabel5.Name = "mLabel5";
			this.mLabel5.Size = new System.Drawing.Size(20, 16);
			this.mLabel5.TabIndex = 62;
			this.mLabel5.Text = "%";
			// 
			// mLabel4
			// 
			this.mLabel4.AutoSize = true;
			this.mLabel4.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.mLabel4.ForeColor = System.Drawing.Color.Yellow;
			this.mLabel4.Location = new System.Drawing.Point(391, 102);
			this.mLabel4.Name = "mLabel4";
			this.mLabel4.Size = new System.Drawing.Size(20, 16);
			this.mLabel4.TabIndex = 61;
			this.mLabel4.Text = "%";
			// 
			// nMaksymalnyRabat
			// 
			this.nMaksymalnyRabat.BackColor = System.Drawing.Color.Black;
			this.nMaksymalnyRabat.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nMaksymalnyRabat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nMaksymalnyRabat.ForeColor = System.Drawing.Color.Yellow;
			this.nMaksymalnyRabat.Location = new System.Drawing.Point(314, 100);
			this.nMaksymalnyRabat.Name = "nMaksymalnyRabat";
			this.nMaksymalnyRabat.Size = new System.Drawing.Size(71, 22);
			this.nMaksymalnyRabat.TabIndex = 5;
			this.nMaksymalnyRabat.Tag = "yyGQ";
			this.nMaksymalnyRabat.Value = new decimal(new int[] {
            100,
            0,
            0,
            65536});
			// 
			// lOgraniczenieNarzutu
			// 
			this.lOgraniczenieNarzutu.AutoSize = true;
			this.lOgraniczenieNarzutu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lOgraniczenieNarzutu.ForeColor = System.Drawing.Color.Yellow;
			this.lOgraniczenieNarzutu.Location = new System.Drawing.Point(17, 130);
			this.lOgraniczenieNarzutu.Name = "lOgraniczenieNarzutu";
			this.lOgraniczenieNarzutu.Size = new System.Drawing.Size(138, 16);
			this.lOgraniczenieNarzutu.TabIndex = 58;
			this.lOgraniczenieNarzutu.Text = "Maksymalny narzut";
			// 
			// nMaksymalnyNarzut
			// 
			this.nMaksymalnyNarzut.BackColor = System.Drawing.Color.Black;
			this.nMaksymalnyNarzut.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nMaksymalnyNarzut.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nMaksymalnyNarzut.ForeColor = System.Drawing.Color.Yellow;
			this.nMaksymalnyNarzut.Location = new System.Drawing.Point(314, 128);
			this.nMaksymalnyNarzut.Name = "nMaksymalnyNarzut";
			this.nMaksymalnyNarzut.Size = new System.Drawing.Size(71, 22);
			this.nMaksymalnyNarzut.TabIndex = 6;
			this.nMaksymalnyNarzut.Tag = "yyGR";
			this.nMaksymalnyNarzut.Value = new decimal(new int[] {
            100,
            0,
            0,
            65536});
			// 
			// lOgraniczenieRabatu
			// 
			this.lOgraniczenieRabatu.AutoSize = true;
			this.lOgraniczenieRabatu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lOgraniczenieRabatu.ForeColor = System.Drawing.Color.Yellow;
			this.lOgraniczenieRabatu.Location = new System.Drawing.Point(17, 102);
			this.lOgraniczenieRabatu.Name = "lOgraniczenieRabatu";
			this.lOgraniczenieRabatu.Size = new System.Drawing.Size(133, 16);
			this.lOgraniczenieRabatu.TabIndex = 55;
			this.lOgraniczenieRabatu.Text = "Maksymalny rabat";
			// 
			// cWylogowaniePoParagonie
			// 
			this.cWylogowaniePoParagonie.AutoSize = true;
			this.cWylogowaniePoParagonie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cWylogowaniePoParagonie.ForeColor = System.Drawing.Color.Yellow;
			this.cWylogowaniePoParagonie.Location = new System.Drawing.Point(308, 238);
			this.cWylogowaniePoParagonie.Name = "cWylogowaniePoParagonie";
			this.cWylogowaniePoParagonie.Size = new System.Drawing.Size(216, 20);
			this.cWylogowaniePoParagonie.TabIndex = 15;
			this.cWylogowaniePoParagonie.Tag = "yaa\'";
			this.cWylogowaniePoParagonie.Text = "Wylogowanie po paragonie";
			this.cWylogowaniePoParagonie.UseVisualStyleBackColor = true;
			// 
			// cObowiazekWpisania
			// 
			this.cObowiazekWpisania.AutoSize = true;
			this.cObowiazekWpisania.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cObowiazekWpisania.ForeColor = System.Drawing.Color.Yellow;
			this.cObowiazekWpisania.Location = new System.Drawing.Point(20, 238);
			this.cObowiazekWpisania.Name = "cObowiazekWpisania";
			this.cObowiazekWpisania.Size = new System.Drawing.Size(224, 20);
			this.cObowiazekWpisania.TabIndex = 10;
			this.cObowiazekWpisania.Tag = "yaa$";
			this.cObowiazekWpisania.Text = "Obowiązek wpisania zapłaty";
			this.cObowiazekWpisania.UseVisualStyleBackColor = true;
			// 
			// cZmiennaCena
			// 
			this.cZmiennaCena.AutoSize = true;
			this.cZmiennaCena.Checked = true;
			this.cZmiennaCena.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cZmiennaCena.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cZmiennaCena.ForeColor = System.Drawing.Color.Yellow;
			this.cZmiennaCena.Location = new System.Drawing.Point(20, 202);
			this.cZmiennaCena.Name = "cZmiennaCena";
			this.cZmiennaCena.Size = new System.Drawing.Size(123, 20);
			this.cZmiennaCena.TabIndex = 9;
			this.cZmiennaCena.Tag = "yaa#";
			this.cZmiennaCena.Text = "Zmienna cena";
			this.cZmiennaCena.UseVisualStyleBackColor = true;
			// 
			// labelMaxSumaNaParagon
			// 
			this.labelMaxSumaNaParagon.AutoSize = true;
			this.labelMaxSumaNaParagon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelMaxSumaNaParagon.ForeColor = System.Drawing.Color.Yellow;
			this.labelMaxSumaNaParagon.Location = new System.Drawing.Point(17, 15);
			this.labelMaxSumaNaParagon.Name = "labelMaxSumaNaParagon";
			this.labelMaxSumaNaParagon.Size = new System.Drawing.Size(218, 16);
			this.labelMaxSumaNaParagon.TabIndex = 6;
			this.labelMaxSumaNaParagon.Text = "Maksymalna suma na paragon";
			// 
			// nMaksymalnaSumaNaParagon
			// 
			this.nMaksymalnaSumaNaParagon.BackColor = System.Drawing.Color.Black;
			this.nMaksymalnaSumaNaParagon.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.nMaksymalnaSumaNaParagon.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.nMaksymalnaSumaNaParagon.ForeColor = System.Drawing.Color.Yellow;
			this.nMaksymalnaSumaNaParagon.Location = new System.Drawing.Point(314, 11);
			this.nMaksymalnaSumaNaParagon.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            0});
			this.nMaksymalnaSumaNaParagon.Name = "nMaksymalnaSumaNaParagon";
			this.nMaksymalnaSumaNaParagon.Size = new System.Drawing.Size(120, 22);
			this.nMaksymalnaSumaNaParagon.TabIndex = 2;
			this.nMaksymalnaSumaNaParagon.Tag = "yabC";
			// 
			// bDodatkiParagonowe
			// 
			this.bDodatkiParagonowe.AutoSize = true;
			this.bDodatkiParagonowe.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bDodatkiParagonowe.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bDodatkiParagonowe.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.bDodatkiParagonowe.ForeColor = System.Drawing.Color.Yellow;
			this.bDodatkiParagonowe.Location = new System.Drawing.Point(44, 385);
			this.bDodatkiParagonowe.Name = "bDodatkiParagonowe";
			this.bDodatkiParagonowe.Size = new System.Drawing.Size(164, 28);
			this.bDodatkiParagonowe.TabIndex = 50;
			this.bDodatkiParagonowe.Text = "&Dodatki paragonowe";
			this.bDodatkiParagonowe.UseVisualStyleBackColor = false;
			this.bDodatkiParagonowe.Click += new System.EventHandler(this.pDodatki_Click);
			// 
			// taby
			// 
			this.taby.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.taby.Controls.Add(this.tabUstawieniaParagonu);
			this.taby.Controls.Add(this.tabUstawieniaKodow);
			this.taby.Controls.Add(this.tabUstawieniaWyswietlaczy);
			this.taby.Controls.Add(this.tabUstawieniaOgolne);
			this.taby.Controls.Add(this.tabUstawieniaLacznosci);
			this.taby.Controls.Add(this.tabUstawieniaUslug);
			this.taby.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.taby.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.taby.Location = new System.Drawing.Point(2, 30);
			this.taby.Multiline = true;
			this.taby.Name = "taby";
			this.taby.SelectedIndex = 0;
			this.taby.Size = new System.Drawing.Size(1079, 495);
			this.taby.TabIndex = 3;
			// 
			// tabUstawieniaLacznosci
			// 
			this.tabUstawieniaLacznosci.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.tabUstawieniaLacznosci.Controls.Add(this.tabLacznosci);
			this.tabUstawieniaLacznosci.Location = new System.Drawing.Point(4, 28);
			this.tabUstawieniaLacznosci.Name = "tabUstawieniaLacznosci";
			this.tabUstawieniaLacznosci.Size = new System.Drawing.Size(1071, 463);
			this.tabUstawieniaLacznosci.TabIndex = 6;
			this.tabUstawieniaLacznosci.Text = "Ustawienia łączności";
			// 
			// tabLacznosci
			// 
			this.tabLacznosci.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabLacznosci.Controls.Add(this.tabLacznosciEthernet);
			this.tabLacznosci.Controls.Add(this.tabLacznosciRS);
			this.tabLacznosci.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabLacznosci.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.tabLacznosci.Location = new System.Drawing.Point(0, 0);
			this.tabLacznosci.Name = "tabLacznosci";
			this.tabLacznosci.SelectedIndex = 0;
			this.tabLacznosci.Size = new System.Drawing.Size(1071, 463);
			this.tabLacznosci.TabIndex = 0;
			// 
			// tabLacznosciEthernet
			// 
			this.tabLacznosciEthernet.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.tabLacznosciEthernet.Controls.Add(this.tOnlineLANDNS2);
			this.tabLacznosciEthernet.Controls.Add(this.lOnlineEthernetDNS2);
			this.tabLacznosciEthernet.Controls.Add(this.bOnlineLANPobierzUstawienia);
			this.tabLacznosciEthernet.Controls.Add(this.tOnlineLANDNS1);
			this.tabLacznosciEthernet.Controls.Add(this.tOnlineLANBrama);
			this.tabLacznosciEthernet.Controls.Add(this.tOnlineLANMaska);
			this.tabLacznosciEthernet.Controls.Add(this.tOnlineLANIP);
			this.tabLacznosciEthernet.Controls.Add(this.lOnlineEthernetDNS1);
			this.tabLacznosciEthernet.Controls.Add(this.lOnlineEthernetIP);
			this.tabLacznosciEthernet.Controls.Add(this.lOnlineEthernetBrama);
			this.tabLacznosciEthernet.Controls.Add(this.lOnlineEthernetMaska);
			this.tabLacznosciEthernet.Controls.Add(this.cOnlineLANDHCPWlaczone);
			this.tabLacznosciEthernet.Location = new System.Drawing.Point(4, 28);
			this.tabLacznosciEthernet.Name = "tabLacznosciEthernet";
			this.tabLacznosciEthernet.Padding = new System.Windows.Forms.Padding(3);
			this.tabLacznosciEthernet.Size = new System.Drawing.Size(1063, 431);
			this.tabLacznosciEthernet.TabIndex = 0;
			this.tabLacznosciEthernet.Text = "Ethernet";
			// 
			// tOnlineLANDNS2
			// 
			this.tOnlineLANDNS2.AsciiOnly = true;
			this.tOnlineLANDNS2.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.tOnlineLANDNS2.Location = new System.Drawing.Point(149, 171);
			this.tOnlineLANDNS2.Mask = pustyIP;
			this.tOnlineLANDNS2.Name = "tOnlineLANDNS2";
			this.tOnlineLANDNS2.Size = new System.Drawing.Size(163, 22);
			this.tOnlineLANDNS2.TabIndex = 80;
			this.tOnlineLANDNS2.Text = "000000000000";
			this.tOnlineLANDNS2.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lOnlineEthernetDNS2
			// 
			this.lOnlineEthernetDNS2.AutoSize = true;
			this.lOnlineEthernetDNS2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lOnlineEthernetDNS2.ForeColor = System.Drawing.Color.Yellow;
			this.lOnlineEthernetDNS2.Location = new System.Drawing.Point(45, 175);
			this.lOnlineEthernetDNS2.Name = "lOnlineEthernetDNS2";
			this.lOnlineEthernetDNS2.Size = new System.Drawing.Size(47, 16);
			this.lOnlineEthernetDNS2.TabIndex = 79;
			this.lOnlineEthernetDNS2.Text = "DNS2";
			// 
			// bOnlineLANPobierzUstawienia
			// 
			this.bOnlineLANPobierzUstawienia.AutoSize = true;
			this.bOnlineLANPobierzUstawienia.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bOnlineLANPobierzUstawienia.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bOnlineLANPobierzUstawienia.ForeColor = System.Drawing.Color.Yellow;
			this.bOnlineLANPobierzUstawienia.Location = new System.Drawing.Point(49, 223);
			this.bOnlineLANPobierzUstawienia.Name = "bOnlineLANPobierzUstawienia";
			this.bOnlineLANPobierzUstawienia.Size = new System.Drawing.Size(150, 44);
			this.bOnlineLANPobierzUstawienia.TabIndex = 78;
			this.bOnlineLANPobierzUstawienia.Text = "Pobierz &ustawienia\r\ntego komputera";
			this.bOnlineLANPobierzUstawienia.UseVisualStyleBackColor = false;
			this.bOnlineLANPobierzUstawienia.Click += new System.EventHandler(this.bOnlineLANPobierzUstawienia_Click);
			// 
			// tOnlineLANDNS1
			// 
			this.tOnlineLANDNS1.AsciiOnly = true;
			this.tOnlineLANDNS1.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.tOnlineLANDNS1.Location = new System.Drawing.Point(149, 142);
			this.tOnlineLANDNS1.Mask = pustyIP;
			this.tOnlineLANDNS1.Name = "tOnlineLANDNS1";
			this.tOnlineLANDNS1.Size = new System.Drawing.Size(163, 22);
			this.tOnlineLANDNS1.TabIndex = 77;
			this.tOnlineLANDNS1.Text = "000000000000";
			this.tOnlineLANDNS1.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tOnlineLANBrama
			// 
			this.tOnlineLANBrama.AsciiOnly = true;
			this.tOnlineLANBrama.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.tOnlineLANBrama.Location = new System.Drawing.Point(149, 114);
			this.tOnlineLANBrama.Mask = pustyIP;
			this.tOnlineLANBrama.Name = "tOnlineLANBrama";
			this.tOnlineLANBrama.Size = new System.Drawing.Size(163, 22);
			this.tOnlineLANBrama.TabIndex = 76;
			this.tOnlineLANBrama.Text = "000000000000";
			this.tOnlineLANBrama.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tOnlineLANMaska
			// 
			this.tOnlineLANMaska.AsciiOnly = true;
			this.tOnlineLANMaska.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.tOnlineLANMaska.Location = new System.Drawing.Point(149, 86);
			this.tOnlineLANMaska.Mask = pustyIP;
			this.tOnlineLANMaska.Name = "tOnlineLANMaska";
			this.tOnlineLANMaska.Size = new System.Drawing.Size(163, 22);
			this.tOnlineLANMaska.TabIndex = 75;
			this.tOnlineLANMaska.Text = "000000000000";
			this.tOnlineLANMaska.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// tOnlineLANIP
			// 
			this.tOnlineLANIP.AsciiOnly = true;
			this.tOnlineLANIP.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
			this.tOnlineLANIP.Location = new System.Drawing.Point(149, 58);
			this.tOnlineLANIP.Mask = pustyIP;
			this.tOnlineLANIP.Name = "tOnlineLANIP";
			this.tOnlineLANIP.Size = new System.Drawing.Size(163, 22);
			this.tOnlineLANIP.TabIndex = 74;
			this.tOnlineLANIP.Text = "000000000000";
			this.tOnlineLANIP.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			// 
			// lOnlineEthernetDNS1
			// 
			this.lOnlineEthernetDNS1.AutoSize = true;
			this.lOnlineEthernetDNS1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lOnlineEthernetDNS1.ForeColor = System.Drawing.Color.Yellow;
			this.lOnlineEthernetDNS1.Location = new System.Drawing.Point(45, 146);
			this.lOnlineEthernetDNS1.Name = "lOnlineEthernetDNS1";
			this.lOnlineEthernetDNS1.Size = new System.Drawing.Size(47, 16);
			this.lOnlineEthernetDNS1.TabIndex = 73;
			this.lOnlineEthernetDNS1.Text = "DNS1";
			// 
			// lOnlineEthernetIP
			// 
			this.lOnlineEthernetIP.AutoSize = true;
			this.lOnlineEthernetIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lOnlineEthernetIP.ForeColor = System.Drawing.Color.Yellow;
			this.lOnlineEthernetIP.Location = new System.Drawing.Point(44, 61);
			this.lOnlineEthernetIP.Name = "lOnlineEthernetIP";
			this.lOnlineEthernetIP.Size = new System.Drawing.Size(21, 16);
			this.lOnlineEthernetIP.TabIndex = 72;
			this.lOnlineEthernetIP.Text = "IP";
			// 
			// lOnlineEthernetBrama
			// 
			this.lOnlineEthernetBrama.AutoSize = true;
			this.lOnlineEthernetBrama.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lOnlineEthernetBrama.ForeColor = System.Drawing.Color.Yellow;
			this.lOnlineEthernetBrama.Location = new System.Drawing.Point(44, 114);
			this.lOnlineEthernetBrama.Name = "lOnlineEthernetBrama";
			this.lOnlineEthernetBrama.Size = new System.Drawing.Size(52, 16);
			this.lOnlineEthernetBrama.TabIndex = 71;
			this.lOnlineEthernetBrama.Text = "Brama";
			// 
			// lOnlineEthernetMaska
			// 
			this.lOnlineEthernetMaska.AutoSize = true;
			this.lOnlineEthernetMaska.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lOnlineEthernetMaska.ForeColor = System.Drawing.Color.Yellow;
			this.lOnlineEthernetMaska.Location = new System.Drawing.Point(44, 85);
			this.lOnlineEthernetMaska.Name = "lOnlineEthernetMaska";
			this.lOnlineEthernetMaska.Size = new System.Drawing.Size(53, 16);
			this.lOnlineEthernetMaska.TabIndex = 70;
			this.lOnlineEthernetMaska.Text = "Maska";
			// 
			// cOnlineLANDHCPWlaczone
			// 
			this.cOnlineLANDHCPWlaczone.AutoSize = true;
			this.cOnlineLANDHCPWlaczone.Checked = true;
			this.cOnlineLANDHCPWlaczone.CheckState = System.Windows.Forms.CheckState.Checked;
			this.cOnlineLANDHCPWlaczone.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cOnlineLANDHCPWlaczone.ForeColor = System.Drawing.Color.Yellow;
			this.cOnlineLANDHCPWlaczone.Location = new System.Drawing.Point(49, 17);
			this.cOnlineLANDHCPWlaczone.Margin = new System.Windows.Forms.Padding(0);
			this.cOnlineLANDHCPWlaczone.Name = "cOnlineLANDHCPWlaczone";
			this.cOnlineLANDHCPWlaczone.Size = new System.Drawing.Size(139, 20);
			this.cOnlineLANDHCPWlaczone.TabIndex = 69;
			this.cOnlineLANDHCPWlaczone.Tag = "xhq!";
			this.cOnlineLANDHCPWlaczone.Text = "DHCP włączone";
			this.cOnlineLANDHCPWlaczone.UseVisualStyleBackColor = true;
			// 
			// tabLacznosciRS
			// 
			this.tabLacznosciRS.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.tabLacznosciRS.Controls.Add(this.cOnlineRSParzystosc);
			this.tabLacznosciRS.Controls.Add(this.lOnlineRSParzystosc);
			this.tabLacznosciRS.Controls.Add(this.cOnlineRSPredkosc);
			this.tabLacznosciRS.Controls.Add(this.lOnlineRSPredkosc);
			this.tabLacznosciRS.Location = new System.Drawing.Point(4, 28);
			this.tabLacznosciRS.Name = "tabLacznosciRS";
			this.tabLacznosciRS.Padding = new System.Windows.Forms.Padding(3);
			this.tabLacznosciRS.Size = new System.Drawing.Size(1063, 431);
			this.tabLacznosciRS.TabIndex = 1;
			this.tabLacznosciRS.Text = "RS";
			// 
			// cOnlineRSParzystosc
			// 
			this.cOnlineRSParzystosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cOnlineRSParzystosc.BackColor = System.Drawing.Color.Black;
			this.cOnlineRSParzystosc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cOnlineRSParzystosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cOnlineRSParzystosc.ForeColor = System.Drawing.Color.Yellow;
			this.cOnlineRSParzystosc.FormattingEnabled = true;
			this.cOnlineRSParzystosc.ItemHeight = 16;
			this.cOnlineRSParzystosc.Location = new System.Drawing.Point(222, 58);
			this.cOnlineRSParzystosc.Name = "cOnlineRSParzystosc";
			this.cOnlineRSParzystosc.Size = new System.Drawing.Size(197, 24);
			this.cOnlineRSParzystosc.TabIndex = 84;
			// 
			// lOnlineRSParzystosc
			// 
			this.lOnlineRSParzystosc.AutoSize = true;
			this.lOnlineRSParzystosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lOnlineRSParzystosc.ForeColor = System.Drawing.Color.Yellow;
			this.lOnlineRSParzystosc.Location = new System.Drawing.Point(49, 58);
			this.lOnlineRSParzystosc.Name = "lOnlineRSParzystosc";
			this.lOnlineRSParzystosc.Size = new System.Drawing.Size(83, 16);
			this.lOnlineRSParzystosc.TabIndex = 83;
			this.lOnlineRSParzystosc.Text = "Parzystość";
			// 
			// cOnlineRSPredkosc
			// 
			this.cOnlineRSPredkosc.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cOnlineRSPredkosc.BackColor = System.Drawing.Color.Black;
			this.cOnlineRSPredkosc.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cOnlineRSPredkosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cOnlineRSPredkosc.ForeColor = System.Drawing.Color.Yellow;
			this.cOnlineRSPredkosc.FormattingEnabled = true;
			this.cOnlineRSPredkosc.ItemHeight = 16;
			this.cOnlineRSPredkosc.Items.AddRange(new object[] {
            "9600",
            "19200",
            "28800",
            "38400",
            "57600",
            "115200"});
			this.cOnlineRSPredkosc.Location = new System.Drawing.Point(222, 28);
			this.cOnlineRSPredkosc.Name = "cOnlineRSPredkosc";
			this.cOnlineRSPredkosc.Size = new System.Drawing.Size(197, 24);
			this.cOnlineRSPredkosc.TabIndex = 82;
			// 
			// lOnlineRSPredkosc
			// 
			this.lOnlineRSPredkosc.AutoSize = true;
			this.lOnlineRSPredkosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lOnlineRSPredkosc.ForeColor = System.Drawing.Color.Yellow;
			this.lOnlineRSPredkosc.Location = new System.Drawing.Point(49, 28);
			this.lOnlineRSPredkosc.Name = "lOnlineRSPredkosc";
			this.lOnlineRSPredkosc.Size = new System.Drawing.Size(73, 16);
			this.lOnlineRSPredkosc.TabIndex = 81;
			this.lOnlineRSPredkosc.Text = "Prędkość";
			// 
			// tabUstawieniaUslug
			// 
			this.tabUstawieniaUslug.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.tabUstawieniaUslug.Controls.Add(this.tabyInterfejsy);
			this.tabUstawieniaUslug.Location = new System.Drawing.Point(4, 28);
			this.tabUstawieniaUslug.Name = "tabUstawieniaUslug";
			this.tabUstawieniaUslug.Size = new System.Drawing.Size(1071, 463);
			this.tabUstawieniaUslug.TabIndex = 7;
			this.tabUstawieniaUslug.Text = "Ustawienia usług";
			// 
			// tabyInterfejsy
			// 
			this.tabyInterfejsy.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabyInterfejsy.Controls.Add(this.tabSocket);
			this.tabyInterfejsy.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabyInterfejsy.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.tabyInterfejsy.Location = new System.Drawing.Point(0, 0);
			this.tabyInterfejsy.Name = "tabyInterfejsy";
			this.tabyInterfejsy.SelectedIndex = 0;
			this.tabyInterfejsy.Size = new System.Drawing.Size(1071, 463);
			this.tabyInterfejsy.TabIndex = 1;
			// 
			// tabSocket
			// 
			this.tabSocket.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.tabSocket.Controls.Add(this.tabySocket);
			this.tabSocket.Location = new System.Drawing.Point(4, 28);
			this.tabSocket.Name = "tabSocket";
			this.tabSocket.Padding = new System.Windows.Forms.Padding(3);
			this.tabSocket.Size = new System.Drawing.Size(1063, 431);
			this.tabSocket.TabIndex = 0;
			this.tabSocket.Text = "Socket";
			// 
			// tabySocket
			// 
			this.tabySocket.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
			this.tabySocket.Controls.Add(this.tabPort1);
			this.tabySocket.Controls.Add(this.tabPort2);
			this.tabySocket.Controls.Add(this.tabPort3);
			this.tabySocket.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tabySocket.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
			this.tabySocket.Location = new System.Drawing.Point(3, 3);
			this.tabySocket.Name = "tabySocket";
			this.tabySocket.SelectedIndex = 0;
			this.tabySocket.Size = new System.Drawing.Size(1057, 425);
			this.tabySocket.TabIndex = 0;
			// 
			// tabPort1
			// 
			this.tabPort1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.tabPort1.Controls.Add(this.grupaSocket1Protokol);
			this.tabPort1.Controls.Add(this.grupaSocket1Usluga);
			this.tabPort1.Location = new System.Drawing.Point(4, 28);
			this.tabPort1.Name = "tabPort1";
			this.tabPort1.Padding = new System.Windows.Forms.Padding(3);
			this.tabPort1.Size = new System.Drawing.Size(1049, 393);
			this.tabPort1.TabIndex = 0;
			this.tabPort1.Text = "Port 1";
			// 
			// grupaSocket1Protokol
			// 
			this.grupaSocket1Protokol.Controls.Add(this.cSocket1Szyfrowanie);
			this.grupaSocket1Protokol.Controls.Add(this.cSocket1TrybSerwera);
			this.grupaSocket1Protokol.Controls.Add(this.tSocket1AdresSerwera);
			this.grupaSocket1Protokol.Controls.Add(this.lSocket1Serwer);
			this.grupaSocket1Protokol.Controls.Add(this.nSocket1NumerPortu);
			this.grupaSocket1Protokol.Controls.Add(this.lSocket1ProtokolPort);
			this.grupaSocket1Protokol.Enabled = false;
			this.grupaSocket1Protokol.ForeColor = System.Drawing.Color.Yellow;
			this.grupaSocket1Protokol.Location = new System.Drawing.Point(301, 16);
			this.grupaSocket1Protokol.Name = "grupaSocket1Protokol";
			this.grupaSocket1Protokol.Size = new System.Drawing.Size(248, 340);
			this.grupaSocket1Protokol.TabIndex = 5;
			this.grupaSocket1Protokol.TabStop = false;
			this.grupaSocket1Protokol.Text = "Protokół";
			// 
			// cSocket1Szyfrowanie
			// 
			this.cSocket1Szyfrowanie.AutoSize = true;
			this.cSocket1Szyfrowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cSocket1Szyfrowanie.ForeColor = System.Drawing.Color.Yellow;
			this.cSocket1Szyfrowanie.Location = new System.Drawing.Point(34, 225);
			this.cSocket1Szyfrowanie.Name = "cSocket1Szyfrowanie";
			this.cSocket1Szyfrowanie.Size = new System.Drawing.Size(107, 20);
			this.cSocket1Szyfrowanie.TabIndex = 36;
			this.cSocket1Szyfrowanie.Text = "szyfrowanie";
			this.cSocket1Szyfrowanie.UseVisualStyleBackColor = true;
			// 
			// cSocket1TrybSerwera
			// 
			this.cSocket1TrybSerwera.AutoSize = true;
			this.cSocket1TrybSerwera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cSocket1TrybSerwera.ForeColor = System.Drawing.Color.Yellow;
			this.cSocket1TrybSerwera.Location = new System.Drawing.Point(34, 102);
			this.cSocket1TrybSerwera.Name = "cSocket1TrybSerwera";
			this.cSocket1TrybSerwera.Size = new System.Drawing.Size(111, 20);
			this.cSocket1TrybSerwera.TabIndex = 35;
			this.cSocket1TrybSerwera.Text = "tryb serwera";
			this.cSocket1TrybSerwera.UseVisualStyleBackColor = true;
			// 
			// tSocket1AdresSerwera
			// 
			this.tSocket1AdresSerwera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tSocket1AdresSerwera.Location = new System.Drawing.Point(16, 161);
			this.tSocket1AdresSerwera.MaxLength = 63;
			this.tSocket1AdresSerwera.Name = "tSocket1AdresSerwera";
			this.tSocket1AdresSerwera.Size = new System.Drawing.Size(221, 22);
			this.tSocket1AdresSerwera.TabIndex = 34;
			this.tSocket1AdresSerwera.Tag = "xhrA";
			// 
			// lSocket1Serwer
			// 
			this.lSocket1Serwer.AutoSize = true;
			this.lSocket1Serwer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lSocket1Serwer.ForeColor = System.Drawing.Color.Yellow;
			this.lSocket1Serwer.Location = new System.Drawing.Point(27, 142);
			this.lSocket1Serwer.Name = "lSocket1Serwer";
			this.lSocket1Serwer.Size = new System.Drawing.Size(155, 16);
			this.lSocket1Serwer.TabIndex = 32;
			this.lSocket1Serwer.Text = "Serwer (IP lub nazwa)";
			// 
			// nSocket1NumerPortu
			// 
			this.nSocket1NumerPortu.BackColor = System.Drawing.Color.Black;
			this.nSocket1NumerPortu.ForeColor = System.Drawing.Color.Yellow;
			this.nSocket1NumerPortu.Location = new System.Drawing.Point(98, 67);
			this.nSocket1NumerPortu.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
			this.nSocket1NumerPortu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nSocket1NumerPortu.Name = "nSocket1NumerPortu";
			this.nSocket1NumerPortu.Size = new System.Drawing.Size(75, 22);
			this.nSocket1NumerPortu.TabIndex = 33;
			this.nSocket1NumerPortu.Value = new decimal(new int[] {
            1001,
            0,
            0,
            0});
			// 
			// lSocket1ProtokolPort
			// 
			this.lSocket1ProtokolPort.AutoSize = true;
			this.lSocket1ProtokolPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lSocket1ProtokolPort.ForeColor = System.Drawing.Color.Yellow;
			this.lSocket1ProtokolPort.Location = new System.Drawing.Point(27, 69);
			this.lSocket1ProtokolPort.Name = "lSocket1ProtokolPort";
			this.lSocket1ProtokolPort.Size = new System.Drawing.Size(35, 16);
			this.lSocket1ProtokolPort.TabIndex = 31;
			this.lSocket1ProtokolPort.Text = "Port";
			// 
			// grupaSocket1Usluga
			// 
			this.grupaSocket1Usluga.Controls.Add(this.rSocket1UslugaBrak);
			this.grupaSocket1Usluga.Controls.Add(this.rSocket1UslugaProtokol);
			this.grupaSocket1Usluga.ForeColor = System.Drawing.Color.Yellow;
			this.grupaSocket1Usluga.Location = new System.Drawing.Point(22, 16);
			this.grupaSocket1Usluga.Name = "grupaSocket1Usluga";
			this.grupaSocket1Usluga.Size = new System.Drawing.Size(248, 85);
			this.grupaSocket1Usluga.TabIndex = 4;
			this.grupaSocket1Usluga.TabStop = false;
			this.grupaSocket1Usluga.Text = "Usługa";
			// 
			// rSocket1UslugaBrak
			// 
			this.rSocket1UslugaBrak.AutoSize = true;
			this.rSocket1UslugaBrak.Checked = true;
			this.rSocket1UslugaBrak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rSocket1UslugaBrak.ForeColor = System.Drawing.Color.Yellow;
			this.rSocket1UslugaBrak.Location = new System.Drawing.Point(16, 26);
			this.rSocket1UslugaBrak.Name = "rSocket1UslugaBrak";
			this.rSocket1UslugaBrak.Size = new System.Drawing.Size(57, 20);
			this.rSocket1UslugaBrak.TabIndex = 3;
			this.rSocket1UslugaBrak.TabStop = true;
			this.rSocket1UslugaBrak.Text = "Brak";
			this.rSocket1UslugaBrak.UseVisualStyleBackColor = true;
			this.rSocket1UslugaBrak.CheckedChanged += new System.EventHandler(this.rSocket1UslugaBrak_CheckedChanged);
			// 
			// rSocket1UslugaProtokol
			// 
			this.rSocket1UslugaProtokol.AutoSize = true;
			this.rSocket1UslugaProtokol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rSocket1UslugaProtokol.ForeColor = System.Drawing.Color.Yellow;
			this.rSocket1UslugaProtokol.Location = new System.Drawing.Point(16, 52);
			this.rSocket1UslugaProtokol.Name = "rSocket1UslugaProtokol";
			this.rSocket1UslugaProtokol.Size = new System.Drawing.Size(86, 20);
			this.rSocket1UslugaProtokol.TabIndex = 0;
			this.rSocket1UslugaProtokol.TabStop = true;
			this.rSocket1UslugaProtokol.Text = "Protokół";
			this.rSocket1UslugaProtokol.UseVisualStyleBackColor = true;
			// 
			// tabPort2
			// 
			this.tabPort2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.tabPort2.Controls.Add(this.grupaSocket2Protokol);
			this.tabPort2.Controls.Add(this.grupaSocket2Usluga);
			this.tabPort2.Location = new System.Drawing.Point(4, 25);
			this.tabPort2.Name = "tabPort2";
			this.tabPort2.Padding = new System.Windows.Forms.Padding(3);
			this.tabPort2.Size = new System.Drawing.Size(1049, 396);
			this.tabPort2.TabIndex = 1;
			this.tabPort2.Text = "Port 2";
			// 
			// grupaSocket2Protokol
			// 
			this.grupaSocket2Protokol.Controls.Add(this.cSocket2Szyfrowanie);
			this.grupaSocket2Protokol.Controls.Add(this.cSocket2TrybSerwera);
			this.grupaSocket2Protokol.Controls.Add(this.tSocket2AdresSerwera);
			this.grupaSocket2Protokol.Controls.Add(this.lSocket2Serwer);
			this.grupaSocket2Protokol.Controls.Add(this.nSocket2NumerPortu);
			this.grupaSocket2Protokol.Controls.Add(this.lSocket2ProtokolPort);
			this.grupaSocket2Protokol.Enabled = false;
			this.grupaSocket2Protokol.ForeColor = System.Drawing.Color.Yellow;
			this.grupaSocket2Protokol.Location = new System.Drawing.Point(301, 16);
			this.grupaSocket2Protokol.Name = "grupaSocket2Protokol";
			this.grupaSocket2Protokol.Size = new System.Drawing.Size(248, 340);
			this.grupaSocket2Protokol.TabIndex = 12;
			this.grupaSocket2Protokol.TabStop = false;
			this.grupaSocket2Protokol.Text = "Protokół";
			// 
			// cSocket2Szyfrowanie
			// 
			this.cSocket2Szyfrowanie.AutoSize = true;
			this.cSocket2Szyfrowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cSocket2Szyfrowanie.ForeColor = System.Drawing.Color.Yellow;
			this.cSocket2Szyfrowanie.Location = new System.Drawing.Point(34, 225);
			this.cSocket2Szyfrowanie.Name = "cSocket2Szyfrowanie";
			this.cSocket2Szyfrowanie.Size = new System.Drawing.Size(107, 20);
			this.cSocket2Szyfrowanie.TabIndex = 36;
			this.cSocket2Szyfrowanie.Text = "szyfrowanie";
			this.cSocket2Szyfrowanie.UseVisualStyleBackColor = true;
			// 
			// cSocket2TrybSerwera
			// 
			this.cSocket2TrybSerwera.AutoSize = true;
			this.cSocket2TrybSerwera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cSocket2TrybSerwera.ForeColor = System.Drawing.Color.Yellow;
			this.cSocket2TrybSerwera.Location = new System.Drawing.Point(34, 102);
			this.cSocket2TrybSerwera.Name = "cSocket2TrybSerwera";
			this.cSocket2TrybSerwera.Size = new System.Drawing.Size(111, 20);
			this.cSocket2TrybSerwera.TabIndex = 35;
			this.cSocket2TrybSerwera.Text = "tryb serwera";
			this.cSocket2TrybSerwera.UseVisualStyleBackColor = true;
			// 
			// tSocket2AdresSerwera
			// 
			this.tSocket2AdresSerwera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tSocket2AdresSerwera.Location = new System.Drawing.Point(16, 161);
			this.tSocket2AdresSerwera.MaxLength = 63;
			this.tSocket2AdresSerwera.Name = "tSocket2AdresSerwera";
			this.tSocket2AdresSerwera.Size = new System.Drawing.Size(221, 22);
			this.tSocket2AdresSerwera.TabIndex = 34;
			this.tSocket2AdresSerwera.Tag = "xhrA";
			// 
			// lSocket2Serwer
			// 
			this.lSocket2Serwer.AutoSize = true;
			this.lSocket2Serwer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lSocket2Serwer.ForeColor = System.Drawing.Color.Yellow;
			this.lSocket2Serwer.Location = new System.Drawing.Point(27, 142);
			this.lSocket2Serwer.Name = "lSocket2Serwer";
			this.lSocket2Serwer.Size = new System.Drawing.Size(155, 16);
			this.lSocket2Serwer.TabIndex = 32;
			this.lSocket2Serwer.Text = "Serwer (IP lub nazwa)";
			// 
			// nSocket2NumerPortu
			// 
			this.nSocket2NumerPortu.BackColor = System.Drawing.Color.Black;
			this.nSocket2NumerPortu.ForeColor = System.Drawing.Color.Yellow;
			this.nSocket2NumerPortu.Location = new System.Drawing.Point(98, 67);
			this.nSocket2NumerPortu.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
			this.nSocket2NumerPortu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nSocket2NumerPortu.Name = "nSocket2NumerPortu";
			this.nSocket2NumerPortu.Size = new System.Drawing.Size(75, 22);
			this.nSocket2NumerPortu.TabIndex = 33;
			this.nSocket2NumerPortu.Value = new decimal(new int[] {
            1001,
            0,
            0,
            0});
			// 
			// lSocket2ProtokolPort
			// 
			this.lSocket2ProtokolPort.AutoSize = true;
			this.lSocket2ProtokolPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lSocket2ProtokolPort.ForeColor = System.Drawing.Color.Yellow;
			this.lSocket2ProtokolPort.Location = new System.Drawing.Point(27, 69);
			this.lSocket2ProtokolPort.Name = "lSocket2ProtokolPort";
			this.lSocket2ProtokolPort.Size = new System.Drawing.Size(35, 16);
			this.lSocket2ProtokolPort.TabIndex = 31;
			this.lSocket2ProtokolPort.Text = "Port";
			// 
			// grupaSocket2Usluga
			// 
			this.grupaSocket2Usluga.Controls.Add(this.rSocket2UslugaBrak);
			this.grupaSocket2Usluga.Controls.Add(this.rSocket2UslugaProtokol);
			this.grupaSocket2Usluga.ForeColor = System.Drawing.Color.Yellow;
			this.grupaSocket2Usluga.Location = new System.Drawing.Point(22, 16);
			this.grupaSocket2Usluga.Name = "grupaSocket2Usluga";
			this.grupaSocket2Usluga.Size = new System.Drawing.Size(248, 85);
			this.grupaSocket2Usluga.TabIndex = 8;
			this.grupaSocket2Usluga.TabStop = false;
			this.grupaSocket2Usluga.Text = "Usługa";
			// 
			// rSocket2UslugaBrak
			// 
			this.rSocket2UslugaBrak.AutoSize = true;
			this.rSocket2UslugaBrak.Checked = true;
			this.rSocket2UslugaBrak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rSocket2UslugaBrak.ForeColor = System.Drawing.Color.Yellow;
			this.rSocket2UslugaBrak.Location = new System.Drawing.Point(16, 26);
			this.rSocket2UslugaBrak.Name = "rSocket2UslugaBrak";
			this.rSocket2UslugaBrak.Size = new System.Drawing.Size(57, 20);
			this.rSocket2UslugaBrak.TabIndex = 3;
			this.rSocket2UslugaBrak.TabStop = true;
			this.rSocket2UslugaBrak.Text = "Brak";
			this.rSocket2UslugaBrak.UseVisualStyleBackColor = true;
			this.rSocket2UslugaBrak.CheckedChanged += new System.EventHandler(this.rSocket2UslugaBrak_CheckedChanged);
			// 
			// rSocket2UslugaProtokol
			// 
			this.rSocket2UslugaProtokol.AutoSize = true;
			this.rSocket2UslugaProtokol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rSocket2UslugaProtokol.ForeColor = System.Drawing.Color.Yellow;
			this.rSocket2UslugaProtokol.Location = new System.Drawing.Point(16, 52);
			this.rSocket2UslugaProtokol.Name = "rSocket2UslugaProtokol";
			this.rSocket2UslugaProtokol.Size = new System.Drawing.Size(86, 20);
			this.rSocket2UslugaProtokol.TabIndex = 0;
			this.rSocket2UslugaProtokol.TabStop = true;
			this.rSocket2UslugaProtokol.Text = "Protokół";
			this.rSocket2UslugaProtokol.UseVisualStyleBackColor = true;
			// 
			// tabPort3
			// 
			this.tabPort3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.tabPort3.Controls.Add(this.grupaSocket3Protokol);
			this.tabPort3.Controls.Add(this.grupaSocket3Usluga);
			this.tabPort3.Location = new System.Drawing.Point(4, 25);
			this.tabPort3.Name = "tabPort3";
			this.tabPort3.Size = new System.Drawing.Size(1049, 396);
			this.tabPort3.TabIndex = 2;
			this.tabPort3.Text = "Port 3";
			// 
			// grupaSocket3Protokol
			// 
			this.grupaSocket3Protokol.Controls.Add(this.cSocket3Szyfrowanie);
			this.grupaSocket3Protokol.Controls.Add(this.cSocket3TrybSerwera);
			this.grupaSocket3Protokol.Controls.Add(this.tSocket3AdresSerwera);
			this.grupaSocket3Protokol.Controls.Add(this.lSocket3Serwer);
			this.grupaSocket3Protokol.Controls.Add(this.nSocket3NumerPortu);
			this.grupaSocket3Protokol.Controls.Add(this.lSocket3ProtokolPort);
			this.grupaSocket3Protokol.Enabled = false;
			this.grupaSocket3Protokol.ForeColor = System.Drawing.Color.Yellow;
			this.grupaSocket3Protokol.Location = new System.Drawing.Point(301, 16);
			this.grupaSocket3Protokol.Name = "grupaSocket3Protokol";
			this.grupaSocket3Protokol.Size = new System.Drawing.Size(248, 340);
			this.grupaSocket3Protokol.TabIndex = 16;
			this.grupaSocket3Protokol.TabStop = false;
			this.grupaSocket3Protokol.Text = "Protokół";
			// 
			// cSocket3Szyfrowanie
			// 
			this.cSocket3Szyfrowanie.AutoSize = true;
			this.cSocket3Szyfrowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cSocket3Szyfrowanie.ForeColor = System.Drawing.Color.Yellow;
			this.cSocket3Szyfrowanie.Location = new System.Drawing.Point(34, 225);
			this.cSocket3Szyfrowanie.Name = "cSocket3Szyfrowanie";
			this.cSocket3Szyfrowanie.Size = new System.Drawing.Size(107, 20);
			this.cSocket3Szyfrowanie.TabIndex = 36;
			this.cSocket3Szyfrowanie.Text = "szyfrowanie";
			this.cSocket3Szyfrowanie.UseVisualStyleBackColor = true;
			// 
			// cSocket3TrybSerwera
			// 
			this.cSocket3TrybSerwera.AutoSize = true;
			this.cSocket3TrybSerwera.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cSocket3TrybSerwera.ForeColor = System.Drawing.Color.Yellow;
			this.cSocket3TrybSerwera.Location = new System.Drawing.Point(34, 102);
			this.cSocket3TrybSerwera.Name = "cSocket3TrybSerwera";
			this.cSocket3TrybSerwera.Size = new System.Drawing.Size(111, 20);
			this.cSocket3TrybSerwera.TabIndex = 35;
			this.cSocket3TrybSerwera.Text = "tryb serwera";
			this.cSocket3TrybSerwera.UseVisualStyleBackColor = true;
			// 
			// tSocket3AdresSerwera
			// 
			this.tSocket3AdresSerwera.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.tSocket3AdresSerwera.Location = new System.Drawing.Point(16, 161);
			this.tSocket3AdresSerwera.MaxLength = 63;
			this.tSocket3AdresSerwera.Name = "tSocket3AdresSerwera";
			this.tSocket3AdresSerwera.Size = new System.Drawing.Size(221, 22);
			this.tSocket3AdresSerwera.TabIndex = 34;
			this.tSocket3AdresSerwera.Tag = "xhrA";
			// 
			// lSocket3Serwer
			// 
			this.lSocket3Serwer.AutoSize = true;
			this.lSocket3Serwer.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lSocket3Serwer.ForeColor = System.Drawing.Color.Yellow;
			this.lSocket3Serwer.Location = new System.Drawing.Point(27, 142);
			this.lSocket3Serwer.Name = "lSocket3Serwer";
			this.lSocket3Serwer.Size = new System.Drawing.Size(155, 16);
			this.lSocket3Serwer.TabIndex = 32;
			this.lSocket3Serwer.Text = "Serwer (IP lub nazwa)";
			// 
			// nSocket3NumerPortu
			// 
			this.nSocket3NumerPortu.BackColor = System.Drawing.Color.Black;
			this.nSocket3NumerPortu.ForeColor = System.Drawing.Color.Yellow;
			this.nSocket3NumerPortu.Location = new System.Drawing.Point(98, 67);
			this.nSocket3NumerPortu.Maximum = new decimal(new int[] {
            65534,
            0,
            0,
            0});
			this.nSocket3NumerPortu.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nSocket3NumerPortu.Name = "nSocket3NumerPortu";
			this.nSocket3NumerPortu.Size = new System.Drawing.Size(75, 22);
			this.nSocket3NumerPortu.TabIndex = 33;
			this.nSocket3NumerPortu.Value = new decimal(new int[] {
            1001,
            0,
            0,
            0});
			// 
			// lSocket3ProtokolPort
			// 
			this.lSocket3ProtokolPort.AutoSize = true;
			this.lSocket3ProtokolPort.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lSocket3ProtokolPort.ForeColor = System.Drawing.Color.Yellow;
			this.lSocket3ProtokolPort.Location = new System.Drawing.Point(27, 69);
			this.lSocket3ProtokolPort.Name = "lSocket3ProtokolPort";
			this.lSocket3ProtokolPort.Size = new System.Drawing.Size(35, 16);
			this.lSocket3ProtokolPort.TabIndex = 31;
			this.lSocket3ProtokolPort.Text = "Port";
			// 
			// grupaSocket3Usluga
			// 
			this.grupaSocket3Usluga.Controls.Add(this.rSocket3UslugaBrak);
			this.grupaSocket3Usluga.Controls.Add(this.rSocket3UslugaProtokol);
			this.grupaSocket3Usluga.ForeColor = System.Drawing.Color.Yellow;
			this.grupaSocket3Usluga.Location = new System.Drawing.Point(22, 16);
			this.grupaSocket3Usluga.Name = "grupaSocket3Usluga";
			this.grupaSocket3Usluga.Size = new System.Drawing.Size(248, 84);
			this.grupaSocket3Usluga.TabIndex = 12;
			this.grupaSocket3Usluga.TabStop = false;
			this.grupaSocket3Usluga.Text = "Usługa";
			// 
			// rSocket3UslugaBrak
			// 
			this.rSocket3UslugaBrak.AutoSize = true;
			this.rSocket3UslugaBrak.Checked = true;
			this.rSocket3UslugaBrak.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rSocket3UslugaBrak.ForeColor = System.Drawing.Color.Yellow;
			this.rSocket3UslugaBrak.Location = new System.Drawing.Point(16, 26);
			this.rSocket3UslugaBrak.Name = "rSocket3UslugaBrak";
			this.rSocket3UslugaBrak.Size = new System.Drawing.Size(57, 20);
			this.rSocket3UslugaBrak.TabIndex = 3;
			this.rSocket3UslugaBrak.TabStop = true;
			this.rSocket3UslugaBrak.Text = "Brak";
			this.rSocket3UslugaBrak.UseVisualStyleBackColor = true;
			this.rSocket3UslugaBrak.CheckedChanged += new System.EventHandler(this.rSocket3UslugaBrak_CheckedChanged);
			// 
			// rSocket3UslugaProtokol
			// 
			this.rSocket3UslugaProtokol.AutoSize = true;
			this.rSocket3UslugaProtokol.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.rSocket3UslugaProtokol.ForeColor = System.Drawing.Color.Yellow;
			this.rSocket3UslugaProtokol.Location = new System.Drawing.Point(16, 52);
			this.rSocket3UslugaProtokol.Name = "rSocket3UslugaProtokol";
			this.rSocket3UslugaProtokol.Size = new System.Drawing.Size(86, 20);
			this.rSocket3UslugaProtokol.TabIndex = 0;
			this.rSocket3UslugaProtokol.TabStop = true;
			this.rSocket3UslugaProtokol.Text = "Protokół";
			this.rSocket3UslugaProtokol.UseVisualStyleBackColor = true;
			// 
			// settingsEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.CancelButton = this.bZamknij;
			this.ClientSize = new System.Drawing.Size(1082, 633);
			this.Controls.Add(this.bZapisBiezacejZakladki);
			this.Controls.Add(this.bZamknij);
			this.Controls.Add(this.taby);
			this.Controls.Add(this.bOdczyt);
			this.Controls.Add(this.bZapisDoKasy);
			this.Controls.Add(this.bZapis);
			this.Name = "settingsEdit";
			this.Opacity = 0.5;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.settingsEdit_Load);
			this.Shown += new System.EventHandler(this.settingsEdit_Shown);
			this.Controls.SetChildIndex(this.bZapis, 0);
			this.Controls.SetChildIndex(this.bZapisDoKasy, 0);
			this.Controls.SetChildIndex(this.bOdczyt, 0);
			this.Controls.SetChildIndex(this.taby, 0);
			this.Controls.SetChildIndex(this.bZamknij, 0);
			this.Controls.SetChildIndex(this.bZapisBiezacejZakladki, 0);
			this.Controls.SetChildIndex(this.pClose, 0);
			this.Controls.SetChildIndex(this.pMax, 0);
			this.Controls.SetChildIndex(this.pMin, 0);
			this.tabUstawieniaOgolne.ResumeLayout(false);
			this.tabUstawieniaOgolne.PerformLayout();
			this.gUstawieniaPortu.ResumeLayout(false);
			this.gUstawieniaPortu.PerformLayout();
			this.groupBox9.ResumeLayout(false);
			this.groupBox9.PerformLayout();
			this.grupaAutowylaczanieKasy.ResumeLayout(false);
			this.grupaAutowylaczanieKasy.PerformLayout();
			this.grupaUstawieniaDzwieku.ResumeLayout(false);
			this.grupaUstawieniaDzwieku.PerformLayout();
			this.tabUstawieniaWyswietlaczy.ResumeLayout(false);
			this.gWyswietlaczZewnetrzny.ResumeLayout(false);
			this.gWyswietlaczZewnetrzny.PerformLayout();
			this.gWZRodzajWygaszacza.ResumeLayout(false);
			this.gWZRodzajWygaszacza.PerformLayout();
			this.gWZKolorystyka.ResumeLayout(false);
			this.gWZKolorystyka.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nWZPoziomPodswietlenia)).EndInit();
			this.grupaWyswietlaczKlienta.ResumeLayout(false);
			this.grupaWyswietlaczKlienta.PerformLayout();
			this.gRodzajWygaszaczaKlienta.ResumeLayout(false);
			this.gRodzajWygaszaczaKlienta.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nPoziomPodswietlenia2)).EndInit();
			this.grupaWyswietlaczKasjera.ResumeLayout(false);
			this.grupaWyswietlaczKasjera.PerformLayout();
			this.grupaKolory.ResumeLayout(false);
			this.grupaKolory.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nPoziomPodswietlenia1)).EndInit();
			this.tabUstawieniaKodow.ResumeLayout(false);
			this.tabUstawieniaKodow.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nZnakWiodacy)).EndInit();
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.tabUstawieniaParagonu.ResumeLayout(false);
			this.tabUstawieniaParagonu.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nMaksymalnaWartoscPozycji)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nMaksymalnaCena)).EndInit();
			this.gTrybSprzedazy.ResumeLayout(false);
			this.gTrybSprzedazy.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nMaksymalnyRabat)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nMaksymalnyNarzut)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nMaksymalnaSumaNaParagon)).EndInit();
			this.taby.ResumeLayout(false);
			this.tabUstawieniaLacznosci.ResumeLayout(false);
			this.tabLacznosci.ResumeLayout(false);
			this.tabLacznosciEthernet.ResumeLayout(false);
			this.tabLacznosciEthernet.PerformLayout();
			this.tabLacznosciRS.ResumeLayout(false);
			this.tabLacznosciRS.PerformLayout();
			this.tabUstawieniaUslug.ResumeLayout(false);
			this.tabyInterfejsy.ResumeLayout(false);
			this.tabSocket.ResumeLayout(false);
			this.tabySocket.ResumeLayout(false);
			this.tabPort1.ResumeLayout(false);
			this.grupaSocket1Protokol.ResumeLayout(false);
			this.grupaSocket1Protokol.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nSocket1NumerPortu)).EndInit();
			this.grupaSocket1Usluga.ResumeLayout(false);
			this.grupaSocket1Usluga.PerformLayout();
			this.tabPort2.ResumeLayout(false);
			this.grupaSocket2Protokol.ResumeLayout(false);
			this.grupaSocket2Protokol.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nSocket2NumerPortu)).EndInit();
			this.grupaSocket2Usluga.ResumeLayout(false);
			this.grupaSocket2Usluga.PerformLayout();
			this.tabPort3.ResumeLayout(false);
			this.grupaSocket3Protokol.ResumeLayout(false);
			this.grupaSocket3Protokol.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nSocket3NumerPortu)).EndInit();
			this.grupaSocket3Usluga.ResumeLayout(false);
			this.grupaSocket3Usluga.PerformLayout();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

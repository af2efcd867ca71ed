/*
 * Builds the settings editor window for the cash register: a tabbed form whose controls, created
 * by InitializeComponent in the other part of this partial class, are given their localized
 * captions and a few default values here. The constructor first creates the controls. It then
 * records the owning window, copies the application-wide opacity, styles the inspection-date
 * calendar and seeds default times and printing strength. Finally it fetches every caption from
 * Lang.ustawTekst by key. Tab captions are addressed by index through the TAB_ constants, so those
 * constants and the page order in the tab control must agree.
 */
using System.Windows.Forms;

namespace ZALVATIA
{
    public partial class settingsEdit : Okno
    {
        // definiowanie separatorów rekordu i pola
        // wg normy ASCII DEC
        readonly char separatorRS = (char)30;
        /// <summary>
        /// Characters 30 and 31 are the ASCII record separator and unit separator. Both are control
        /// characters, so they cannot clash with printable text typed into the fields. They are
        /// readonly, which fixes them once the object is constructed.
        /// </summary>
        readonly char separatorUS = (char)31;

        // program jest w trybie zapisu do kasy (a nie pliku)
        bool zapisDoKasy;

        // identyfikatory zakładek używane w procedurach programowania kasy wg pliku
        const int TAB_PARAGON = 0;
        /// <summary>
        /// Each TAB_ value is a zero-based index into taby.TabPages. The constructor uses them to
        /// caption the pages, so the value must equal the page's position in the designer order.
        /// </summary>
        const int TAB_KODY = 1;
        const int TAB_WYSWIETLACZE = 2;
        /// <summary>
        /// With TAB_OGOLNE at 3, taby.TabPages[3] receives the general-settings caption. If the
        /// pages were reordered without changing these constants, captions would land on the wrong
        /// pages.
        /// </summary>
        const int TAB_OGOLNE = 3;

        /// <summary>
        /// The connection and services pages follow the four basic pages at positions 4 and 5. taby
        /// therefore needs at least six pages, or indexing in the constructor fails.
        /// </summary>
        const int TAB_LACZNOSC = 4;
        /// <summary>
        /// TAB_USLUGI is the highest real page index used, so every index from 0 to 5 must exist in
        /// taby.TabPages.
        /// </summary>
        const int TAB_USLUGI = 5;

        /// <summary>
        /// TAB_WSZYSTKO is 100, well above the page indices 0 to 5. It therefore cannot be mistaken
        /// for any single page index.
        /// </summary>
        const int TAB_WSZYSTKO = 100;

        //----------------------------------------------------------------------

        // Stałe do identyfikacji stanu wprowadzania adresu IP
        const string pustyIP = "000.000.000.000";

        //----------------------------------------------------------------------

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// The buttons declared from here to bZapisBiezacejZakladki only receive their captions in
        /// this file. Their handlers and the control creation live in InitializeComponent and the
        /// designer part.
        /// </summary>
        private blButton bZapis;
        private blButton bZamknij;
        private blButton bOdczyt;
        private blButton bZapisDoKasy;
        /// <summary>
        /// The single ToolTip component serves the whole form. The constructor attaches one hint to
        /// it, for the inspection-date save/delete checkbox.
        /// </summary>
        private ToolTip toolTip;
        private blButton bZapisBiezacejZakladki;
        private TabPage tabUstawieniaOgolne;
        private TextBox tIdentyfikator;
        private mLabel labelIdentyfikatorKasy;
        private GroupBox groupBox9;
        private mCheckBox mZapiszSkasujPrzeglad;
        /// <summary>
        /// dataPrzegladu gets its calendar background from constants.dBackColor in the constructor.
        /// That way the drop-down month view matches the form's colour scheme.
        /// </summary>
        private DateTimePicker dataPrzegladu;
        private mLabel labelDataPrzegladu;
        private mLabel labelTekstSerwisowy;
        private TextBox tInfoSerwisowe;
        private mComboBox mSilaWydruku;
        private mLabel labelSilaWydruku;
        private mCheckBox cKontrolaLicznikow;
        private mCheckBox cKasjerzySumacyjni;
        private mCheckBox cUzycieKasjerow;
        private GroupBox grupaAutowylaczanieKasy;
        private mLabel labelCzas3;
        /// <summary>
        /// timeSetter controls are seeded through setValue in the constructor. tAutoPwrOff and
        /// tAutoAccOff both start at the same value.
        /// </summary>
        private timeSetter tAutoPwrOff;
        private timeSetter tAutoAccOff;
        private mLabel labelCzasnaAkumulatorze;
        private mCheckBox cAutoOff;
        private GroupBox grupaUstawieniaDzwieku;
        private mCheckBox cDzwiekSlabejBaterii;
        private mCheckBox cDzwiekPotwierdzenia;
        private mCheckBox cDzwiekBledow;
        private mCheckBox cDzwiekKlawiszy;
        private TabPage tabUstawieniaWyswietlaczy;
        private GroupBox grupaWyswietlaczKlienta;
        private mLabel mLabel22;
        private mNumericUpDown nPoziomPodswietlenia2;
        private timeSetter czasW2;
        private mLabel labelPoziomPodswietlenia2;
        private mLabel labelCzasPodswietlenia2;
        private mCheckBox cZmnieszNaBaterii2;
        private GroupBox grupaWyswietlaczKasjera;
        private mLabel mLabel21;
        private timeSetter czasW1;
        private GroupBox grupaKolory;
        private mRadioButton rKolor2;
        private mRadioButton rKolor1;
        private mLabel labelPoziomPodswietlenia;
        private mNumericUpDown nPoziomPodswietlenia1;
        private mLabel labelCzasPodswietlenia;
        private mCheckBox cZmiejszNaBaterii1;
        private TabPage tabUstawieniaKodow;
        private TextBox tZCena5;
        private TextBox tZCena4;
        private TextBox tZCena3;
        private TextBox tZCena2;
        private TextBox tZCena1;
        private TextBox tZIloscia5;
        private TextBox tZIloscia4;
        private TextBox tZIloscia3;
        private TextBox tZIloscia2;
        private TextBox tZIloscia1;
        private GroupBox groupBox1;
        private mRadioButton r7cyfr;
        private mRadioButton r6Cyfr;
        private mLabel labelDlugoscKodu;
        private mCheckBox cCyfraKontrolna;
        private mLabel labelZCena;
        private mLabel labelZIloscia;
        private mLabel labelPrzedrostki;
        private TabPage tabUstawieniaParagonu;
        private mCheckBox cWylogowaniePoParagonie;
        private mCheckBox cObowiazekWpisania;
        private mCheckBox cZmiennaCena;
        private mLabel labelMaxSumaNaParagon;
        private mNumericUpDown nMaksymalnaSumaNaParagon;
        private blButton bDodatkiParagonowe;
        /// <summary>
        /// taby is the main tab control. Its TabPages collection is indexed by the TAB_ constants,
        /// and its page order must match them.
        /// </summary>
        private mTabControl taby;
        private mCheckBox cKontrolaRaportuMiesiecznego;
        private mCheckBox cKontrolaRaportuDobowego;
        private mLabel lZnakWiodacydlaKodow;
        private mNumericUpDown nZnakWiodacy;
        private GroupBox gRodzajWygaszaczaKlienta;
        private mRadioButton rWygaszaczZegar;
        private mRadioButton rWygaszaczBrak;
        private mLabel lOgraniczenieNarzutu;
        private mNumericUpDown nMaksymalnyNarzut;
        private mLabel lOgraniczenieRabatu;
        private mNumericUpDown nMaksymalnyRabat;
        private mLabel mLabel5;
        private mLabel mLabel4;
        private mCheckBox cArtykulywStawceDMogaByRabatowane;
        private GroupBox gTrybSprzedazy;
        private mRadioButton rSzybkaSprzedaz;
        private mRadioButton rSprzedazNormalna;
        private mCheckBox cNieDodawajLicznikowParagonowDoDepartamentow;
        private mCheckBox cDozwoloneUzycieWalut;
        private mCheckBox cDrukujInformacjeOPrzegladzieNaParagonie;
        private mCheckBox cDrukujNumerAlboKod;
        private mCheckBox cZezwalajNaZerowaCeneTowaruWiazanego;
        private mCheckBox cSprawdzajMaksymalneSumy;
        private mCheckBox cDrukujStawkiNaParagonie;
        private mCheckBox cUzyj500Stawek;
        private mCheckBox cBlokadaSzuflady;
        private mCheckBox cDrukujRaportOtwarciaSzuflady;
        private GroupBox gUstawieniaPortu;
        private mRadioButton rPortStalyDlaModelu;
        private mRadioButton rPortZmienny;
        private mRadioButton rPortStaly;
        private mCheckBox cDomyslniePLU;
        private mLabel lMaksymalnaWartoscPozycji;
        private mNumericUpDown nMaksymalnaWartoscPozycji;
        private mLabel lMaksymalnaCena;
        private mNumericUpDown nMaksymalnaCena;
        private GroupBox gWyswietlaczZewnetrzny;
        private Label lKolorSumy;
        private Panel pKolorSumy;
        private Label lKolorPodsumy;
        private Panel pKolorPodsumy;
        private Label lKolorCeny;
        private Panel pKolorCeny;
        private Label lKolorWartoscXCena;
        private Panel pKolorWartoscxCena;
        private Label lKolorPozycjiSprzedazy;
        private Panel pKolorPozycjiSprzedazy;
        private Label lKolorTla;
        private Panel pKolorTla;
        private Label lKolorLinii;
        private Panel pKolorLinii;
        private GroupBox gWZRodzajWygaszacza;
        private mRadioButton rWZWygaszaczTekst;
        private mRadioButton rWZWygaszaczZegar;
        private mRadioButton rWZWygaszaczBrak;
        private mLabel mLabel43;
        private timeSetter tWZCzas;
        private GroupBox gWZKolorystyka;
        private mRadioButton rWZKolor2;
        private mRadioButton rWZKolor1;
        private mLabel lWZPoziomPodswietlenia;
        private mNumericUpDown nWZPoziomPodswietlenia;
        private mLabel lWZCzasPodswietlenia;
        private mCheckBox cWZZmniejszNaAkumulatorze;
        private mRadioButton rWZWygaszaczGrafika;
        private TabPage tabUstawieniaLacznosci;
        /// <summary>
        /// tabLacznosci nests a second tab control inside the connection page. It holds the
        /// Ethernet and RS pages, which are captioned by their fields and not by index.
        /// </summary>
        private mTabControl tabLacznosci;
        private TabPage tabLacznosciEthernet;
        private TabPage tabLacznosciRS;
        /// <summary>
        /// poleIP is the field type used for the four address entries on the Ethernet page: IP,
        /// mask, gateway and two DNS servers.
        /// </summary>
        private poleIP tOnlineLANDNS2;
        private mLabel lOnlineEthernetDNS2;
        private blButton bOnlineLANPobierzUstawienia;
        private poleIP tOnlineLANDNS1;
        private poleIP tOnlineLANBrama;
        private poleIP tOnlineLANMaska;
        private poleIP tOnlineLANIP;
        private mLabel lOnlineEthernetDNS1;
        private mLabel lOnlineEthernetIP;
        private mLabel lOnlineEthernetBrama;
        private mLabel lOnlineEthernetMaska;
        private mCheckBox cOnlineLANDHCPWlaczone;
        private mComboBox cOnlineRSParzystosc;
        private mLabel lOnlineRSParzystosc;
        private mComboBox cOnlineRSPredkosc;
        private mLabel lOnlineRSPredkosc;
        private TabPage tabUstawieniaUslug;
        /// <summary>
        /// tabyInterfejsy and tabySocket form two more levels of nested tabs. The socket page
        /// contains three port pages, whose captions combine a shared word with the numbers 1 to 3.
        /// </summary>
        private mTabControl tabyInterfejsy;
        private TabPage tabSocket;
        private mTabControl tabySocket;
        private TabPage tabPort1;
        private GroupBox grupaSocket1Protokol;
        private mCheckBox cSocket1Szyfrowanie;
        private mCheckBox cSocket1TrybSerwera;
        private TextBoxEx tSocket1AdresSerwera;
        private mLabel lSocket1Serwer;
        private mNumericUpDown nSocket1NumerPortu;
        private mLabel lSocket1ProtokolPort;
        private GroupBox grupaSocket1Usluga;
        private mRadioButton rSocket1UslugaBrak;
        private mRadioButton rSocket1UslugaProtokol;
        private TabPage tabPort2;
        private GroupBox grupaSocket2Protokol;
        private mCheckBox cSocket2Szyfrowanie;
        private mCheckBox cSocket2TrybSerwera;
        private TextBoxEx tSocket2AdresSerwera;
        private mLabel lSocket2Serwer;
        private mNumericUpDown nSocket2NumerPortu;
        private mLabel lSocket2ProtokolPort;
        private GroupBox grupaSocket2Usluga;
        private mRadioButton rSocket2UslugaBrak;
        private mRadioButton rSocket2UslugaProtokol;
        private TabPage tabPort3;
        private GroupBox grupaSocket3Protokol;
        private mCheckBox cSocket3Szyfrowanie;
        private mCheckBox cSocket3TrybSerwera;
        private TextBoxEx tSocket3AdresSerwera;
        private mLabel lSocket3Serwer;
        private mNumericUpDown nSocket3NumerPortu;
        private mLabel lSocket3ProtokolPort;
        private GroupBox grupaSocket3Usluga;
        private mRadioButton rSocket3UslugaBrak;
        private mRadioButton rSocket3UslugaProtokol;

        /// <summary>
        /// The field initializer assigns constants.naglowekDomyslny before the constructor body
        /// runs. naglowek therefore already holds this default by the time InitializeComponent is
        /// called.
        /// </summary>
        private string naglowek = constants.naglowekDomyslny;

        //----------------------------------------------------------------------

        public settingsEdit(Okno owner) : base("Edycja ustawień", false, false, false, false)
        {
            // InitializeComponent must run first. It creates every control field, and each later
            // statement in this constructor dereferences those fields, which are null until then.
            InitializeComponent();

            //-------------------------------------------
            // zapamiętanie informacji o oknie nadrzędnym
            this.Owner = owner;
            // Opacity is copied once from the shared MainWnd.ustawienia.nieprzezroczystosc, cast
            // to double because Form.Opacity is a double. A later change to that setting does not
            // reach a window that is already open.
            this.Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;

            //--------------------------------------
            // stylizacja kalendarza
            dataPrzegladu.CalendarMonthBackground = constants.dBackColor;

            //--------------------------------------
            mSilaWydruku.Text = "2";

            //----------------------------------
            // ustawienia domyślne
            czasW1.setValue(120);
            // czasW1 is set to 120 and czasW2 to 0, so the cashier and customer displays start
            // with different backlight-time defaults.
            czasW2.setValue(0);
            // 3600/2 is integer division evaluated at compile time, giving 1800. The battery timer
            // and the power timer below both start at that same value.
            tAutoAccOff.setValue(3600/2);
            // The power timer gets the same 1800 as the battery timer. The two defaults are equal,
            // although the user can change each one separately.
            tAutoPwrOff.setValue(3600/2);

            // teksty

            // ogólne
            setTitle(Lang.ustawTekst("settingsDialogTitle"));
            // The four action buttons are captioned here. bZapis writes to a file; the others
            // handle reading all settings, writing all settings to the register and writing only
            // the current tab.
            bZapis.Text = Lang.ustawTekst("writeToFileButtonText");
            bZapisDoKasy.Text = Lang.ustawTekst("settingsDialogWriteAllButton");
            bOdczyt.Text = Lang.ustawTekst("settingsDialogReadAllButton");
            // The write-current-tab button is captioned separately from the write-all button. This
            // matches the split between one page index and TAB_WSZYSTKO.
            bZapisBiezacejZakladki.Text = Lang.ustawTekst("settingsDialogWriteCurrentTabButton");

            // tabulatory
            taby.TabPages[TAB_PARAGON].Text = Lang.ustawTekst("settingsDialogReceiptTabTitle");
            // Each tab caption is placed by index through a TAB_ constant. An index beyond the
            // number of pages would throw during construction and the window would never open.
            taby.TabPages[TAB_KODY].Text = Lang.ustawTekst("settingsDialogBarcodesTabTitle");
            taby.TabPages[TAB_WYSWIETLACZE].Text = Lang.ustawTekst("settingsDialogDisplaysTabTitle");
            taby.TabPages[TAB_OGOLNE].Text = Lang.ustawTekst("settingsDialogGeneralTabTitle");

            // The connection and services pages use keys outside the settingsDialog group, but
            // they are addressed by index in the same way as the first four pages.
            taby.TabPages[TAB_LACZNOSC].Text = Lang.ustawTekst("settingsTabConnection");
            taby.TabPages[TAB_USLUGI].Text = Lang.ustawTekst("settingsTabServices");

            // łączność
            tabLacznosciEthernet.Text = Lang.ustawTekst("settingsTabEthernet");
            // The nested RS page is captioned through its own field, so its position inside
            // tabLacznosci does not matter.
            tabLacznosciRS.Text = Lang.ustawTekst("settingsTabRS");

            //-------------------------------------
            // paragon fiskalny
            labelMaxSumaNaParagon.Text = Lang.ustawTekst("settingsDialogReceiptTabMaxSumLabel");
            lMaksymalnaCena.Text = Lang.ustawTekst("settingsDialogReceiptTabMaxPrice");
            // The maximum-price and maximum-position-value labels join the maximum-sum label as
            // the receipt page's amount limits.
            lMaksymalnaWartoscPozycji.Text = Lang.ustawTekst("settingsDialogReceiptTabMaxPositionValue");

            // --- opcje paragonu
            lOgraniczenieRabatu.Text = Lang.ustawTekst("settingsDialogReceiptTabMaxDiscountLabel");
            // The discount and surcharge limit labels belong to the nMaksymalnyRabat and
            // nMaksymalnyNarzut spinners on the receipt page.
            lOgraniczenieNarzutu.Text = Lang.ustawTekst("settingsDialogReceiptTabMaxSuchargeLabel");

            // The external display group pairs each colour label with the Panel declared next to
            // it. Only the labels get text here, because the panels show a colour, not words.
            gWyswietlaczZewnetrzny.Text = Lang.ustawTekst("extDisplayGroup");
            lKolorLinii.Text = Lang.ustawTekst("extDisplayLineColor");
            lKolorTla.Text = Lang.ustawTekst("extDisplayBackgroundColor");
            lKolorPozycjiSprzedazy.Text = Lang.ustawTekst("extDisplaySalePositionColor");
            lKolorWartoscXCena.Text = Lang.ustawTekst("extDisplayValuePerPriceColor");
            lKolorCeny.Text = Lang.ustawTekst("extDisplayPriceColor");
            lKolorPodsumy.Text = Lang.ustawTekst("extDisplaySubSumColor");
            // The sum colour label is the last of seven colour captions: line, background, sale
            // position, value by price, price, subtotal and sum.
            lKolorSumy.Text = Lang.ustawTekst("extDisplaySumColor");

            // The Ethernet page's DHCP checkbox, IP, mask and gateway labels and the
            // fetch-settings button take their texts from keys in the Wifi group.
            cOnlineLANDHCPWlaczone.Text = Lang.ustawTekst("settingsDialogConnectionTabWifiDHCPOn");
            lOnlineEthernetIP.Text = Lang.ustawTekst("settingsDialogConnectionTabWifiIP");
            lOnlineEthernetMaska.Text = Lang.ustawTekst("settingsDialogConnectionTabWifiMask");
            lOnlineEthernetBrama.Text = Lang.ustawTekst("settingsDialogConnectionTabWifiGate");
            // The fetch button's caption only is set here; what it fetches is decided by its
            // handler, which is not part of this constructor.
            bOnlineLANPobierzUstawienia.Text = Lang.ustawTekst("settingsDialogConnectionTabWifiGetButton");

            // --- opcje paragonu
            cZmiennaCena.Text = Lang.ustawTekst("settingsDialogReceiptTabChangeablePrice");
            // The receipt options block gets one caption per checkbox. Each checkbox text comes
            // from its own key, so each can be translated on its own.
            cArtykulywStawceDMogaByRabatowane.Text = Lang.ustawTekst("settingDialogReceiptTabDVatRateArticles");
            this.cObowiazekWpisania.Text = Lang.ustawTekst("settingsDialogReceiptTabMustEnterPayment");
            this.cWylogowaniePoParagonie.Text = Lang.ustawTekst("settingsDialogReceiptTabLogOutAfterReceipt");
            // The option about not adding receipt counters to departments is set through this.;
            // this is the same field access as the unqualified assignments around it.
            this.cNieDodawajLicznikowParagonowDoDepartamentow.Text = Lang.ustawTekst("settingDialogReceiptTabDontAddReceiptCountersToDepts");

            // The cash-drawer lock checkbox sits among the receipt captions here but takes a key
            // from the general-tab group.
            cBlokadaSzuflady.Text = Lang.ustawTekst("settingsDialogGeneralTabBlockCashDrawerOpening");
            cDrukujInformacjeOPrzegladzieNaParagonie.Text =  Lang.ustawTekst("settingsDialogReceiptPrintServiceInfoOnReceipt");
            cDozwoloneUzycieWalut.Text = Lang.ustawTekst("settingsDialogReceiptCurrenciesUsageAllowed");
            // cDrukujRaportOtwarciaSzuflady takes its caption from the key
            // settingsDialogReceiptDontPrintDrawerReport. The meaning shown to the user comes from
            // that key.
            cDrukujRaportOtwarciaSzuflady.Text = Lang.ustawTekst("settingsDialogReceiptDontPrintDrawerReport");
            cZezwalajNaZerowaCeneTowaruWiazanego.Text = Lang.ustawTekst("settingsDialogReceiptAllow0PriceForLinkedArticle");
            cDrukujNumerAlboKod.Text = Lang.ustawTekst("settingsDialogReceiptPrintNuberOrBarcode");
            cDrukujStawkiNaParagonie.Text = Lang.ustawTekst("settingsDialogReceiptPrintVatRatesOnReceipt");
            // The sale-mode group and its two radio buttons, normal and fast, are captioned
            // together. The group caption key lies in the general-tab group.
            gTrybSprzedazy.Text = Lang.ustawTekst("settingsDialogGeneralTabControlDefaultSaleMode");
            rSprzedazNormalna.Text = Lang.ustawTekst("settingsDialogGeneralTabControlDefaultSaleModeNormal");
            rSzybkaSprzedaz.Text = Lang.ustawTekst("settingsDialogGeneralTabControlDefaultSaleModeFast");

            // The default-PLU checkbox takes its own receipt-group key.
            cDomyslniePLU.Text = Lang.ustawTekst("settingsDialogReceiptDefaultPLU");

            // The maximum-amounts check also uses a general-tab key, even though it is captioned
            // here among the receipt options.
            cSprawdzajMaksymalneSumy.Text = Lang.ustawTekst("settingsDialogGeneralTabCheckMaxAmounts");

            // dodatki paragonowe
            this.bDodatkiParagonowe.Text = Lang.ustawTekst("settingsDialogReceiptTabAddOnsButton");

            //-------------------------------------
            // kody kreskowe

            labelPrzedrostki.Text = Lang.ustawTekst("settingsDialogBarcodesTabPrefixes");
            // The quantity-prefix and price-prefix labels head the two columns of five text boxes
            // each: tZIloscia1 to 5 and tZCena1 to 5.
            labelZIloscia.Text = Lang.ustawTekst("settingsDialogBarcodesTabPrefixQuantity");
            labelZCena.Text = Lang.ustawTekst("settingsDialogBarcodesTabPrefixPrice");
            cCyfraKontrolna.Text = Lang.ustawTekst("settingsDialogBarcodesTabControlDigit");
            labelDlugoscKodu.Text = Lang.ustawTekst("settingsDialogBarcodesTabCodeLength");
            // The code-length radio buttons offer only two choices, 6 or 7 digits.
            r6Cyfr.Text = Lang.ustawTekst("settingsDialogBarcodesTab6Digits");
            r7cyfr.Text = Lang.ustawTekst("settingsDialogBarcodesTab7Digits");
            // The leading-character label belongs to the nZnakWiodacy spinner on the barcode page.
            lZnakWiodacydlaKodow.Text = Lang.ustawTekst("settingsDialogBarcodeLeadingChar");

            //-------------------------------------
            // łączność
            lOnlineRSPredkosc.Text = Lang.ustawTekst("settinsDialogRSBaudRate");
            // The RS baud-rate and parity labels are set before the parity list is filled.
            lOnlineRSParzystosc.Text = Lang.ustawTekst("settinsDialogRSParity");
            // Parity items are added in a fixed order, none, even and odd. Their indices 0, 1 and
            // 2 follow this order, so any code reading SelectedIndex relies on it.
            this.cOnlineRSParzystosc.Items.Add(Lang.ustawTekst("settingRSParityNone"));
            this.cOnlineRSParzystosc.Items.Add(Lang.ustawTekst("settingRSParityEven"));
            this.cOnlineRSParzystosc.Items.Add(Lang.ustawTekst("settingRSParityOdd"));
            // Selecting index 0 makes none the starting parity. This must come after the Add
            // calls, because setting SelectedIndex to 0 on an empty ComboBox throws
            // ArgumentOutOfRangeException.
            this.cOnlineRSParzystosc.SelectedIndex = 0;

            //-------------------------------------
            // wyświetlacze
            grupaWyswietlaczKasjera.Text = Lang.ustawTekst("settingsDialogDisplaysTabOperDisplayGroup");
            // The customer display group is captioned separately from the cashier group. The
            // parameter captions below are shared by three display sections.
            grupaWyswietlaczKlienta.Text = Lang.ustawTekst("settingsDialogDisplaysTabClientDisplayGroup");

            // parametry
            lWZPoziomPodswietlenia.Text = labelPoziomPodswietlenia.Text = labelPoziomPodswietlenia2.Text = Lang.ustawTekst("settingsDialogDisplaysTabBacklightLevel");
            // In a chained assignment, each assignment passes the same string to the next. The
            // external, cashier and customer displays therefore show identical decrease-on-battery
            // text from a single lookup.
            cWZZmniejszNaAkumulatorze.Text = cZmiejszNaBaterii1.Text = cZmnieszNaBaterii2.Text = Lang.ustawTekst("settingsDialogDisplaysTabDecreaseOnAcc");
            // The backlight-time label is shared the same way by the three display sections. A
            // translation change for this key affects all of them.
            lWZCzasPodswietlenia.Text = labelCzasPodswietlenia.Text = labelCzasPodswietlenia2.Text = Lang.ustawTekst("settingsDialogDisplaysTabBacklightTime");

            // kolorystyka
            this.gWZKolorystyka.Text = this.grupaKolory.Text = Lang.ustawTekst("settingsDialogDisplaysTabColors");
            // The colour-variant radio buttons of the external display and the cashier display
            // share the texts for variant 1 and variant 2.
            this.rWZKolor1.Text = this.rKolor1.Text = Lang.ustawTekst("settingsDialogDisplaysTabColor1");
            this.rWZKolor2.Text = this.rKolor2.Text = Lang.ustawTekst("settingsDialogDisplaysTabColor2");

            // wygaszacze
            this.gWZRodzajWygaszacza.Text = this.gRodzajWygaszaczaKlienta.Text = Lang.ustawTekst("settingsDialogDisplaysTabScreenSaverType");
            // The none and clock options are shared by the customer and external displays.
            this.rWZWygaszaczBrak.Text = this.rWygaszaczBrak.Text = Lang.ustawTekst("settingsDialogDisplaysTabNoScreenSaver");
            this.rWZWygaszaczZegar.Text = this.rWygaszaczZegar.Text = Lang.ustawTekst("settingsDialogDisplaysTabClockScreenSaver");
            // Only the external display gets the text and graphic screen-saver options. The
            // customer display group has just none and clock.
            this.rWZWygaszaczTekst.Text = Lang.ustawTekst("settingsDialogDisplaysTabTextScreenSaver");
            this.rWZWygaszaczGrafika.Text = Lang.ustawTekst("settingsDialogDisplaysTabGraphisScreenSaver");

            //-------------------------------------
            // ustawienia ogólne

            // sygnały dźwiękowe
            grupaUstawieniaDzwieku.Text = Lang.ustawTekst("settingsDialogGeneralTabSoundGroup");

            // Keys, confirmations, errors and low battery each get one sound checkbox.
            cDzwiekKlawiszy.Text = Lang.ustawTekst("settingsDialogGeneralTabKeysSound");
            cDzwiekPotwierdzenia.Text = Lang.ustawTekst("settingsDialogGeneralTabConfirmSound");
            cDzwiekBledow.Text = Lang.ustawTekst("settingsDialogGeneralTabErrorsSound");
            cDzwiekSlabejBaterii.Text = Lang.ustawTekst("settingsDialogGeneralTabLowBatterySound");

            // automatyczne wyłączanie
            labelCzas3.Text=Lang.ustawTekst("settingsDialogGeneralTabTimeLabel");
            // cAutoOff uses the key settingsDialogGeneralTabActivateOnCharge. It sits in the auto
            // power-off group together with the two timeSetter controls seeded earlier.
            cAutoOff.Text = Lang.ustawTekst("settingsDialogGeneralTabActivateOnCharge");
            grupaAutowylaczanieKasy.Text = Lang.ustawTekst("settingsDialogGeneralTabECRAutoOff");
            // The battery-time label belongs to tAutoAccOff, and labelCzas3 belongs to
            // tAutoPwrOff.
            labelCzasnaAkumulatorze.Text = Lang.ustawTekst("settingsDialogGeneralTabTimeOnAcc");

            // ustawienia kasjerów i liczników
            cUzycieKasjerow.Text = Lang.ustawTekst("settingsDialogGeneralTabUseCashiers");
            // The cashier and counter options cover using cashiers, summing cashiers and checking
            // counters, daily reports and monthly reports.
            cKasjerzySumacyjni.Text = Lang.ustawTekst("settingsDialogGeneralTabSumCashiers");
            cKontrolaLicznikow.Text = Lang.ustawTekst("settingsDialogGeneralTabControlPCCounters");
            cKontrolaRaportuDobowego.Text = Lang.ustawTekst("settingsDialogGeneralTabControlDailyReport");
            cKontrolaRaportuMiesiecznego.Text = Lang.ustawTekst("settingsDialogGeneralTabControlMonthlyReport");

            // The 500-VAT-rates option has its own general-tab key.
            cUzyj500Stawek.Text = Lang.ustawTekst("settingsDialogGeneralTabUse500VatRates");

            // The port settings group holds three mutually exclusive radio buttons: fixed,
            // changeable and fixed for the model.
            gUstawieniaPortu.Text = Lang.ustawTekst("settingsDialogGeneralTabPortSettings");
            rPortStaly.Text = Lang.ustawTekst("settingsDialogGeneralTabPortSettingsFixed");
            rPortZmienny.Text = Lang.ustawTekst("settingsDialogGeneralTabPortSettingsChangeable");
            rPortStalyDlaModelu.Text = Lang.ustawTekst("settingsDialogGeneralTabPortSettingsFixedForModel");

            //---
            labelSilaWydruku.Text = Lang.ustawTekst("settingsDialogGeneralTabPrintingForce");
            // The register identifier label heads the tIdentyfikator text box. The
            // printing-strength combo was given the text 2 earlier in the constructor.
            labelIdentyfikatorKasy.Text = Lang.ustawTekst("settingsDialogGeneralTabECRId");

            // usługa serwisowa

            this.mZapiszSkasujPrzeglad.Text = Lang.ustawTekst("settingsDialogGeneralTabInspectionDateSaveDelete");
            // The save/delete checkbox for the inspection date gets a tooltip with a longer
            // explanation than its caption, through the shared toolTip component.
            toolTip.SetToolTip(this.mZapiszSkasujPrzeglad, Lang.ustawTekst("settingsDialogGeneralTabInspectionDateSaveDeleteTip"));

            labelDataPrzegladu.Text = Lang.ustawTekst("settingsDialogGeneralTabInspectiondateLabel");
            // The service text label heads tInfoSerwisowe, which goes with the inspection date on
            // the general tab.
            labelTekstSerwisowy.Text = Lang.ustawTekst("settingsDialogGeneralTabServiceText");

            //-------------------------------------
            // ustawienia łączności
            tabSocket.Text = Lang.ustawTekst("settingsSocket");
            // Each port tab caption is the localized word for port followed by a space and its
            // number. For example, tabPort2 shows that word plus " 2".
            tabPort1.Text = Lang.ustawTekst("settingsPort") + " 1";
            tabPort2.Text = Lang.ustawTekst("settingsPort") + " 2";
            tabPort3.Text = Lang.ustawTekst("settingsPort") + " 3";

            // The service and protocol group captions are assigned once to all three ports through
            // chained assignment.
            grupaSocket1Usluga.Text = grupaSocket2Usluga.Text = grupaSocket3Usluga.Text = Lang.ustawTekst("settingService");
            grupaSocket1Protokol.Text = grupaSocket2Protokol.Text = grupaSocket3Protokol.Text = Lang.ustawTekst("settingsProtocol");

            // The none option for the three socket services reuses the key of the no-screen-saver
            // option. It shows whatever text that key holds.
            rSocket1UslugaBrak.Text = rSocket2UslugaBrak.Text = rSocket3UslugaBrak.Text = Lang.ustawTekst("settingsDialogDisplaysTabNoScreenSaver");
            // The protocol radio button uses the same settingsProtocol key as the protocol group
            // caption above.
            rSocket1UslugaProtokol.Text = rSocket2UslugaProtokol.Text = rSocket3UslugaProtokol.Text = Lang.ustawTekst("settingsProtocol");

            lSocket1ProtokolPort.Text = lSocket2ProtokolPort.Text = lSocket3ProtokolPort.Text = Lang.ustawTekst("settingsPort");
            // The server-mode checkbox, server address label and encryption checkbox are captioned
            // identically for sockets 1, 2 and 3.
            cSocket1TrybSerwera.Text = cSocket2TrybSerwera.Text = cSocket3TrybSerwera.Text = Lang.ustawTekst("settingsServerMode");
            lSocket1Serwer.Text = lSocket2Serwer.Text = lSocket3Serwer.Text = Lang.ustawTekst("settingsServerIPOrName");
            // The encryption captions close the constructor. After this statement every control
            // named here has its localized text.
            cSocket1Szyfrowanie.Text = cSocket2Szyfrowanie.Text = cSocket3Szyfrowanie.Text = Lang.ustawTekst("settingsEncryption");
        }
    }
}

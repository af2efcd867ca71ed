/*
 * Builds the connection dialog in code and fills it from the static opcje. There are three tabs:
 * direct serial port, multiplexer and LAN, and the serial port fields are shared between the first
 * two. Connect reads the fields back into a connOptions.dane, stores it in opcje and calls polacz.
 * polacz writes the configuration through fileFunctions.stworzKonfig and queries the device
 * through comm. Only after a successful connection is opcje serialized to conn.ini with
 * BinaryFormatter, where wczytajPolaczenie can read it back. Device detection through oknoLaczenia
 * fills only the direct tab.
 */
using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// Okno połączenia z kasą. opcje to dane połączenia, z których comm i fileFunctions tworzą
    /// konfig.txt; wPolaczeniu jest prawdą w czasie łączenia.
    /// </summary>
    public partial class connectDialog : Okno
    {
        /// <summary>
        /// Starts from domyslneOpcje, so pokazOpcje and polacz have usable values before conn.ini
        /// is read; wczytajPolaczenie replaces the whole struct.
        /// </summary>
        public static connOptions.dane opcje = domyslneOpcje();
        public static bool polaczenieLAN;
        /// <summary>
        /// True only while polacz runs; its finally block resets it even after an exception or an
        /// early return.
        /// </summary>
        public static bool wPolaczeniu;

        /// <summary>
        /// Plik z ostatnim udanym połączeniem (dla opcji łączenia automatycznego).
        /// </summary>
        public const string plikPolaczenia = "conn.ini";
        /// <summary>
        /// cbPredkosc is a DropDownList, so only these strings can be selected; pokazOpcje falls
        /// back to "9600" for any other stored speed.
        /// </summary>
        private static readonly string[] predkosci = { "9600", "19200", "28800", "38400", "57600", "115200" };
        // Kolejność jak connOptions.dane.parzystosc: 0 brak, 1 parzysta, 2 nieparzysta.
        private static readonly string[] parzystosci = { "N", "E", "O" };

        private mTabControl zakladki;
        /// <summary>
        /// One panel holds port, speed and parity; it is moved into whichever of the first two tabs
        /// is selected.
        /// </summary>
        private Panel panelPortu;
        private ComboBox cbPort;
        private ComboBox cbPredkosc;
        private ComboBox cbParzystosc;
        private mRadioButton rMux4;
        private mRadioButton rMux8;
        private mNumericUpDown nKanal;
        private TextBox tIP;
        private mNumericUpDown nPortLan;
        private mCheckBox cNieZamykajPortu;
        private blButton bPolacz;
        private blButton bWykryj;
        private blButton bZamknij;

        public connectDialog(Okno owner)
            : base(Lang.ustawTekst("connectDialogTitle"), false, false, true, false)
        {
            Owner = owner;
            Opacity = MainWnd.ustawienia.nieprzezroczystosc;
            InitializeComponent();
            setTitle(Lang.ustawTekst("connectDialogTitle"));
            // InitializeComponent must run first, because pokazOpcje writes into the controls it
            // creates.
            pokazOpcje(opcje);
        }

        private static mLabel etykieta(Control rodzic, string klucz, int x, int y)
        {
            // Multi-line translations are flattened into one line, because these auto-sized labels
            // sit on a single row.
            mLabel l = new mLabel(Lang.ustawTekst(klucz).Replace("\n", " "));
            l.Location = new Point(x, y);
            rodzic.Controls.Add(l);
            return l;
        }

        /// <summary>
        /// Places, sizes and adds the control, then returns it with its concrete type, so creation
        /// and layout fit in one expression.
        /// </summary>
        private static T pole<T>(Control rodzic, T c, int x, int y, int szerokosc) where T : Control
        {
            c.Location = new Point(x, y);
            c.Width = szerokosc;
            rodzic.Controls.Add(c);
            return c;
        }

        private blButton przycisk(string klucz, int x, EventHandler klik)
        {
            // All three buttons share y 300 and width 120; x values of 10, 150 and 290 leave 20 px
            // gaps across the 420 px client area.
            blButton b = pole(this, new blButton(Lang.ustawTekst(klucz).Replace("\n", " ")), x, 300, 120);
            b.FlatStyle = FlatStyle.Flat;
            b.Height = 40;
            b.Click += klik;
            return b;
        }

        /// <summary>
        /// Layout is built by hand in absolute coordinates. The SelectedIndexChanged handler
        /// re-parents panelPortu for tabs 0 and 1, so the serial fields appear on both.
        /// AcceptButton makes Enter trigger Connect. When automatic port search is enabled in the
        /// settings, the Shown handler starts detection as soon as the window appears.
        /// </summary>
        private void InitializeComponent()
        {
            ClientSize = new Size(420, 350);
            zakladki = pole(this, new mTabControl(), 10, tBHeight + 5, 400);
            zakladki.Height = 190;
            foreach (string klucz in new string[] { "connectDialogTabDirectText", "connectDialogTabMUXText", "connectDialogTabLANText" })
                zakladki.TabPages.Add(new TabPage(Lang.ustawTekst(klucz)));
            panelPortu = pole(zakladki.TabPages[0], new Panel(), 0, 5, 390);
            panelPortu.Height = 95;
            etykieta(panelPortu, "connectDialogLabelSerialPort", 5, 5);
            cbPort = pole(panelPortu, new ComboBox(), 200, 3, 170);
            cbPort.Items.AddRange(System.IO.Ports.SerialPort.GetPortNames());
            etykieta(panelPortu, "connectDialogSpeedLabel", 5, 35);
            cbPredkosc = pole(panelPortu, new ComboBox(), 200, 33, 170);
            cbPredkosc.DropDownStyle = ComboBoxStyle.DropDownList;
            cbPredkosc.Items.AddRange(predkosci);
            etykieta(panelPortu, "settinsDialogRSParity", 5, 65);
            cbParzystosc = pole(panelPortu, new ComboBox(), 200, 63, 170);
            cbParzystosc.DropDownStyle = ComboBoxStyle.DropDownList;
            cbParzystosc.Items.AddRange(parzystosci);
            TabPage mux = zakladki.TabPages[1];
            etykieta(mux, "connectDialogLabelGroupMUXType", 5, 105);
            rMux4 = pole(mux, new mRadioButton(), 150, 103, 90);
            rMux4.Text = Lang.ustawTekst("connectDialogLabelMUX4");
            rMux8 = pole(mux, new mRadioButton(), 270, 103, 90);
            rMux8.Text = Lang.ustawTekst("connectDialogLabelMUX8");
            etykieta(mux, "connectDialogMUXChannelLabel", 5, 135);
            nKanal = pole(mux, new mNumericUpDown(), 200, 133, 60);
            nKanal.Minimum = 1;
            nKanal.Maximum = 8;
            TabPage lan = zakladki.TabPages[2];
            etykieta(lan, "connectDialogLANName", 5, 10);
            tIP = pole(lan, new TextBox(), 5, 35, 380);
            etykieta(lan, "connectDialogLANPort", 5, 70);
            nPortLan = pole(lan, new mNumericUpDown(), 200, 68, 90);
            nPortLan.Maximum = 65535;
            // Port, prędkość i parzystość są wspólne dla połączenia bezpośredniego i multipleksera.
            zakladki.SelectedIndexChanged += delegate
            {
                if (zakladki.SelectedIndex < 2)
                    zakladki.SelectedTab.Controls.Add(panelPortu);
            };
            cNieZamykajPortu = pole(this, new mCheckBox(Lang.ustawTekst("connectDialogDontClosePort").Replace("\n", " ")), 10, 240, 300);
            bPolacz = przycisk("connectDialogConnectButtonText", 10, delegate { bPolacz_Click(); });
            bWykryj = przycisk("connectDialogFindDevices", 150, delegate { wykryjUrzadzenia(); });
            bZamknij = przycisk("closeButtonText", 290, delegate { zamknij(); });
            AcceptButton = bPolacz;
            Shown += delegate
            {
                if (MainWnd.ustawienia.automatycznieWyszukujPorty)
                    wykryjUrzadzenia();
            };
        }

        private void pokazOpcje(connOptions.dane d)
        {
            // Clamping keeps a bad stored value from throwing; for example, zakladka 5 selects tab
            // 2 (LAN).
            zakladki.SelectedIndex = Math.Max(0, Math.Min(2, d.zakladka));
            cbPort.Text = d.port;
            cbPredkosc.SelectedItem = Array.IndexOf(predkosci, d.predkosc) >= 0 ? d.predkosc : "9600";
            // Indices follow parzystosci: 1 is E and 2 is O; any other stored value shows N.
            cbParzystosc.SelectedIndex = d.parzystosc == 1 || d.parzystosc == 2 ? d.parzystosc : 0;
            // Any multiplexer type other than 8 is shown as the 4-channel choice.
            rMux4.Checked = d.typMultiplexera != 8;
            rMux8.Checked = d.typMultiplexera == 8;
            // NumericUpDown throws outside its 1–8 range, so the channel is clamped; the struct
            // default of 0 shows as 1.
            nKanal.Value = Math.Max(1, Math.Min(8, d.kanal));
            tIP.Text = d.IP;
            int portLan;
            // An empty or non-numeric port becomes 0, and a value above 65535 becomes 65535.
            nPortLan.Value = int.TryParse(d.portLan, out portLan) ? Math.Min(portLan, 65535) : 0;
            cNieZamykajPortu.Checked = d.nieZamykajPortu;
        }

        /// <summary>
        /// Dane połączenia z pól okna.
        /// </summary>
        public connOptions.dane daneZOkna()
        {
            connOptions.dane d = new connOptions.dane();
            d.zakladka = zakladki.SelectedIndex;
            d.port = cbPort.Text.Trim();
            d.predkosc = (string)cbPredkosc.SelectedItem;
            d.parzystosc = cbParzystosc.SelectedIndex;
            d.typMultiplexera = rMux8.Checked ? 8 : 4;
            d.kanal = (int)nKanal.Value;
            d.IP = tIP.Text.Trim();
            // Stored as text of the spinner value, for example 9100 becomes "9100", which
            // pokazOpcje parses back.
            d.portLan = nPortLan.Value.ToString();
            d.nieZamykajPortu = cNieZamykajPortu.Checked;
            return d;
        }

        private void bPolacz_Click()
        {
            connOptions.dane d = daneZOkna();
            // Only the LAN tab is checked for an empty field before connecting.
            if (d.zakladka == 2 && d.IP.Length == 0)
            {
                new blad(this, Lang.ustawTekst("connectDialogNoIPOrName")).ShowDialog();
                return;
            }
            // polacz reads the static opcje rather than the controls, so it must be set first; it
            // keeps the new values even if the connection fails.
            opcje = d;
            if (polacz(false, true))
                zapamietajPolaczenie();
        }

        /// <summary>
        /// Wyszukuje kasy na portach (oknoLaczenia); wybraną wpisuje do zakładki bezpośredniej.
        /// </summary>
        private void wykryjUrzadzenia()
        {
            // Clearing the static selection first prevents a previous detection result from being
            // reused when the window closes without a choice.
            oknoLaczenia.wybranaDrukarka = null;
            if (new oknoLaczenia(this).ShowDialog() != DialogResult.OK || oknoLaczenia.wybranaDrukarka == null)
                return;
            daneDrukarkiDoPolaczenia k = oknoLaczenia.wybranaDrukarka;
            zakladki.SelectedIndex = 0;
            cbPort.Text = k.nazwaPortu;
            cbPredkosc.SelectedItem = k.predkosc;
            // Maps Parity back to the parzystosci index; any value other than Even or Odd shows N.
            cbParzystosc.SelectedIndex = k.parzystosc == System.IO.Ports.Parity.Even ? 1 : k.parzystosc == System.IO.Ports.Parity.Odd ? 2 : 0;
        }

        private static void zapamietajPolaczenie()
        {
            try
            {
                // FileMode.Create overwrites the previous file. Write errors are logged only when
                // MainWnd.logowanie is set and are otherwise ignored.
                using (Stream plik = new FileStream(plikPolaczenia, FileMode.Create))
                    new BinaryFormatter().Serialize(plik, opcje);
            }
            catch (Exception ex)
            {
                if (MainWnd.logowanie)
                    fileFunctions.loguj(ex.ToString());
            }
        }

        /// <summary>
        /// Wczytuje do opcje ostatnie udane połączenie z conn.ini; fałsz, gdy go nie ma.
        /// </summary>
        public static bool wczytajPolaczenie()
        {
            try
            {
                // A missing file returns false without logging.
                if (!File.Exists(plikPolaczenia))
                    return false;
                using (Stream plik = File.OpenRead(plikPolaczenia))
                    opcje = (connOptions.dane)new BinaryFormatter().Deserialize(plik);
                return true;
            }
            catch (Exception ex)
            {
                if (MainWnd.logowanie)
                    fileFunctions.loguj(ex.ToString());
                return false;
            }
        }

        private static connOptions.dane domyslneOpcje()
        {
            // Fields not set here keep struct defaults: the direct tab, parity N and the
            // port-closing option off.
            connOptions.dane d = new connOptions.dane();
            d.port = "COM1";
            d.predkosc = "9600";
            d.typMultiplexera = 4;
            d.kanal = 1;
            d.IP = "";
            d.portLan = "";
            return d;
        }

        /// <summary>
        /// Łączy z kasą według opcje: konfig.txt, numer kasy, model (odrzucony, gdy
        /// constants.typUrzadzenia() go nie przyjmuje). Przy powodzeniu ustawia
        /// MainWnd.polaczonyZKasa i pasek stanu; gdy zamknij, zamyka okno z wynikiem OK.
        /// </summary>
        public bool polacz(bool automatycznie, bool zamknij)
        {
            MainWnd glowne = MainWnd.obiektMain;
            wPolaczeniu = true;
            Cursor = Cursors.WaitCursor;
            try
            {
                // The connected flag is cleared first, so any failed step leaves it false.
                MainWnd.polaczonyZKasa = false;
                glowne.ustawStatus(Lang.ustawTekst("connectDialogStatusConnecting") + (automatycznie ? Lang.ustawTekst("connectDialogStatusAutoConnecting") : ""));
                // Lets the status bar repaint before the blocking configuration and device calls.
                Application.DoEvents();
                polaczenieLAN = opcje.zakladka == 2;
                comm._UstawieniePozostawiacOtwartyPortSzeregowy(opcje.nieZamykajPortu);
                string blad = null;
                // The checks run in order: configuration file, then cash register number and model
                // code, then device type. A later check runs only if the earlier ones passed, and
                // a null blad from typUrzadzenia means the model is accepted.
                if (!fileFunctions.stworzKonfig(opcje, "1", 5))
                    blad = Lang.ustawTekst("connectDialogConfigFileMissing") + fileFunctions.konfig;
                else if (comm.numerKasy() == null || comm.kodModelu() < 0)
                    blad = constants.getErrorCode();
                else
                    blad = constants.typUrzadzenia();
                if (blad != null)
                {
                    glowne.ustawStatus("");
                    // During an automatic connection the dialog may be hidden, so the error window
                    // is then owned by the main window.
                    new blad(this.Visible ? (Okno)this : glowne, blad).ShowDialog();
                    return false;
                }
                MainWnd.polaczonyZKasa = true;
                // Nazwa i numer unikatowy kasy, których używa np. nazwa pliku z logami.
                comm.testPolaczenia(ref comm.nazwaKasy, ref comm.numerUnikatowy);
                // Model już odczytany i sprawdzony wyżej: zostaje tylko pasek stanu.
                glowne.pokazPolaczenie();
                // Setting DialogResult closes the modal dialog with OK.
                if (zamknij)
                    DialogResult = DialogResult.OK;
                return true;
            }
            finally
            {
                // Runs on every path, including the early return and exceptions.
                Cursor = Cursors.Default;
                wPolaczeniu = false;
            }
        }
    }
}

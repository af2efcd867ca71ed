/*
 * Drives the data windows opened from the main window's menus against the register files under the
 * Katalog directory: each test reads from the register, edits controls, writes back, deletes the
 * local copy and opens a fresh window whose read must bring the written values back. Windows are
 * reached through menu items and handled inside timer ticks, because they open modally and block
 * the test thread until they close. Controls are fetched by member name through pole, and handler
 * methods are invoked by name through Pomocnik. Messages raised during a run are collected in a
 * komunikaty list, and the assertions expect entries such as "info: ", "blad: " or "pytanie: "
 * followed by the message text. Each test creates its own Katalog in a using block and closes the
 * main window at the end.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZALVATIA.Tests
{
    /// <summary>
    /// Okna danych otwierane z menu (wymiana danych, płatności, kasjerzy, dodatki paragonu,
    /// ustawienia kasy, dodatkowe kody kreskowe, konwersja obrazu) z kasą zastępczą: to, co okno
    /// zapisze w kasie, wraca przy nowym odczycie w nowym oknie.
    /// </summary>
    public class EdytoryDanychTests
    {
        /// <summary>
        /// Fetches a control or array by its member name through Pomocnik.Pole; every test here
        /// uses it to get at grids, check boxes, labels and lines inside the windows.
        /// </summary>
        private static T pole<T>(object o, string nazwa)
        {
            return Pomocnik.Pole<T>(o, nazwa);
        }

        /// <summary>
        /// Clicks the item klucz under "menuEdit" and hands the opened window of type T to obsluga
        /// through Pomocnik.Otworz. The NotNull assertion makes a menu item that opens nothing fail
        /// right here instead of inside obsluga.
        /// </summary>
        private static T edycja<T>(MainWnd okno, string klucz, Action<T> obsluga, List<string> komunikaty = null) where T : Form
        {
            T o = Pomocnik.Otworz<T>(() => Pomocnik.PozycjaMenu(okno, "menuEdit", klucz).PerformClick(), obsluga, komunikaty);
            Assert.NotNull(o);
            return o;
        }

        /// <summary>
        /// Jak Pomocnik.Otworz, ale obsluga rusza dopiero, gdy na stosie nie ma żadnej z metod
        /// czekaj: okno, które przy otwarciu czyta kasę albo otwiera okno plików, pompuje wtedy
        /// komunikaty i zegar testu wszedłby w środek tej pracy.
        /// </summary>
        private static T poOtwarciu<T>(Action akcja, Action<T> obsluga, List<string> komunikaty, DialogResult odpowiedz, params string[] czekaj) where T : Form
        {
            // Stays null until a tick finds the window, and the check at the start of each tick
            // stops obsluga from running a second time.
            T okno = null;
            // A Windows Forms timer ticks on the UI thread, so it fires only while messages are
            // pumped, for example inside the modal loop started by akcja or inside a DoEvents loop
            // in the window's own code.
            Timer zegar = new Timer();
            zegar.Interval = 100;
            zegar.Tick += delegate
            {
                // The stack is sampled on every tick, and if any name in czekaj appears on it the
                // tick returns and tries again 100 ms later. For settings, czekaj holds
                // "bOdczyt_Click" and "settingsEdit_Shown", so obsluga is held back while the
                // Shown handler's read is still pumping messages.
                string stos = new System.Diagnostics.StackTrace().ToString();
                if (okno != null || czekaj.Any(m => stos.Contains(m)))
                    return;
                foreach (Form f in Katalog.OtwarteOkna())
                    if (f is T && f.Visible && okno == null)
                    {
                        // The timer is stopped before obsluga runs, so dialogs that obsluga opens
                        // do not trigger more ticks of this timer.
                        zegar.Stop();
                        okno = (T)f;
                        obsluga(okno);
                        // Closing the window if obsluga left it open lets the modal call started
                        // by akcja return, so ZamykajOkna below can finish.
                        if (!okno.IsDisposed && okno.Visible)
                            okno.Close();
                    }
            };
            zegar.Start();
            // akcja runs through Pomocnik.ZamykajOkna, which answers prompts with odpowiedz, and
            // the strings it returns are appended. AddRange throws on null, so unlike edycja every
            // caller here must pass a real list.
            komunikaty.AddRange(Pomocnik.ZamykajOkna(akcja, odpowiedz));
            zegar.Dispose();
            // Fails the test when no visible window of type T appeared while akcja ran.
            Assert.NotNull(okno);
            return okno;
        }

        private static void ustawienia(MainWnd okno, Action<settingsEdit> obsluga, List<string> komunikaty)
        {
            // Prompts are answered with Yes. The two names cover both ways a read can be running
            // when the window opens: the Shown handler, which clicks bOdczyt after DoEvents, and
            // the read handler itself.
            poOtwarciu(() => Pomocnik.PozycjaMenu(okno, "menuEdit", "menuEditSettings").PerformClick(), obsluga, komunikaty, DialogResult.Yes, "bOdczyt_Click", "settingsEdit_Shown");
        }

        /// <summary>
        /// Gdy otworzy się okno wyboru pliku albo koloru, robi w nim to, co użytkownik (wpisuje
        /// nazwę pliku i zatwierdza; w kolorach klika próbkę i OK). Zamyka też komunikat okna
        /// plików o braku folderu startowego (/root/Desktop).
        /// </summary>
        private static Timer wybierzWOknie(string plik)
        {
            // Once set, later file or colour dialogs are skipped, so this timer fills in only the
            // first one. Message boxes are still confirmed on every tick.
            bool gotowe = false;
            Timer zegar = new Timer();
            zegar.Interval = 100;
            zegar.Tick += delegate
            {
                foreach (Form f in Katalog.OtwarteOkna())
                {
                    // Any visible message box gets DialogResult OK, so it closes with OK however
                    // many of them appear.
                    if (f.GetType().Name == "MessageBoxForm" && f.Visible)
                        f.DialogResult = DialogResult.OK;
                    // Dialog classes are matched by type name rather than by type, and any form
                    // that is not a visible DialogForm, or any dialog after the first, is skipped.
                    if (f.GetType().Name != "DialogForm" || !f.Visible || gotowe)
                        continue;
                    gotowe = true;
                    foreach (Control c in f.Controls)
                    {
                        // Okno plików Mono pamięta ostatni folder; gdy go nie ma, odmawia zapisu.
                        // Użytkownik przechodzi wtedy do folderu domowego (przycisk z lewej).
                        if (c.GetType().Name == "PopupButtonPanel")
                            Pomocnik.Wywolaj(c.Controls.Cast<Control>().First(b => b.Text == "Personal"), "OnClick", EventArgs.Empty);
                        // Only the combo box with DropDown style is editable, and that is where
                        // the file name is typed; other combos in the dialog are left as they are.
                        if (c.GetType() == typeof(ComboBox) && ((ComboBox)c).DropDownStyle == ComboBoxStyle.DropDown)
                            c.Text = plik;
                        if (c.GetType().Name == "BaseColorControl")
                            Pomocnik.Wywolaj(c.Controls.Cast<Control>().First(p => p.Location == new Point(25, 15)), "OnClick", EventArgs.Empty);
                    }
                    // A separate loop runs after the fields are filled, so the name or swatch is
                    // in place before Open, Save or OK confirms the dialog.
                    foreach (Control c in f.Controls)
                        if (c is Button && (c.Text == "Open" || c.Text == "Save" || c.Text == "OK"))
                            ((Button)c).PerformClick();
                }
            };
            zegar.Start();
            // The timer is already running when it is returned; callers wrap the action in using
            // so the timer is disposed as soon as the action returns.
            return zegar;
        }

        /// <summary>
        /// Wpisuje tekst w komórkę tak jak użytkownik (początek i koniec edycji); w komórce listy
        /// albo pola wyboru wybiera wartość.
        /// </summary>
        private static void wpisz(DataGridView g, int wiersz, int kolumna, object wartosc)
        {
            // Combo box and check box cells get Value set directly without going through an edit.
            // For example wpisz(g, 2, 3, true) ticks the check box in row 2.
            if (!(g[kolumna, wiersz] is DataGridViewTextBoxCell))
            {
                g[kolumna, wiersz].Value = wartosc;
                return;
            }
            // Siatka Mono po ponownym wczytaniu wierszy pamięta starą bieżącą komórkę.
            g.CurrentCell = null;
            // BeginEdit(true) must succeed, so a read-only or refused cell fails the test here.
            // The new text then goes through EndEdit, the same commit path as typing, and the cast
            // to string means text cells must be given strings.
            g.CurrentCell = g[kolumna, wiersz];
            Assert.True(g.BeginEdit(true));
            g.EditingControl.Text = (string)wartosc;
            g.EndEdit();
        }

        private static string tekst(string plik)
        {
            // Reads the whole file in constants.codePageLatin2, the encoding the tests also use to
            // write every data file.
            return File.ReadAllText(plik, constants.codePageLatin2);
        }

        private static string[] pozycje(string plik)
        {
            // Keeps only lines starting with "$", which the tests treat as records. Header lines
            // drop out, so a set that was cleared gives an empty array.
            return File.ReadAllLines(plik, constants.codePageLatin2).Where(l => l.StartsWith("$")).ToArray();
        }

        private static string towar(int plu, string nazwa, string kod)
        {
            // Builds one tab-separated item line whose other fields are fixed. For example
            // towar(7, "MLEKO", "5901234123457") gives
            // "7\tMLEKO\tA\t0\t5901234123457\t1\t0\t0\t2,50\t0\t0\t0\t0\t0", with the code in
            // field 4 and the price in field 8.
            return plu + "\t" + nazwa + "\tA\t0\t" + kod + "\t1\t0\t0\t2,50\t0\t0\t0\t0\t0";
        }

        // ---------- Wymiana danych ----------

        private static List<string> wymiana(MainWnd okno, string operacja, params int[] tylko)
        {
            // The same list goes to Otworz and also collects the status labels, so error messages
            // such as "blad: ..." end up mixed in with the per-set statuses that the caller
            // inspects.
            List<string> komunikaty = new List<string>();
            Assert.NotNull(Pomocnik.Otworz<deForm>(() => Pomocnik.PozycjaMenu(okno, "menuCommunication", "menuDataExchange").PerformClick(), d =>
            {
                pole<RadioButton>(d, operacja).Checked = true;
                if (tylko.Length > 0)
                {
                    // tylko holds zero-based indices into the pozycje check boxes. After the "all"
                    // box is cleared, only those boxes are ticked; for example 0 and 2 select the
                    // first and third set.
                    pole<CheckBox>(d, "cbZaznaczOdznacz").Checked = false;
                    foreach (int i in tylko)
                        pole<mCheckBox[]>(d, "pozycje")[i].Checked = true;
                }
                // Runs the operation synchronously inside the handler, then reads each progress
                // label's text in order, one entry per set.
                Pomocnik.Kliknij(d, "bWykonaj_Click");
                foreach (mLabel stan in pole<mLabel[]>(d, "stanPostepu"))
                    komunikaty.Add(stan.Text);
            }, komunikaty));
            return komunikaty;
        }

        [Fact]
        public void WymianaDanychZapisujeCzytaIKasujeZbiory()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                string ok = Lang.ustawTekst("dataExchangeDialogOperationOK");
                // A read of all sets must give six OK statuses, one for each of the first six
                // names in constants.nazwy.
                Assert.Equal(Enumerable.Repeat(ok, 6), wymiana(okno, "rOdczyt"));
                string[] pliki = constants.nazwy.Take(6).ToArray();
                Assert.All(pliki, p => Assert.True(File.Exists(k.Plik(p))));
                // After the first read, the rodzaje file holds eight records.
                Assert.Equal(8, pozycje(constants.plikRodzajow).Length);

                // Each of the edits below adds or changes one record in a different set, so the
                // read-back after the write can show that every set really reached the register.
                File.AppendAllText(constants.plikBazy, "\r\n$" + towar(7, "MLEKO", "5901234123457") + "\r\n", constants.codePageLatin2);
                File.AppendAllText(constants.plikWalut, "$01\t4,3000\tEUR\t\r\n", constants.codePageLatin2);
                File.AppendAllText(constants.plikKasjerow, "$02\tJAN\t77\t2\t0\r\n", constants.codePageLatin2);
                File.WriteAllText(constants.plikRodzajow, tekst(constants.plikRodzajow).Replace("FRodzaj 5", "FPRAKTYKANT"), constants.codePageLatin2);
                File.WriteAllText(constants.plikUstawien, tekst(constants.plikUstawien).Replace("xh$nA2", "xh$nA3"), constants.codePageLatin2);
                File.WriteAllText(constants.plikDodatkow, tekst(constants.plikDodatkow).Replace("$2\t\t0\t0\t0", "$2\tDO ZOBACZENIA\t0\t1\t1"), constants.codePageLatin2);
                // Record lines are captured after the edits and before the write, and are compared
                // with what the register returns once the local files are gone.
                Dictionary<string, string[]> zapisane = pliki.ToDictionary(p => p, p => pozycje(p));
                Assert.Equal(Enumerable.Repeat(ok, 6), wymiana(okno, "rZapis"));

                foreach (string p in pliki)
                    File.Delete(p);
                // The local files were deleted, so these records can only come from the register.
                Assert.Equal(Enumerable.Repeat(ok, 6), wymiana(okno, "rOdczyt"));
                foreach (string p in pliki)
                    Assert.Equal(zapisane[p], pozycje(p));

                // Pole "wszystkie" odznacza zbiory; kasowane są tylko zaznaczone (baza i kasjerzy).
                List<string> stany = wymiana(okno, "rKasowanie", 0, 2);
                // The two unselected sets report "???" while sets 0 and 2 report OK. The read that
                // follows shows those two emptied and the others unchanged.
                Assert.Equal(new[] { ok, "???", ok, "???", "???", "???" }, stany);
                Assert.Equal(Enumerable.Repeat(ok, 6), wymiana(okno, "rOdczyt"));
                Assert.Empty(pozycje(constants.plikBazy));
                Assert.Empty(pozycje(constants.plikKasjerow));
                Assert.Equal(zapisane[constants.plikWalut], pozycje(constants.plikWalut));
                Assert.Equal(zapisane[constants.plikDodatkow], pozycje(constants.plikDodatkow));
                okno.Close();
            }
        }

        [Fact]
        public void WymianaDanychPokazujeBladGdyKasaOdmawiaAlboBrakPliku()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                // Only set 0 is read first, so the base file exists locally and set 2's file does
                // not.
                wymiana(okno, "rOdczyt", 0);
                // Adds item 99999 with an empty code; the register is expected to refuse this
                // item.
                File.AppendAllText(constants.plikBazy, "\r\n$" + towar(99999, "POZA BAZA", "") + "\r\n", constants.codePageLatin2);
                List<string> stany = wymiana(okno, "rZapis", 0, 2);
                // Both selected sets must show the error status. The messages must include the
                // text for code 0x69 and the file-missing text that constants.getErrorCode gives
                // for errFileMissing.
                Assert.Equal(Lang.ustawTekst("dataExchangeDialogOperationError"), stany[0]);
                Assert.Equal(Lang.ustawTekst("dataExchangeDialogOperationError"), stany[2]);
                Assert.Contains("blad: " + constants.getErrorCode(0x69), stany);
                Assert.Contains("blad: " + constants.getErrorCode(constants.errFileMissing), stany);
                okno.Close();
            }
        }

        // ---------- Płatności, kasjerzy, dodatki paragonu ----------

        [Fact]
        public void PlatnosciZapisaneWKasieWracajaPrzyNowymOdczycie()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                List<string> komunikaty = new List<string>();
                // Edits rows 2 and 3 and sets the default payment to 3. A write must give exactly
                // one info message.
                edycja<paymentEdit>(okno, "menuEditPayments", p =>
                {
                    Pomocnik.Kliknij(p, "bOdczyt_Click");
                    DataGridView g = pole<DataGridView>(p, "danePlatnosci");
                    // Checks that the read filled row 1 before anything is edited, so the edits
                    // below land on data read from the register.
                    Assert.Equal("BANKKÁRTYA", g[1, 1].Value);
                    wpisz(g, 2, 1, "BON");
                    // Sets the check box column directly through wpisz's non-text branch, while
                    // row 3's type is chosen as the card type in the combo column.
                    wpisz(g, 2, 3, true);
                    wpisz(g, 3, 1, "PRZELEW");
                    wpisz(g, 3, 2, Lang.ustawTekst("paymentTypeCard"));
                    pole<NumericUpDown>(p, "nPlatnoscDomyslna").Value = 3;
                    Pomocnik.Kliknij(p, "bZapisDoKasy_Click");
                }, komunikaty);
                Assert.Equal(new[] { "info: " + Lang.ustawTekst("paymentsDialogProgrammedOK") }, komunikaty);

                // The local payments file is removed so the second window can only show what it
                // reads back from the register.
                File.Delete(k.Plik(constants.plikPlatnosci));
                edycja<paymentEdit>(okno, "menuEditPayments", p =>
                {
                    Pomocnik.Kliknij(p, "bOdczyt_Click");
                    DataGridView g = pole<DataGridView>(p, "danePlatnosci");
                    // Row 2 was given no type, and it reads back as paymentTypeOther with the
                    // check box still ticked.
                    Assert.Equal(new object[] { "BON", Lang.ustawTekst("paymentTypeOther"), true }, new[] { g[1, 2].Value, g[2, 2].Value, g[3, 2].Value });
                    Assert.Equal(new object[] { "PRZELEW", Lang.ustawTekst("paymentTypeCard"), false }, new[] { g[1, 3].Value, g[2, 3].Value, g[3, 3].Value });
                    Assert.Equal(3, pole<NumericUpDown>(p, "nPlatnoscDomyslna").Value);
                });
                okno.Close();
            }
        }

        [Fact]
        public void KasjerzyZRodzajamiZKasyWracajaPrzyNowymOdczycie()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                List<string> komunikaty = new List<string>();
                edycja<cashierEdit>(okno, "menuEditCashiers", c =>
                {
                    Pomocnik.Kliknij(c, "bOdczyt_Click");
                    DataGridView g = pole<DataGridView>(c, "daneKasjerow");
                    // The rank combo lists the four ranks first; Items[2] picked below is the
                    // third one, which reads back as "3 (ADMINISTRATOR)".
                    Assert.Equal(new object[] { "1 (KASJER)", "2 (STARSZY KASJER)", "3 (ADMINISTRATOR)", "4 (KIEROWNIK)" }, ((DataGridViewComboBoxCell)g[3, 2]).Items.Cast<object>().Take(4));
                    wpisz(g, 0, 1, "ANNA");
                    wpisz(g, 0, 2, "111");
                    wpisz(g, 2, 1, "PIOTR");
                    wpisz(g, 2, 2, "333");
                    wpisz(g, 2, 3, ((DataGridViewComboBoxCell)g[3, 2]).Items[2]);
                    Pomocnik.Kliknij(c, "bZapiszDoKasy_Click");
                }, komunikaty);
                Assert.Equal(new[] { "info: " + Lang.ustawTekst("infoCashierDataProgrammed") }, komunikaty);

                // Both the cashier file and the rank file are removed, so names, passwords and the
                // rank labels must all come from the register.
                File.Delete(k.Plik(constants.plikKasjerow));
                File.Delete(k.Plik(constants.plikRodzajow));
                edycja<cashierEdit>(okno, "menuEditCashiers", c =>
                {
                    Pomocnik.Kliknij(c, "bOdczyt_Click");
                    DataGridView g = pole<DataGridView>(c, "daneKasjerow");
                    // Row 0 was given no rank yet reads back as "1 (KASJER)". Row 1, left empty,
                    // reads back as an empty name.
                    Assert.Equal(new object[] { "ANNA", "111", "1 (KASJER)" }, new[] { g[1, 0].Value, g[2, 0].Value, g[3, 0].Value });
                    Assert.Equal(new object[] { "PIOTR", "333", "3 (ADMINISTRATOR)" }, new[] { g[1, 2].Value, g[2, 2].Value, g[3, 2].Value });
                    Assert.Equal("", g[1, 1].Value);
                });
                okno.Close();
            }
        }

        [Fact]
        public void KasjerzyOdmawiajaPowtorzonegoHaslaINazwyIHaslaBezNazwy()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                List<string> komunikaty = new List<string>();
                edycja<cashierEdit>(okno, "menuEditCashiers", c =>
                {
                    DataGridView g = pole<DataGridView>(c, "daneKasjerow");
                    g.CurrentCell = g[2, 3];
                    // Editing the password of a row that has no name is refused at BeginEdit, so
                    // nothing can be typed into that cell.
                    Assert.False(g.BeginEdit(true));
                    wpisz(g, 1, 1, "ANNA");
                    // Rows 1 and 4 get the same password. The expected message reports them as "2
                    // i 5", so rows are counted from one in the message.
                    wpisz(g, 1, 2, "111");
                    wpisz(g, 4, 1, "EWA");
                    wpisz(g, 4, 2, "111");
                    Pomocnik.Kliknij(c, "bZapiszDoKasy_Click");
                    // The second attempt gives row 4 a new password but repeats the name from row
                    // 1, which must be refused with the repeated name in the message.
                    wpisz(g, 4, 1, "ANNA");
                    wpisz(g, 4, 2, "555");
                    Pomocnik.Kliknij(c, "bZapiszDoKasy_Click");
                }, komunikaty);
                // Two save clicks give three messages in this order. Only error messages appear,
                // and no info, so neither click wrote anything.
                Assert.Equal(new[]
                {
                    "blad: " + Lang.ustawTekst("errorNoCashierName"),
                    "blad: " + Lang.ustawTekst("errorSamePassword") + "2 i 5",
                    "blad: " + Lang.ustawTekst("errorNameRepeated") + "ANNA",
                }, komunikaty);
                // The register's cashier file stays empty after both refused saves.
                Assert.Equal("", tekst(k.Plik("kasa/cashiers.txt")));
                okno.Close();
            }
        }

        [Fact]
        public void DodatkiParagonuWracajaPrzyNowymOdczycie()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                edycja<addOnsForm>(okno, "menuEditAddOns", a =>
                {
                    Pomocnik.Kliknij(a, "bOdczyt_Click");
                    headerLine l = pole<headerLine>(a, "linia2");
                    l.setTekstPola("DZIĘKUJEMY ZA ZAKUPY");
                    pole<CheckBox>(l, "cSzerokiGenerator").Checked = true;
                    pole<CheckBox>(pole<headerLine>(a, "linia6"), "cWysokiGenerator").Checked = true;
                    Pomocnik.Kliknij(a, "labelCentruj_Click");
                    Pomocnik.Kliknij(a, "bZapiszDoKasy_Click");
                });
                File.Delete(k.Plik(constants.plikDodatkow));
                edycja<addOnsForm>(okno, "menuEditAddOns", a =>
                {
                    Pomocnik.Kliknij(a, "bOdczyt_Click");
                    Assert.Equal("$2\tDZIĘKUJEMY ZA ZAKUPY\t1\t0\t1\r\n", pole<headerLine>(a, "linia2").getLine(0));
                    Assert.Equal("$6\t\t0\t1\t1\r\n", pole<headerLine>(a, "linia6").getLine(0));
                    Assert.Equal("$1\t\t0\t0\t1\r\n", pole<headerLine>(a, "linia1").getLine(0));
                });
                okno.Close();
            }
        }

        [Fact]
        public void OknaCzytajaKaseSamePrzyOtwarciuGdyOpcjaWlaczona()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                // These files are written straight into the register directory without the "$"
                // prefix. The windows must show this content without any read button being
                // clicked.
                File.WriteAllText(k.Plik("kasa/cashiers.txt"), "1\tEWA\t5\t2\t0\n");
                File.WriteAllText(k.Plik("kasa/addons.txt"), "1\tZAPRASZAMY\t0\t0\t1\n");
                File.WriteAllText(k.Plik("kasa/payments.txt"), "3\tBON\t10\t0\n");
                File.WriteAllText(k.Plik("kasa/articles.txt"), towar(1, "MLEKO", "5901234123457") + "\n");
                File.WriteAllText(k.Plik("kasa/barcodes.txt"), "1\t123\n");
                // With automatic reading on, each window reads the register from its Shown
                // handler. "_Shown" keeps the check from running before that read has finished.
                MainWnd.ustawienia.automatycznyOdczyt = true;
                List<string> komunikaty = new List<string>();
                poOtwarciu<cashierEdit>(() => Pomocnik.PozycjaMenu(okno, "menuEdit", "menuEditCashiers").PerformClick(),
                    c => Assert.Equal("EWA", pole<DataGridView>(c, "daneKasjerow")[1, 0].Value), komunikaty, DialogResult.Yes, "_Shown");
                poOtwarciu<addOnsForm>(() => Pomocnik.PozycjaMenu(okno, "menuEdit", "menuEditAddOns").PerformClick(),
                    a => Assert.Equal("ZAPRASZAMY", pole<headerLine>(a, "linia1").getTekstPola()), komunikaty, DialogResult.Yes, "_Shown");
                poOtwarciu<paymentEdit>(() => Pomocnik.PozycjaMenu(okno, "menuEdit", "menuEditPayments").PerformClick(),
                    p => Assert.Equal("BON", pole<DataGridView>(p, "danePlatnosci")[1, 2].Value), komunikaty, DialogResult.Yes, "_Shown");
                // The barcode window also needs the local base file with this item and the
                // connection header before it can show the code.
                File.WriteAllText(constants.plikBazy, constants.naglowekPolaczenia + "$" + towar(1, "MLEKO", "5901234123457") + "\r\n", constants.codePageLatin2);
                poOtwarciu<additionalBarcodes>(() => Pomocnik.PozycjaMenu(okno, "menuEdit", "menuBarcodes").PerformClick(),
                    a => Assert.Equal("123", pole<DataGridView>(a, "dgvDaneKodow")[3, 0].Value), komunikaty, DialogResult.Yes, "_Shown");
                // No message may appear while any of the four windows opens and reads.
                Assert.Empty(komunikaty);
                okno.Close();
            }
        }

        // ---------- Ustawienia kasy ----------

        [Fact]
        public void UstawieniaKasyZeWszystkichZakladekWracajaPrzyNowymOdczycie()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                List<string> komunikaty = new List<string>();
                string ip = null;
                Color kolor = Color.Empty;
                ustawienia(okno, u =>
                {
                    pole<NumericUpDown>(u, "nMaksymalnyRabat").Value = 25;
                    pole<CheckBox>(u, "cZmiennaCena").Checked = true;
                    pole<RadioButton>(u, "rSzybkaSprzedaz").Checked = true;
                    pole<RadioButton>(u, "r7cyfr").Checked = true;
                    pole<TextBox>(u, "tZIloscia1").Text = "21";
                    pole<timeSetter>(u, "czasW1").setValue(300);
                    pole<RadioButton>(u, "rWZKolor2").Checked = true;
                    Panel tlo = pole<Panel>(u, "pKolorTla");
                    Color przed = tlo.BackColor;
                    // The colour dialog has no file name box, so null is passed. The handler casts
                    // its sender to Panel, so the background panel itself is passed as sender.
                    using (wybierzWOknie(null))
                        Pomocnik.Wywolaj(u, "PKolorLinii_Click", tlo, EventArgs.Empty);
                    // A different colour proves the dialog was confirmed with OK; a cancel would
                    // have left the colour as it was.
                    Assert.NotEqual(przed.ToArgb(), tlo.BackColor.ToArgb());
                    kolor = tlo.BackColor;
                    pole<CheckBox>(u, "cDzwiekBledow").Checked = false;
                    pole<TextBox>(u, "tIdentyfikator").Text = "7";
                    // Checking this box enables the date picker and the service text box. Without
                    // it, the values set next would go into disabled controls.
                    pole<CheckBox>(u, "mZapiszSkasujPrzeglad").CheckState = CheckState.Checked;
                    pole<DateTimePicker>(u, "dataPrzegladu").Value = new DateTime(2027, 3, 15);
                    pole<TextBox>(u, "tInfoSerwisowe").Text = "SERWIS 123";
                    // Fills the LAN fields from this machine's adapters, so the expected IP is
                    // taken from the field afterwards rather than fixed in the test.
                    Pomocnik.Kliknij(u, "bOnlineLANPobierzUstawienia_Click");
                    ip = pole<poleIP>(u, "tOnlineLANIP").getText();
                    // Kropka po pełnej pierwszej grupie przenosi kursor do drugiej grupy.
                    poleIP maska = pole<poleIP>(u, "tOnlineLANMaska");
                    // Position 3 is right after the three digits of the first group.
                    maska.SelectionStart = 3;
                    KeyEventArgs kropka = new KeyEventArgs(Keys.OemPeriod);
                    Pomocnik.Wywolaj(maska, "OnKeyDown", kropka);
                    Assert.Equal(4, maska.SelectionStart);
                    Assert.True(kropka.SuppressKeyPress);
                    pole<RadioButton>(u, "rSocket1UslugaProtokol").Checked = true;
                    pole<NumericUpDown>(u, "nSocket1NumerPortu").Value = 2000;
                    pole<TextBox>(u, "tSocket1AdresSerwera").Text = "serwer.pl";
                    // Only checks that pDodatki opens the add-ons window; nothing is edited in it.
                    Assert.NotNull(Pomocnik.Otworz<addOnsForm>(() => Pomocnik.Kliknij(u, "pDodatki_Click")));
                    Pomocnik.Kliknij(u, "bZapisDoKasy_Click");
                }, komunikaty);
                Assert.Single(komunikaty);
                Assert.StartsWith("info: " + Lang.ustawTekst("settingsDialogSettingsProgrammedOK"), komunikaty[0]);
                string[] adresy = System.Net.NetworkInformation.NetworkInterface.GetAllNetworkInterfaces()
                    .SelectMany(n => n.GetIPProperties().UnicastAddresses)
                    .Where(a => a.Address.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                    .Select(a => string.Join(".", a.Address.GetAddressBytes().Select(b => b.ToString("000")))).ToArray();
                Assert.Contains(ip, adresy);
                // A successful write with identifier 7 changes fileFunctions.numerKasy to "7".
                Assert.Equal("7", fileFunctions.numerKasy);

                // Deleting the local settings file makes the second window's values come only from
                // the read done when it opens.
                File.Delete(k.Plik(constants.plikUstawien));
                ustawienia(okno, u =>
                {
                    Assert.Equal(25, pole<NumericUpDown>(u, "nMaksymalnyRabat").Value);
                    Assert.True(pole<CheckBox>(u, "cZmiennaCena").Checked);
                    Assert.True(pole<RadioButton>(u, "rSzybkaSprzedaz").Checked);
                    Assert.True(pole<RadioButton>(u, "r7cyfr").Checked);
                    Assert.Equal("21", pole<TextBox>(u, "tZIloscia1").Text);
                    Assert.Equal(300, pole<timeSetter>(u, "czasW1").getValue());
                    Assert.True(pole<RadioButton>(u, "rWZKolor2").Checked);
                    // rKolor1 and cDzwiekKlawiszy were never touched; they are checked to make
                    // sure the write did not disturb them.
                    Assert.True(pole<RadioButton>(u, "rKolor1").Checked);
                    Assert.Equal(kolor.ToArgb(), pole<Panel>(u, "pKolorTla").BackColor.ToArgb());
                    Assert.False(pole<CheckBox>(u, "cDzwiekBledow").Checked);
                    Assert.True(pole<CheckBox>(u, "cDzwiekKlawiszy").Checked);
                    Assert.Equal("7", pole<TextBox>(u, "tIdentyfikator").Text);
                    Assert.Equal(new DateTime(2027, 3, 15), pole<DateTimePicker>(u, "dataPrzegladu").Value.Date);
                    Assert.Equal("SERWIS 123", pole<TextBox>(u, "tInfoSerwisowe").Text);
                    Assert.Equal(ip, pole<poleIP>(u, "tOnlineLANIP").getText());
                    Assert.True(pole<RadioButton>(u, "rSocket1UslugaProtokol").Checked);
                    Assert.Equal(2000, pole<NumericUpDown>(u, "nSocket1NumerPortu").Value);
                    Assert.Equal("serwer.pl", pole<TextBox>(u, "tSocket1AdresSerwera").Text);
                    // Socket 2 was left without a service and must still read back with none.
                    Assert.True(pole<RadioButton>(u, "rSocket2UslugaBrak").Checked);
                }, komunikaty);
                okno.Close();
            }
        }

        [Fact]
        public void ZapisBiezacejZakladkiZmieniaWKasieTylkoJejUstawienia()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                List<string> komunikaty = new List<string>();
                ustawienia(okno, u =>
                {
                    // The discount changed here is not in the group the general tab writes, so the
                    // register must keep its own value for it.
                    pole<NumericUpDown>(u, "nMaksymalnyRabat").Value = 30;
                    pole<CheckBox>(u, "cDzwiekBledow").Checked = false;
                    pole<TabControl>(u, "taby").SelectedTab = pole<TabPage>(u, "tabUstawieniaOgolne");
                    // With the general tab selected, bZapisBiezacejZakladki_Click writes only
                    // TAB_OGOLNE and then reads the settings back.
                    Pomocnik.Kliknij(u, "bZapisBiezacejZakladki_Click");
                }, komunikaty);
                Assert.Single(komunikaty);
                // Only the prefix is compared, because the handler appends "\r\n" and the reset
                // notice to this text.
                Assert.StartsWith("info: " + Lang.ustawTekst("settingsDialogSettingsCurrentTabProgrammedOK"), komunikaty[0]);
                File.Delete(k.Plik(constants.plikUstawien));
                ustawienia(okno, u =>
                {
                    Assert.False(pole<CheckBox>(u, "cDzwiekBledow").Checked);
                    // The sound setting from the general tab was written, while the discount stays
                    // at the register's 10 instead of the 30 typed before.
                    Assert.Equal(10, pole<NumericUpDown>(u, "nMaksymalnyRabat").Value);
                }, komunikaty);
                okno.Close();
            }
        }

        [Fact]
        public void UstawieniaOdmawiajaPustegoIZlegoIdentyfikatora()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                string konfig = tekst(k.Plik("konfig.txt"));
                List<string> komunikaty = new List<string>();
                ustawienia(okno, u =>
                {
                    pole<TextBox>(u, "tIdentyfikator").Text = "";
                    // An empty identifier is refused before writing, and the general tab is
                    // brought to the front.
                    Pomocnik.Kliknij(u, "bZapisDoKasy_Click");
                    Assert.Same(pole<TabPage>(u, "tabUstawieniaOgolne"), pole<TabControl>(u, "taby").SelectedTab);
                    pole<TextBox>(u, "tIdentyfikator").Text = "150";
                    // The value 150 reaches the register, which refuses it; the expected message
                    // is constants.getErrorCode(0x13).
                    Pomocnik.Kliknij(u, "bZapisDoKasy_Click");
                }, komunikaty);
                Assert.Equal(new[] { "blad: " + Lang.ustawTekst("settingsDialogIdEmptyError"), "blad: " + constants.getErrorCode(0x13) }, komunikaty);
                // Neither attempt changes konfig.txt, and numerKasy stays "1", whereas a
                // successful write in the full settings test sets it to the new identifier.
                Assert.Equal(konfig, tekst(k.Plik("konfig.txt")));
                Assert.Equal("1", fileFunctions.numerKasy);
                okno.Close();
            }
        }

        // ---------- Dodatkowe kody kreskowe ----------

        [Fact]
        public void DodatkoweKodyWracajaZKasyPoPoprawkachIDuplikatach()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                File.WriteAllText(k.Plik("kasa/articles.txt"), string.Join("\n", towar(1, "MLEKO", "5901234123457"), towar(2, "CHLEB", "5900000000017"), towar(3, "MASLO", "5900000000024")) + "\n");
                List<string> komunikaty = new List<string>();
                edycja<additionalBarcodes>(okno, "menuBarcodes", a =>
                {
                    Pomocnik.Kliknij(a, "bOdczytBazy_Click");
                    DataGridView g = pole<DataGridView>(a, "dgvDaneKodow");
                    // A read of the register's base fills one row per item, with the PLU padded to
                    // five digits.
                    Assert.Equal(new object[] { "00001", "00002", "00003" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value));
                    wpisz(g, 0, 3, "123 0456");
                    wpisz(g, 1, 3, "0000789");
                    wpisz(g, 2, 3, "456");
                    Pomocnik.Kliknij(a, "bUsunZera_Click");
                    // bUsunZera pads each space-separated code to 13 digits, for example "123
                    // 0456" becomes "0000000000123 0000000000456".
                    Assert.Equal(new object[] { "0000000000123 0000000000456", "0000000000789", "0000000000456" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));
                    Pomocnik.Kliknij(a, "bKasujeZeraNIeznaczaceZKOdow_Click");
                    // The other button strips leading zeros from each code, turning
                    // "0000000000789" into "789" and restoring "123 456".
                    Assert.Equal(new object[] { "123 456", "789", "456" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));
                    Pomocnik.Otworz<dupWindow>(() => Pomocnik.Kliknij(a, "bZnajdzDuplikaty_Click"), d =>
                    {
                        DataGridView dg = pole<DataGridView>(d, "daneTowarow");
                        // Code 456 appears on items 1 and 3. Deleting the second entry, after the
                        // Yes answer to the question, clears row 2's code in the main grid.
                        Assert.Equal(new[] { "00001 456", "00003 456" }, dg.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[0].Value + " " + r.Cells[2].Value));
                        dg.ClearSelection();
                        dg.Rows[1].Selected = true;
                        Pomocnik.Kliknij(d, "bUsun_Click");
                    }, komunikaty);
                    Assert.Equal("", g[3, 2].Value);
                    Pomocnik.Kliknij(a, "bZapisKodow_Click");
                }, komunikaty);
                // The delete question is the only message for the whole session, including the
                // write.
                Assert.Equal(new[] { "pytanie: " + Lang.ustawTekst("duplicateDialogQuestionDelete") }, komunikaty);

                // The local codes file is deleted so bOdczytKodow has to get the codes from the
                // register.
                File.Delete(k.Plik(constants.plikDodatkowychKodow));
                string nowaBaza = k.Plik("nowa.txt");
                edycja<additionalBarcodes>(okno, "menuBarcodes", a =>
                {
                    Pomocnik.Kliknij(a, "bOdczytKodow_Click");
                    DataGridView g = pole<DataGridView>(a, "dgvDaneKodow");
                    Assert.Equal(new object[] { "123 456", "789", "" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));
                    // bDopiszDoBazy saves through the file dialog to nowaBaza. The register's
                    // codes are then deleted, and the next read shows every row empty.
                    using (wybierzWOknie(nowaBaza))
                        Pomocnik.Kliknij(a, "bDopiszDoBazy_Click");
                    Pomocnik.Kliknij(a, "bKasowanieKodowZKasy_Click");
                    Pomocnik.Kliknij(a, "bOdczytKodow_Click");
                    Assert.Equal(new object[] { "", "", "" }, g.Rows.Cast<DataGridViewRow>().Select(r => r.Cells[3].Value));
                }, komunikaty);
                // nowaBaza gets one record per extra code: item 1 twice, for 123 and 456, and item
                // 2 once, for 789. The code sits in field 4, the same place towar puts it.
                Assert.Equal(new[] { "$00001", "$00002", "$00003" }, pozycje(nowaBaza).Select(l => l.Split('\t')[0]));
                Assert.Equal(new[] { "123", "456", "789" }, pozycje(nowaBaza).Select(l => l.Split('\t')[4]));
                Assert.Equal(new[] { "MLEKO", "MLEKO", "CHLEB" }, pozycje(nowaBaza).Select(l => l.Split('\t')[1]));
                okno.Close();
            }
        }

        [Fact]
        public void DodatkoweKodyOdmawiajaTowaruSpozaBazyKasyIKasowaniaKoduPodstawowego()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                // Item 9 exists only in the local base, while the register's article file holds
                // item 1 alone.
                File.WriteAllText(constants.plikBazy, constants.naglowekPolaczenia + "$" + towar(1, "MLEKO", "5901234123457") + "\r\n$" + towar(9, "CHLEB", "5900000000017") + "\r\n", constants.codePageLatin2);
                File.WriteAllText(k.Plik("kasa/articles.txt"), towar(1, "MLEKO", "5901234123457") + "\n");
                List<string> komunikaty = new List<string>();
                edycja<additionalBarcodes>(okno, "menuBarcodes", a =>
                {
                    DataGridView g = pole<DataGridView>(a, "dgvDaneKodow");
                    wpisz(g, 0, 3, "5900000000017");
                    Pomocnik.Otworz<dupWindow>(() => Pomocnik.Kliknij(a, "bZnajdzDuplikaty_Click"), d =>
                    {
                        DataGridView dg = pole<DataGridView>(d, "daneTowarow");
                        dg.ClearSelection();
                        // The duplicates window marks the entry that holds an item's own code with
                        // a leading tab. Selecting it disables bUsun and shows the explanatory
                        // label.
                        dg.Rows.Cast<DataGridViewRow>().First(r => r.Cells[0].Value.ToString().StartsWith("\t")).Selected = true;
                        Assert.False(pole<Button>(d, "bUsun").Enabled);
                        Assert.Equal("Nie można usunąć podstawowego kodu kreskowego", pole<Label>(d, "lNieMoznaUsunac").Text);
                    }, komunikaty);
                    wpisz(g, 0, 3, "");
                    wpisz(g, 1, 3, "777");
                    // The write with code 777 on row 1 is refused with the text for 0xCA, and the
                    // register's barcode file stays empty.
                    Pomocnik.Kliknij(a, "bZapisKodow_Click");
                }, komunikaty);
                Assert.Equal(new[] { "blad: " + constants.getErrorCode(0xCA) }, komunikaty);
                Assert.Equal("", tekst(k.Plik("kasa/barcodes.txt")));
                okno.Close();
            }
        }

        // ---------- Konwersja pliku graficznego ----------

        private static string obraz(Katalog k)
        {
            // Builds a 400 by 150 image: white left half, black right half, and a grey band over
            // the bottom 50 rows. The grey value 153 gives a brightness of 153/255 = 0.6.
            string plik = k.Plik("logo.png");
            using (Bitmap b = new Bitmap(400, 150))
            using (Graphics g = Graphics.FromImage(b))
            {
                g.Clear(Color.White);
                g.FillRectangle(Brushes.Black, 200, 0, 200, 150);
                using (Brush szary = new SolidBrush(Color.FromArgb(153, 153, 153)))
                    g.FillRectangle(szary, 0, 100, 400, 50);
                b.Save(plik, ImageFormat.Png);
            }
            return plik;
        }

        private static imageConverter konwersja(MainWnd okno, string plik, Action<imageConverter> obsluga, List<string> komunikaty, DialogResult odpowiedz = DialogResult.Yes)
        {
            // The file dialog timer stays active for as long as the converter window is open, so
            // the open dialog gets plik. "bOtworz_Click" delays obsluga until the file has been
            // loaded. Save dialogs inside obsluga need their own timer, because this one fills in
            // only the first dialog.
            using (wybierzWOknie(plik))
                return poOtwarciu(() => Pomocnik.PozycjaMenu(okno, "menuEdit", "menuConvertGraphicFile").PerformClick(), obsluga, komunikaty, odpowiedz, "bOtworz_Click");
        }

        [Fact]
        public void KonwersjaZapisujeObrazJednobitowy192x64ZBalansemINegatywem()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                string bmp = k.Plik("graphic_1.bmp");
                List<string> komunikaty = new List<string>();
                konwersja(okno, obraz(k), c =>
                {
                    // Save is enabled only after a readable image has loaded; the failure test
                    // expects it disabled for a missing or broken file.
                    Assert.True(pole<Button>(c, "bZapisz").Enabled);
                    pole<NumericUpDown>(c, "nBalans").Value = 0.7m;
                    pole<CheckBox>(c, "cNegatyw").Checked = true;
                    using (wybierzWOknie(bmp))
                        Pomocnik.Kliknij(c, "bZapisz_Click");
                }, komunikaty);
                Assert.Empty(komunikaty);
                using (Bitmap b = new Bitmap(bmp))
                {
                    Assert.Equal(new Size(192, 64), b.Size);
                    // The saved file must be 192 by 64 with one bit per pixel, whatever the 400 by
                    // 150 source size.
                    Assert.Equal(PixelFormat.Format1bppIndexed, b.PixelFormat);
                    // Negatyw: białe czarne, czarne białe; szary (jasność 0,6) poniżej balansu 0,7 biały.
                    Assert.Equal(Color.Black.ToArgb(), b.GetPixel(10, 10).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), b.GetPixel(180, 10).ToArgb());
                    Assert.Equal(Color.White.ToArgb(), b.GetPixel(10, 60).ToArgb());
                }
                okno.Close();
            }
        }

        [Fact]
        public void KonwersjaOdmawiaBrakujacegoIUszkodzonegoPlikuIPytaOZastapienie()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                List<string> komunikaty = new List<string>();
                // A path that does not exist and a text file named .png both leave bZapisz
                // disabled, and each gives its own error message.
                konwersja(okno, k.Plik("brak.png"), c => Assert.False(pole<Button>(c, "bZapisz").Enabled), komunikaty);
                File.WriteAllText(k.Plik("zly.png"), "to nie obraz");
                konwersja(okno, k.Plik("zly.png"), c => Assert.False(pole<Button>(c, "bZapisz").Enabled), komunikaty);
                // An existing target file is created first, so saving must ask whether to
                // overwrite it.
                File.WriteAllText(k.Plik("graphic_1.bmp"), "stary");
                konwersja(okno, obraz(k), c =>
                {
                    using (wybierzWOknie(k.Plik("graphic_1.bmp")))
                        Pomocnik.Kliknij(c, "bZapisz_Click");
                }, komunikaty, DialogResult.No);
                Assert.Equal(new[]
                {
                    "blad: " + Lang.ustawTekst("chooseFileFileNotExists"),
                    "blad: " + Lang.ustawTekst("imageConverterDialogGraphicsFileCorrupted"),
                    "pytanie: " + Lang.ustawTekst("writeFileFileExistsOverwrite"),
                }, komunikaty);
                Assert.Equal("stary", File.ReadAllText(k.Plik("graphic_1.bmp")));
                okno.Close();
            }
        }
    }
}

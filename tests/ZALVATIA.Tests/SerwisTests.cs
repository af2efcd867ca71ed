/*
 * Tests the Serwis and Communication menus of a connected MainWnd by clicking real menu items and
 * dialog handlers. The register state is set and checked through files under the kasa folder of a
 * Katalog directory, which each test opens in a using block: meta.txt, articles.txt, depts.txt and
 * sales.txt are written beforehand, and printed.txt is read back as the list of commands sent.
 * Dialogs are driven inside Pomocnik.Otworz callbacks, and message boxes come back as "info: " or
 * "blad: " strings. Environment variables steer the link: WINIP_TRACE names a trace file, and
 * WINIP_PORT set to COM9 makes the calls fail. Each such variable is cleared in a finally block so
 * later tests run with the default connection.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZALVATIA.Tests
{
    /// <summary>
    /// Menu Serwis i wyłączenie kasy: zegar, okna stanu, raporty, liczniki sprzedaży.
    /// </summary>
    public class SerwisTests
    {
        /// <summary>
        /// Polls the condition up to 100 times with 100 ms pauses, about ten seconds in all, then
        /// asserts it once more so a timeout fails the test.
        /// </summary>
        private static void czekaj(Func<bool> warunek)
        {
            for (int i = 0; i < 100 && !warunek(); i++)
            {
                // Pumps the message loop so timers and handlers on this UI thread can run; without
                // it a dialog that refreshes itself would never update while the test sleeps.
                Application.DoEvents();
                Thread.Sleep(100);
            }
            Assert.True(warunek());
        }

        private static void ustawMeta(Katalog k, string klucz, string wartosc)
        {
            string plik = k.Plik("kasa/meta.txt");
            // Rewrites in place the whole line starting with "key=" in multiline mode; if the key
            // has no line, the text and file stay unchanged. For example, ustawMeta(k, "receipt",
            // "18") turns the receipt line into "receipt=18".
            File.WriteAllText(plik, Regex.Replace(File.ReadAllText(plik), "(?m)^" + klucz + "=.*$", klucz + "=" + wartosc));
        }

        private static string tytul(Okno okno)
        {
            // Reads the private instance field tytul declared on Okno by reflection, because the
            // tests check a dialog's caption and no public member exposes it.
            return (string)typeof(Okno).GetField("tytul", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(okno);
        }

        private static string[] wydruki(Katalog k)
        {
            // Each line is one sent command; callers split on tab and take column 1 as the command
            // text.
            return File.ReadAllLines(k.Plik("kasa/printed.txt"));
        }

        private static List<string> kliknij(MainWnd okno, params string[] klucze)
        {
            // Clicks the item at the end of the menu path while ZamykajOkna closes whatever
            // message boxes appear. The returned strings are what the tests compare with; report
            // tests expect the list to be empty on success.
            return Pomocnik.ZamykajOkna(() => Pomocnik.PozycjaMenu(okno, klucze).PerformClick());
        }

        private static string[] menuRaporty(params string[] klucze)
        {
            // Prefixes the Serwis and Reports menu keys, so menuRaporty("menuFMTest") yields
            // menuService, menuReports, menuFMTest.
            string[] s = new string[klucze.Length + 2];
            s[0] = "menuService";
            s[1] = "menuReports";
            klucze.CopyTo(s, 2);
            return s;
        }

        [Fact]
        public void ZegarKasyUstawionyNaWybranaDateICzasSystemu()
        {
            using (new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                List<string> komunikaty = new List<string>();
                Pomocnik.Otworz<clockSettingsDialog>(() => Pomocnik.PozycjaMenu(okno, "menuService", "menuClock", "menuSetClock").PerformClick(), d =>
                {
                    // Date and time come from two separate pickers; the saved clock must take the
                    // day from the first and the hour and minute from the second.
                    Pomocnik.Pole<DateTimePicker>(d, "data").Value = new DateTime(2031, 2, 28);
                    Pomocnik.Pole<DateTimePicker>(d, "czas").Value = new DateTime(2031, 2, 28, 23, 59, 0);
                    Pomocnik.Kliknij(d, "bZapisz_Click");
                }, komunikaty);
                Assert.Equal(new[] { "info: " + Lang.ustawTekst("clockSettingDialogClockSetOK") }, komunikaty);
                // Only the first seconds digit is checked, since the register clock may have moved
                // on by a few seconds after the save.
                Assert.StartsWith("31.02.28\t23:59:0", comm.odczytZegara());

                // Przycisk odświeżenia bierze czas systemu.
                Pomocnik.Otworz<clockSettingsDialog>(() => Pomocnik.PozycjaMenu(okno, "menuService", "menuClock", "menuSetClock").PerformClick(), d =>
                {
                    Pomocnik.Kliknij(d, "bOdswiez_Click");
                    Pomocnik.Kliknij(d, "bZapisz_Click");
                });
                // The full clock reading must parse as yy.MM.dd, a tab, then HH:mm:ss; a null
                // provider makes ParseExact use the current culture.
                DateTime zegar = DateTime.ParseExact(comm.odczytZegara(), "yy.MM.dd\tHH:mm:ss", null);
                // Two minutes of tolerance covers the time between the refresh click, the save and
                // this read.
                Assert.True(Math.Abs((zegar - DateTime.Now).TotalMinutes) < 2, zegar.ToString());
                okno.Close();
            }
        }

        [Fact]
        public void OknaStanuPokazujaKaseOdswiezaneDoZamkniecia()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                // Receipt 17 and report 5 should show as the zero-padded pair 0017/0005 in the
                // status window.
                ustawMeta(k, "receipt", "17");
                ustawMeta(k, "report", "5");
                ustawMeta(k, "status", "71,163,164,36");
                // Two articles make the item database usage line read 2/20000.
                File.WriteAllText(k.Plik("kasa/articles.txt"), "1\tCHLEB\n2\tMLEKO\n");
                File.WriteAllText(k.Plik("kasa/sales.txt"), "V\tA\t12,30\nV\tB\t3,20\n");
                string slad = k.Plik("slad.txt");
                // Set before the window opens so every call the status window makes while
                // refreshing is written to the trace file.
                Environment.SetEnvironmentVariable("WINIP_TRACE", slad);
                try
                {
                    currStateDialog stan = Pomocnik.Otworz<currStateDialog>(() => Pomocnik.PozycjaMenu(okno, "menuService", "menuECRStatus").PerformClick(), d =>
                    {
                        RichTextBox pole = Pomocnik.Pole<RichTextBox>(d, "poleStan");
                        // The window fills its text asynchronously, so the test waits for the
                        // receipt number before asserting anything.
                        czekaj(() => pole.Text.Contains("0017/0005"));
                        Assert.Equal(Lang.ustawTekst("currentStateDialogTitle1"), tytul(d));
                        List<string> linie = new List<string>(pole.Lines);
                        Assert.Contains("Moduł w trybie zapis/odczyt", linie);
                        Assert.Contains("Moduł w trybie szkoleniowym", linie);
                        Assert.Contains("Wydruk zatrzymany z powodu braku papieru", linie);
                        Assert.Contains("Ostatni paragon 0017/0005", linie);
                        Assert.Contains("Zajętość bazy towarowej: 2/20000", linie);
                        // Linia ostrzeżenia jest czerwona, zwykła żółta.
                        pole.Select(pole.Text.IndexOf("Wydruk zatrzymany"), 5);
                        Assert.Equal(System.Drawing.Color.Red.ToArgb(), pole.SelectionColor.ToArgb());
                        pole.Select(pole.Text.IndexOf("Ostatni paragon"), 5);
                        Assert.Equal(System.Drawing.Color.Yellow.ToArgb(), pole.SelectionColor.ToArgb());

                        // Changing meta.txt while the window is open and then waiting for 0018
                        // shows that the window keeps reading the register until it is closed.
                        ustawMeta(k, "receipt", "18");
                        czekaj(() => pole.Text.Contains("0018/0005"));
                        Pomocnik.Kliknij(d, "bOK_Click");
                    });
                    Assert.False(stan.Visible);
                    Thread.Sleep(1000);
                    // The trace size is sampled twice, one second apart; if it grows, the closed
                    // window is still polling the register.
                    long rozmiar = new FileInfo(slad).Length;
                    Thread.Sleep(1000);
                    Assert.Equal(rozmiar, new FileInfo(slad).Length);
                }
                finally
                {
                    // Cleared even when an assertion fails, so later tests are not traced.
                    Environment.SetEnvironmentVariable("WINIP_TRACE", null);
                }

                Pomocnik.Otworz<currStateDialog>(() => Pomocnik.PozycjaMenu(okno, "menuService", "menuEJStatus").PerformClick(), d =>
                {
                    // Receipt 18 written earlier persists in meta.txt, so the journal status
                    // window shows the same 0018/0005 pair under its own title.
                    czekaj(() => Pomocnik.Pole<RichTextBox>(d, "poleStan").Text.Contains("0018/0005"));
                    Assert.Equal(Lang.ustawTekst("currentStateDialogTitle2"), tytul(d));
                });
                Pomocnik.Otworz<currStateDialog>(() => Pomocnik.PozycjaMenu(okno, "menuService", "menuSaleView").PerformClick(), d =>
                {
                    RichTextBox pole = Pomocnik.Pole<RichTextBox>(d, "poleStan");
                    czekaj(() => pole.Text.Contains("0018"));
                    Assert.Equal(Lang.ustawTekst("currentStateDialogTitle3"), tytul(d));
                    // Each V line of sales.txt becomes one rate line, and the day number 0005
                    // comes from the report value in meta.txt.
                    Assert.Equal("Aktualna wartość sprzedaży (doba 0005):\nStawka A:\t12,30\nStawka B:\t3,20\nNumer ostatniego paragonu: 0018", pole.Text.TrimEnd());
                });
                okno.Close();
            }
        }

        [Fact]
        public void WydrukiRaportowZMenuTrafiajaDoKasyAlboPokazujaJejBlad()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                // Each report item must finish with no message box and append one command to
                // printed.txt, in click order.
                Assert.Empty(kliknij(okno, menuRaporty("menuFMStatus", "menuFMStatusPrint")));
                Assert.Empty(kliknij(okno, menuRaporty("menuFMTest")));
                Assert.Empty(kliknij(okno, menuRaporty("menuDailyReport")));
                Assert.Empty(kliknij(okno, menuRaporty("menuItemsChangeReport")));
                Assert.Empty(kliknij(okno, menuRaporty("menuTests", "menuTestsPrinterTest")));
                Assert.Empty(kliknij(okno, menuRaporty("menuNonfiscalReport")));
                Assert.Empty(kliknij(okno, menuRaporty("menuDescriptionsReport")));
                Assert.Empty(kliknij(okno, menuRaporty("menuPeriodicReportsDetailedPreviousMonth")));
                string[] w = wydruki(k);
                string[] rozkazy = { "RRP I4 J1", "VMT A1", "RRP I1 J1", "RRP I2 J1", "RRP I8 J1", "RRP I5 J1", "RRP I7 J1",
                                     "RPP E1 FB" + DateTime.Today.AddMonths(-1).ToString("yyMM") + " S1" };
                Assert.Equal(rozkazy.Length, w.Length);
                for (int i = 0; i < w.Length; i++)
                    Assert.Equal(rozkazy[i], w[i].Split('\t')[1]);
                // Raport dobowy zamyka dobę: kasa podaje następny numer raportu.
                Assert.Equal(2, comm.kolejnyRaport());

                // Pointing the link at COM9 makes the call fail; the daily report must then show
                // the register error text as a "blad: " message.
                Environment.SetEnvironmentVariable("WINIP_PORT", "COM9");
                try
                {
                    Assert.Equal(new[] { "blad: " + constants.getErrorCode(0x15) }, kliknij(okno, menuRaporty("menuDailyReport")));
                }
                finally
                {
                    Environment.SetEnvironmentVariable("WINIP_PORT", null);
                }
                // The print count must not change, showing that the failed report sent nothing.
                Assert.Equal(rozkazy.Length, wydruki(k).Length);
                okno.Close();
            }
        }

        [Fact]
        public void PodgladRaportuStanuModuluZKasy()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                File.WriteAllText(k.Plik("kasa/sales.txt"), "V\tA\t12,30\n");
                // The view item opens a textViewer built from data read from the register, and it
                // must not print.
                textViewer podglad = Pomocnik.Otworz<textViewer>(() => Pomocnik.PozycjaMenu(okno, menuRaporty("menuFMStatus", "menuFMStatusView")).PerformClick(), v =>
                {
                    string tekst = Pomocnik.Pole<RichTextBoxEx>(v, "tekst").Text;
                    Assert.StartsWith("RAPORT STANU MODULU", tekst);
                    // The V line for rate A with 12,30 in sales.txt appears in the report as the
                    // rate letter, two spaces and the value.
                    Assert.Contains("A  12,30", tekst);
                    Assert.Contains("BITY STATUSU 71,163,164", tekst);
                });
                Assert.NotNull(podglad);
                // Previewing sends no command, so printed.txt stays empty.
                Assert.Empty(wydruki(k));
                okno.Close();
            }
        }

        [Fact]
        public void RaportOkresowyWedlugDatPodgladIWydruk()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                // The P line gives article 1 a quantity of 2,000 and a value of 10,00; the report
                // lists it under the name CHLEB taken from articles.txt.
                File.WriteAllText(k.Plik("kasa/sales.txt"), "V\tA\t12,30\nP\t1\t2,000\t10,00\n");
                File.WriteAllText(k.Plik("kasa/articles.txt"), "1\tCHLEB\n");
                string tekst = null;
                Pomocnik.Otworz<periodicReportForm>(() => Pomocnik.PozycjaMenu(okno, menuRaporty("menuPeriodicReports")).PerformClick(), f =>
                {
                    Pomocnik.Pole<RadioButton>(f, "rWgDat").Checked = true;
                    Pomocnik.Pole<DateTimePicker>(f, "datap").Value = new DateTime(2026, 1, 5);
                    Pomocnik.Pole<DateTimePicker>(f, "datak").Value = new DateTime(2026, 1, 31);
                    Pomocnik.Pole<CheckBox>(f, "cPodglad").Checked = true;
                    Pomocnik.Otworz<textViewer>(() => Pomocnik.Kliknij(f, "pDrukuj_Click"), v =>
                    {
                        tekst = Pomocnik.Pole<RichTextBoxEx>(v, "tekst").Text;
                        // Okno "Czekaj" znika także wtedy, gdy po nim otworzył się podgląd.
                        czekaj(() => !Katalog.OtwarteOkna().Exists(o => o.GetType() == typeof(Okno) && o.Visible));
                    });
                    Pomocnik.Pole<CheckBox>(f, "cPodglad").Checked = false;
                    // With preview off, the same button prints instead, and this is the only
                    // command that reaches printed.txt.
                    Pomocnik.Kliknij(f, "pDrukuj_Click");
                });
                Assert.StartsWith("RAPORT OKRESOWY SZCZEGOLOWY", tekst);
                // Both range ends are shown as yyMMdd; the print command below uses the same form
                // after FE and F.
                Assert.Contains("ZAKRES OD 260105 DO 260131", tekst);
                Assert.Contains("  1 CHLEB  2,000  10,00", tekst);
                Assert.Equal(new[] { "RPP E1 FE260105|F260131 S1" }, Array.ConvertAll(wydruki(k), l => l.Split('\t')[1]));
                // After the print no Okno may remain open, visible or hidden.
                czekaj(() => !Katalog.OtwarteOkna().Exists(o => o.GetType() == typeof(Okno)));
                okno.Close();
            }
        }

        [Fact]
        public void RaportMiesiecznyZaWybranyMiesiac()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                Pomocnik.Otworz<formDatePicker>(() => Pomocnik.PozycjaMenu(okno, menuRaporty("menuPeriodicReportsDetailedMonthly")).PerformClick(), f =>
                {
                    Pomocnik.Pole<DateTimePicker>(f, "data1").Value = new DateTime(2025, 11, 20);
                    Pomocnik.Kliknij(f, "bOK_Click");
                });
                // The chosen month is sent as yyMM after FB, and the day within the month plays no
                // part.
                Assert.Equal(new[] { "RPP E1 FB2511 S1" }, Array.ConvertAll(wydruki(k), l => l.Split('\t')[1]));
                okno.Close();
            }
        }

        [Fact]
        public void ZakresyRaportowOkresowychIMiesiecznych()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                List<string> komunikaty = new List<string>();
                string tekst = null;
                Pomocnik.Otworz<periodicReportForm>(() => Pomocnik.PozycjaMenu(okno, menuRaporty("menuPeriodicReports")).PerformClick(), f =>
                {
                    Pomocnik.Pole<CheckBox>(f, "cPodglad").Checked = true;
                    // Numer końcowy nie może być mniejszy od początkowego.
                    Pomocnik.Pole<RadioButton>(f, "rWgNumerow").Checked = true;
                    NumericUpDown od = Pomocnik.Pole<NumericUpDown>(f, "nNumer1"), @do = Pomocnik.Pole<NumericUpDown>(f, "nNumer2");
                    // Raising the start number pushes both the end number's value and its minimum
                    // up to 3, so an end lower than the start cannot be entered.
                    od.Value = 3;
                    Assert.Equal(3, @do.Value);
                    Assert.Equal(3, @do.Minimum);
                    // Kasa bez raportów dobowych nie ma raportu numer 1.
                    od.Value = 1;
                    // No daily report exists yet, so the register rejects range 1 to 1 with the
                    // first expected error.
                    Pomocnik.Kliknij(f, "pDrukuj_Click");
                    // Data końcowa przed początkową: kasa odmawia.
                    Pomocnik.Pole<RadioButton>(f, "rWgDat").Checked = true;
                    Pomocnik.Pole<DateTimePicker>(f, "datap").Value = new DateTime(2026, 2, 1);
                    Pomocnik.Pole<DateTimePicker>(f, "datak").Value = new DateTime(2026, 1, 31);
                    // An end date before the start date is sent anyway and rejected by the
                    // register, giving the second error; the two errors must come in this order.
                    Pomocnik.Kliknij(f, "pDrukuj_Click");
                }, komunikaty);
                Assert.Equal(new[] { "blad: " + constants.getErrorCode(0x47), "blad: " + constants.getErrorCode(0x46) }, komunikaty);

                // Po raporcie dobowym zakres 1-1 istnieje.
                kliknij(okno, menuRaporty("menuDailyReport"));
                Pomocnik.Otworz<periodicReportForm>(() => Pomocnik.PozycjaMenu(okno, menuRaporty("menuPeriodicReports")).PerformClick(), f =>
                {
                    Pomocnik.Pole<CheckBox>(f, "cPodglad").Checked = true;
                    Pomocnik.Pole<RadioButton>(f, "rWgNumerow").Checked = true;
                    // With the numbers left as the form sets them, the preview must cover daily
                    // report 1 to 1.
                    Pomocnik.Otworz<textViewer>(() => Pomocnik.Kliknij(f, "pDrukuj_Click"), v => tekst = Pomocnik.Pole<RichTextBoxEx>(v, "tekst").Text);
                });
                Assert.Contains("ZAKRES RAPORTY DOBOWE NR 1 - 1", tekst);

                // Miesiąc: wybór sięga najwyżej bieżącego, a bieżący niezakończony kasa odrzuca.
                komunikaty.Clear();
                Pomocnik.Otworz<formDatePicker>(() => Pomocnik.PozycjaMenu(okno, menuRaporty("menuPeriodicReportsDetailedMonthly")).PerformClick(), f =>
                {
                    DateTimePicker miesiac = Pomocnik.Pole<DateTimePicker>(f, "data1");
                    // The month picker ends at today, so no future month can be chosen.
                    Assert.Equal(DateTime.Today, miesiac.MaxDate.Date);
                    miesiac.Value = DateTime.Today;
                    // The current month has not ended, so the register rejects it with the third
                    // error.
                    Pomocnik.Kliknij(f, "bOK_Click");
                }, komunikaty);
                Assert.Equal(new[] { "blad: " + constants.getErrorCode(0x48) }, komunikaty);
                // Only the daily report clicked above was printed; previews and rejected requests
                // add no line.
                Assert.Single(wydruki(k));
                okno.Close();
            }
        }

        [Fact]
        public void LicznikiSprzedazyOdczytaneIPokazaneZNazwamiTowarowIGrup()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                // Article and group names must be in the program before counters are shown, so
                // both lists are read from the register first.
                File.WriteAllText(k.Plik("kasa/articles.txt"), "1\tCHLEB\tA\t0\t2\tszt\t0\t0\t3,50\t0\n2\tMLEKO\tA\t0\t2\tszt\t0\t0\t2,75\t0\n");
                File.WriteAllText(k.Plik("kasa/depts.txt"), "1\tPIECZYWO\t0\t0\n2\tNABIAL\t0\t0\n");
                // P lines are article sales, D lines are group sales and R lines are returns, each
                // with a number, quantity and value.
                File.WriteAllText(k.Plik("kasa/sales.txt"), "P\t1\t2,000\t7,00\nP\t2\t1,000\t2,75\nD\t1\t2,000\t7,00\nD\t2\t1,000\t2,75\nR\t2\t3,000\t1,50\n");
                Assert.True(comm.odczytBazy(true));
                Assert.True(comm.odczytGrup());

                // Reading the counters must finish with no message box before the view dialog can
                // show them.
                Assert.Empty(kliknij(okno, "menuService", "menuComputerCounters", "menuComputerCountersRead"));
                List<string[]> sprzedaz = new List<string[]>(), zwroty = new List<string[]>();
                Pomocnik.Otworz<countersViewDialog>(() => Pomocnik.PozycjaMenu(okno, "menuService", "menuComputerCounters", "menuComputerCountersView").PerformClick(), d =>
                {
                    DataGridView siatka = Pomocnik.Pole<DataGridView>(d, "daneLicznikow");
                    foreach (DataGridViewRow r in siatka.Rows)
                        sprzedaz.Add(new[] { (string)r.Cells[0].Value, (string)r.Cells[1].Value, (string)r.Cells[2].Value });
                    // The returns button refills the same grid, so its rows are read again after
                    // the click.
                    Pomocnik.Kliknij(d, "bZwroty_Click");
                    foreach (DataGridViewRow r in siatka.Rows)
                        zwroty.Add(new[] { (string)r.Cells[0].Value, (string)r.Cells[1].Value, (string)r.Cells[2].Value });
                });
                Assert.Equal(new[] {
                    new[] { "[00001] CHLEB", "2,000", "7,00" }, new[] { "[00002] MLEKO", "1,000", "2,75" },
                    new[] { "[01] PIECZYWO", "2,000", "7,00" }, new[] { "[02] NABIAL", "1,000", "2,75" } }, sprzedaz);
                Assert.Equal(new[] { new[] { "[00002] MLEKO", "3,000", "1,50" } }, zwroty);
                okno.Close();
            }
        }

        [Fact]
        public void WylaczenieKasyPrzyjetePrzezKaseAlboJejBlad()
        {
            using (new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                // A successful turn-off shows an info message and leaves status bit 66 set in a
                // fresh status read.
                Assert.Equal(new[] { "info: " + Lang.ustawTekst("infoECRTurnedOff") }, kliknij(okno, "menuCommunication", "menuTurnOffECR"));
                Assert.True(comm.bajtyStatusu());
                Assert.True(comm.bityStatusu[66]);

                Environment.SetEnvironmentVariable("WINIP_PORT", "COM9");
                try
                {
                    List<string> bledy = kliknij(okno, "menuCommunication", "menuTurnOffECR");
                    // On a failed link, the error prefix and the register error text are joined
                    // and then trimmed, so whitespace at either end is not part of the message.
                    Assert.Equal(new[] { "blad: " + (Lang.ustawTekst("errorECRTurnOffError") + constants.getErrorCode(0x15)).Trim() }, bledy);
                }
                finally
                {
                    Environment.SetEnvironmentVariable("WINIP_PORT", null);
                }
                okno.Close();
            }
        }
    }
}

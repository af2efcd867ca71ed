/*
 * Drives the log-reading window end to end. Each test builds a temporary Katalog with log files in
 * the device's Logs folder and opens a connected MainWnd through Pomocnik. It then picks a range
 * option in oknoLogowOdczyt via the Service menu and clicks a handler by name, while a timer
 * answers the save dialog. Results are checked by decrypting the zip and comparing every entry
 * byte for byte with the source logs. Messages the program shows are collected as "info: …" or
 * "blad: …" strings and compared as well.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Ionic.Zip;
using Xunit;

namespace ZALVATIA.Tests
{
    /// <summary>
    /// Serwis › Logi z kasy online › Odczyt: logi z systemu plików kasy (kasa/fs/Logs) do
    /// zaszyfrowanego zipa albo do wiadomości w skrzynce nadawczej zastępczego programu pocztowego.
    /// </summary>
    public class LogiZKasyTests
    {
        /// <summary>
        /// Kept in sorted order, the same order in which the file list shows them.
        /// </summary>
        private static readonly string[] wszystkie = { "1_a_gsm.log", "1_a_trc.log", "2_a_trc.log" };

        /// <summary>
        /// Trzy logi dwóch rodzajów z różnymi datami w folderze Logs kasy (2_a_trc.log ma kilka
        /// porcji fRE po 450 bajtów).
        /// </summary>
        private static string logiWKasie(Katalog k)
        {
            string logi = Path.Combine(k.Sciezka, "kasa", "fs", "Logs");
            Directory.CreateDirectory(logi);
            // 1_a_trc.log is the oldest, 1_a_gsm.log is in the middle and 2_a_trc.log is the
            // newest. The date tests rely on these modification times; 2000 bytes is four full
            // 450-byte portions plus 200.
            zapiszLog(logi, "1_a_trc.log", 10, new DateTime(2025, 3, 1, 10, 0, 0));
            zapiszLog(logi, "2_a_trc.log", 2000, new DateTime(2025, 3, 5, 12, 30, 0));
            zapiszLog(logi, "1_a_gsm.log", 800, new DateTime(2025, 3, 3, 8, 15, 10));
            return logi;
        }

        private static void zapiszLog(string logi, string nazwa, int rozmiar, DateTime data)
        {
            byte[] dane = new byte[rozmiar];
            for (int i = 0; i < rozmiar; i++)
                dane[i] = (byte)(i * 7 + nazwa[0] + nazwa[4]);
            string plik = Path.Combine(logi, nazwa);
            File.WriteAllBytes(plik, dane);
            File.SetLastWriteTime(plik, data);
        }

        /// <summary>
        /// Otwiera okno z menu, ustawia zakres i naciska przycisk; okno zapisu dostaje sciezka
        /// (jak wpisana przez użytkownika). Zwraca pokazane komunikaty.
        /// </summary>
        private static List<string> odczyt(MainWnd okno, Action<oknoLogowOdczyt> zakres, string przycisk, string sciezka = null, Action<oknoNazwPlikow> wybor = null)
        {
            List<string> komunikaty = new List<string>();
            // Disposing the timer after the window closes keeps it from answering dialogs in later
            // calls.
            using (System.Windows.Forms.Timer zapis = zapiszJako(sciezka))
            {
                Assert.NotNull(Pomocnik.Otworz<oknoLogowOdczyt>(() => Pomocnik.PozycjaMenu(okno, "menuService", "onlineMenuLogs", "onlineMenuLogsread").PerformClick(), o =>
                {
                    zakres(o);
                    // Without wybor the button is clicked directly; otherwise the button opens
                    // oknoNazwPlikow, which is handed to wybor.
                    if (wybor == null)
                        Pomocnik.Kliknij(o, przycisk);
                    else
                        Assert.NotNull(Pomocnik.Otworz<oknoNazwPlikow>(() => Pomocnik.Kliknij(o, przycisk), wybor, komunikaty));
                }, komunikaty));
            }
            return komunikaty;
        }

        /// <summary>
        /// Wpisuje sciezka w okno zapisu pliku (Mono: CommonDialog.DialogForm), gdy się otworzy,
        /// i naciska jego przycisk zapisu.
        /// </summary>
        private static System.Windows.Forms.Timer zapiszJako(string sciezka)
        {
            // A Forms timer ticks on the UI thread, so it keeps running while the modal dialogs
            // pump messages.
            System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer();
            zegar.Interval = 100;
            zegar.Tick += delegate
            {
                foreach (Form f in Katalog.OtwarteOkna())
                {
                    // Matched by type name, because the dialog's form type is not public.
                    if (!f.Visible || f.GetType().Name != "DialogForm")
                        continue;
                    // Stopped before acting, so each dialog is answered once.
                    zegar.Stop();
                    // Reaches private fields through reflection; if a field is missing, GetField
                    // returns null and the next call throws.
                    object d = f.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(f);
                    Func<string, Control> pole = n => (Control)typeof(FileDialog).GetField(n, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(d);
                    pole("fileNameComboBox").Text = sciezka;
                    ((Button)pole("openSaveButton")).PerformClick();
                }
            };
            zegar.Start();
            return zegar;
        }

        /// <summary>
        /// Zip ma dokładnie pliki nazwy, każdy z tą samą zawartością co w kasie.
        /// </summary>
        private static void zawiera(string zip, string logi, params string[] nazwy)
        {
            Dictionary<string, byte[]> pliki = new Dictionary<string, byte[]>();
            using (ZipFile z = ZipFile.Read(zip))
                foreach (ZipEntry e in z)
                {
                    // Every entry must use AES-256 encryption.
                    Assert.Equal(EncryptionAlgorithm.WinZipAes256, e.Encryption);
                    MemoryStream m = new MemoryStream();
                    e.ExtractWithPassword(m, "ZIP_PASSWORD_PLACEHOLDER");
                    pliki[e.FileName] = m.ToArray();
                }
            // Comparing sorted name lists catches both missing and extra files.
            Assert.Equal(nazwy.OrderBy(n => n), pliki.Keys.OrderBy(n => n));
            foreach (string n in nazwy)
                Assert.Equal(File.ReadAllBytes(Path.Combine(logi, n)), pliki[n]);
        }

        private static void ustaw(oknoLogowOdczyt o, string zakres)
        {
            Pomocnik.Pole<RadioButton>(o, zakres).Checked = true;
        }

        /// <summary>
        /// Tests that the full range writes all three logs and shows only the saved message.
        /// </summary>
        [Fact]
        public void CaloscDoWybranegoPliku()
        {
            using (Katalog k = new Katalog())
            {
                string logi = logiWKasie(k);
                MainWnd okno = Pomocnik.OknoPolaczone();
                List<string> komunikaty = odczyt(okno, o => ustaw(o, "rCalosc"), "BOdczytDoPliku_Click", k.Plik("wszystkie.zip"));
                Assert.Equal(new[] { "info: " + Lang.ustawTekst("infoDataSaved") }, komunikaty);
                zawiera(k.Plik("wszystkie.zip"), logi, wszystkie);
                okno.Close();
            }
        }

        [Fact]
        public void OstatnieNKazdegoRodzaju()
        {
            using (Katalog k = new Katalog())
            {
                string logi = logiWKasie(k);
                MainWnd okno = Pomocnik.OknoPolaczone();
                // Keeps the newest one of each kind: the only gsm log, and 2_a_trc.log because its
                // number is higher.
                odczyt(okno, o => { ustaw(o, "rOstatnie"); Pomocnik.Pole<NumericUpDown>(o, "nOstatnie").Value = 1; }, "BOdczytDoPliku_Click", k.Plik("ostatnie.zip"));
                zawiera(k.Plik("ostatnie.zip"), logi, "1_a_gsm.log", "2_a_trc.log");
                okno.Close();
            }
        }

        [Fact]
        public void WedlugDat()
        {
            using (Katalog k = new Katalog())
            {
                string logi = logiWKasie(k);
                MainWnd okno = Pomocnik.OknoPolaczone();
                odczyt(okno, o =>
                {
                    ustaw(o, "rDaty");
                    // The range covers only the day of 1_a_gsm.log's time.
                    Pomocnik.Pole<DateTimePicker>(o, "dWyborDatyOd").Value = new DateTime(2025, 3, 2);
                    Pomocnik.Pole<DateTimePicker>(o, "dWyborDatyDo").Value = new DateTime(2025, 3, 4);
                }, "BOdczytDoPliku_Click", k.Plik("daty.zip"));
                zawiera(k.Plik("daty.zip"), logi, "1_a_gsm.log");
                okno.Close();
            }
        }

        [Fact]
        public void WedlugNazw()
        {
            using (Katalog k = new Katalog())
            {
                string logi = logiWKasie(k);
                MainWnd okno = Pomocnik.OknoPolaczone();
                odczyt(okno, o => ustaw(o, "rLista"), "BOdczytDoPliku_Click", k.Plik("nazwy.zip"), n =>
                {
                    DataGridView lista = Pomocnik.Pole<DataGridView>(n, "dgvPliki");
                    // Rows appear in name order, with the file name in column 2 and the check box
                    // in column 1.
                    Assert.Equal(wszystkie, lista.Rows.Cast<DataGridViewRow>().Select(r => (string)r.Cells[2].Value));
                    // Unticks 1_a_trc.log, so the zip must lack it.
                    lista.Rows[1].Cells[1].Value = false;
                    Pomocnik.Kliknij(n, "bPobierz_Click");
                });
                zawiera(k.Plik("nazwy.zip"), logi, "1_a_gsm.log", "2_a_trc.log");
                okno.Close();
            }
        }

        [Fact]
        public void OdczytIWysylkaMailem()
        {
            using (Katalog k = new Katalog())
            {
                string logi = logiWKasie(k);
                // The substitute mail program writes messages into this folder.
                Environment.SetEnvironmentVariable("MAPI_OUTBOX", k.Plik("outbox"));
                MainWnd okno = Pomocnik.OknoPolaczone();
                // Read-and-send shows no message of its own.
                Assert.Empty(odczyt(okno, o => { }, "BOdczytIWysylka_Click"));
                // Wysyłka idzie w osobnym wątku.
                string wiadomosc = k.Plik(Path.Combine("outbox", "message_1.txt"));
                // Polls for up to 100 × 100 ms, that is 10 s.
                for (int i = 0; i < 100 && !File.Exists(wiadomosc); i++)
                    Thread.Sleep(100);
                // The extra wait lets the writer finish, and lets any second message appear before
                // the single-file check.
                Thread.Sleep(200);
                Assert.Single(Directory.GetFiles(k.Plik("outbox")));
                // Bez MONO_IOMAP w procesie testów "\\" w ścieżce zipa jest częścią nazwy pliku.
                string zip = Application.StartupPath + "\\ECRLog_" + comm.numerUnikatowy + ".zip";
                try
                {
                    // The expected message lines are recipient, subject, attachment path and a
                    // blank line.
                    Assert.Equal(new[] { "To: help@support.example", "Subject: Logi z kasy fiskalnej online", "Attachment: " + zip, "" }, File.ReadAllLines(wiadomosc));
                    zawiera(zip, logi, wszystkie);
                }
                finally
                {
                    // The zip lies outside the Katalog, so it is deleted here, and the variable is
                    // cleared for other tests.
                    File.Delete(zip);
                    Environment.SetEnvironmentVariable("MAPI_OUTBOX", null);
                }
                okno.Close();
            }
        }

        [Fact]
        public void BrakLogowWZakresieDatIBrakFolderuLogow()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                string brak = "blad: " + Lang.ustawTekst("onlineLogsReadNoLogsInfo");
                // Kasa bez folderu Logs: program go zakłada (fMD) i nie ma czego spakować.
                Assert.Equal(new[] { brak }, odczyt(okno, o => { }, "BOdczytDoPliku_Click", k.Plik("pusty.zip")));
                Assert.False(File.Exists(k.Plik("pusty.zip")));

                // Granice zakresu dat należą do zakresu; poza nimi nie ma żadnego pliku.
                string logi = logiWKasie(k);
                Func<DateTime, DateTime, string, List<string>> daty = (od, @do, zip) => odczyt(okno, o =>
                {
                    ustaw(o, "rDaty");
                    Pomocnik.Pole<DateTimePicker>(o, "dWyborDatyOd").Value = od;
                    Pomocnik.Pole<DateTimePicker>(o, "dWyborDatyDo").Value = @do;
                }, "BOdczytDoPliku_Click", k.Plik(zip));
                // The bounds equal the oldest and middle times exactly, so both files are
                // included.
                daty(new DateTime(2025, 3, 1, 10, 0, 0), new DateTime(2025, 3, 3, 8, 15, 10), "granice.zip");
                zawiera(k.Plik("granice.zip"), logi, "1_a_trc.log", "1_a_gsm.log");
                // Starting one second after the newest log leaves nothing to pack, so no zip is
                // created.
                Assert.Equal(new[] { brak }, daty(new DateTime(2025, 3, 5, 12, 30, 1), new DateTime(2025, 4, 1), "poza.zip"));
                Assert.False(File.Exists(k.Plik("poza.zip")));
                okno.Close();
            }
        }

        [Fact]
        public void OstatnieWedlugNumeruWNazwieIWyborNazw()
        {
            using (Katalog k = new Katalog())
            {
                string logi = logiWKasie(k);
                // Nazwa bez numeru albo bez znanego rodzaju nie należy do żadnych "ostatnich".
                zapiszLog(logi, "x_a_trc.log", 5, new DateTime(2025, 3, 6));
                zapiszLog(logi, "9_a_abc.log", 5, new DateTime(2025, 3, 6));
                zapiszLog(logi, "pusty_a_trc.log", 0, new DateTime(2025, 3, 6));
                MainWnd okno = Pomocnik.OknoPolaczone();
                // Even with 5 per kind, only the three well-formed names are packed, although the
                // extra files are newer.
                odczyt(okno, o => { ustaw(o, "rOstatnie"); Pomocnik.Pole<NumericUpDown>(o, "nOstatnie").Value = 5; }, "BOdczytDoPliku_Click", k.Plik("ostatnie.zip"));
                zawiera(k.Plik("ostatnie.zip"), logi, wszystkie);

                // Bez zaznaczonego pliku okno wyboru zostaje otwarte z błędem; Anuluj nic nie zapisuje.
                List<string> komunikaty = odczyt(okno, o => ustaw(o, "rLista"), "BOdczytDoPliku_Click", k.Plik("nazwy.zip"), n =>
                {
                    // Five rows are expected for the six files in the folder.
                    Assert.Equal(5, Pomocnik.Pole<DataGridView>(n, "dgvPliki").RowCount);
                    Pomocnik.Kliknij(n, "bOdznaczWszystkie_Click");
                    Pomocnik.Kliknij(n, "bPobierz_Click");
                    // After the no-selection error the window stays open, and only Cancel closes
                    // it.
                    Assert.True(n.Visible);
                    Pomocnik.Kliknij(n, "bAnuluj_Click");
                });
                Assert.Equal(new[] { "blad: " + Lang.ustawTekst("onlineLogsWindowNoFilesChosen") }, komunikaty);
                Assert.False(File.Exists(k.Plik("nazwy.zip")));
                okno.Close();
            }
        }
    }
}

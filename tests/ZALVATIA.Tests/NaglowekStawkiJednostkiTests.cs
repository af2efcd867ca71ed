using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace ZALVATIA.Tests
{
    public class NaglowekStawkiJednostkiTests
    {
        /// <summary>
        /// Katalog points WINIP_STATE at this "kasa" folder, so these are the register's own files,
        /// not the program's local copies.
        /// </summary>
        private static string stanKasy(Katalog k, string plik)
        {
            return Path.Combine(k.Sciezka, "kasa", plik);
        }

        private static ToolStripMenuItem edycja(MainWnd okno, string klucz)
        {
            return Pomocnik.PozycjaMenu(okno, "menuEdit", klucz);
        }

        private static headerLine[] linie(headerForm f)
        {
            return Pomocnik.Pole<headerLine[]>(f, "linieNaglowka");
        }

        /// <summary>
        /// Stawki w zapisie pliku: liczba z przecinkiem, REZERWA albo ZWOLNIONA.
        /// </summary>
        private static void ustawStawki(vatDialog f, string[] stawki)
        {
            // Combo index 0 means a numeric rate typed as text, 1 the reserve entry and 2 the
            // exempt entry. For example, "8,00" gets index 0 and text "8,00", and REZERWA gets
            // index 1 with no text typed. The stawki array must be at least as long as the combo
            // array.
            ComboBox[] pola = Pomocnik.Pole<ComboBox[]>(f, "stawkiVat");
            for (int i = 0; i < pola.Length; i++)
            {
                pola[i].SelectedIndex = stawki[i] == vatDialog.stawkaRezerwa ? 1 : stawki[i] == vatDialog.stawkaZwolniona ? 2 : 0;
                if (pola[i].SelectedIndex == 0)
                    pola[i].Text = stawki[i];
            }
        }

        private static string[] stawki(vatDialog f)
        {
            ComboBox[] pola = Pomocnik.Pole<ComboBox[]>(f, "stawkiVat");
            // Inverse of ustawStawki, so a round trip can be compared as plain strings.
            return Array.ConvertAll(pola, p => p.SelectedIndex == 1 ? vatDialog.stawkaRezerwa : p.SelectedIndex == 2 ? vatDialog.stawkaZwolniona : p.Text);
        }

        /// <summary>
        /// Stawki VAT mają przecinek dziesiętny, jak w polskim systemie, dla którego program powstał.
        /// </summary>
        private static void poPolsku(Action akcja)
        {
            // The culture is restored in finally even when an assertion throws, so later tests on
            // the same thread do not run in pl-PL.
            CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            try
            {
                akcja();
            }
            finally
            {
                Thread.CurrentThread.CurrentCulture = kultura;
            }
        }

        [Fact]
        public void NaglowekZNipemWracaZKasyIWydrukKontrolny()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                string[] teksty = { "SKLEP ŻABKA", "UL. DŁUGA 5", "00-950 WARSZAWA", "TEL. 22 123 45 67", "ZAPRASZAMY", "NIP 123-456-32-18" };
                List<string> komunikaty = new List<string>();
                Pomocnik.Otworz<headerForm>(() => edycja(okno, "menuEditHeader").PerformClick(), f =>
                {
                    for (int i = 0; i < 6; i++)
                        linie(f)[i].tLinia.Text = teksty[i];
                    // Both checkboxes of the first line must lie fully inside the line control and
                    // the form on screen.
                    foreach (string pole in new[] { "cSzerokiGenerator", "cWysokiGenerator" })
                    {
                        // Pole wyboru musi być widoczne w swojej linii i w oknie, by dało się je kliknąć.
                        CheckBox c = Pomocnik.Pole<CheckBox>(linie(f)[0], pole);
                        Rectangle r = c.RectangleToScreen(c.ClientRectangle);
                        Assert.True(linie(f)[0].RectangleToScreen(linie(f)[0].ClientRectangle).Contains(r), pole);
                        Assert.True(f.RectangleToScreen(f.ClientRectangle).Contains(r), pole);
                    }
                    Pomocnik.Pole<CheckBox>(linie(f)[0], "cSzerokiGenerator").Checked = true;
                    Pomocnik.Pole<CheckBox>(linie(f)[1], "cWysokiGenerator").Checked = true;
                    Pomocnik.Pole<CheckBox>(linie(f)[4], "cCentruj").Checked = true;
                    // Saves to the register and then prints the control report in the same dialog
                    // session.
                    Pomocnik.Kliknij(f, "bZapiszDoKasy_Click");
                    Pomocnik.Kliknij(f, "bWydruk_Click");
                }, komunikaty);
                // An empty list means no error, info or question dialog appeared.
                Assert.Empty(komunikaty);
                Assert.Contains("RAPORT KONTROLNY NAGLOWKA", File.ReadAllText(stanKasy(k, "printed.txt")));
                string[] wKasie = File.ReadAllLines(stanKasy(k, "header.txt"));
                Assert.EndsWith("\t1\t0\t0", wKasie[0]);
                Assert.EndsWith("\t0\t1\t0", wKasie[1]);

                // The local header file is named relative to the temporary working directory.
                // Deleting it forces the next read to come from the register.
                File.Delete(constants.plikNaglowka);
                Assert.NotNull(Pomocnik.Otworz<headerForm>(() => edycja(okno, "menuEditHeader").PerformClick(), f =>
                {
                    Pomocnik.Kliknij(f, "bOdczyt_Click");
                    for (int i = 0; i < 6; i++)
                    {
                        Assert.Equal(teksty[i], linie(f)[i].tLinia.Text);
                        Assert.Equal(i == 0, Pomocnik.Pole<CheckBox>(linie(f)[i], "cSzerokiGenerator").Checked);
                        Assert.Equal(i == 1, Pomocnik.Pole<CheckBox>(linie(f)[i], "cWysokiGenerator").Checked);
                        Assert.Equal(i == 4, Pomocnik.Pole<CheckBox>(linie(f)[i], "cCentruj").Checked);
                    }
                }, komunikaty));
                Assert.Empty(komunikaty);
                okno.Close();
            }
        }

        [Fact]
        public void NaglowekBezNipuOdrzuconyABlednyNipZapisanyTylkoPoZgodzie()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                headerForm f = new headerForm(okno);
                f.Show();
                // Only the sixth line is filled, and it has no NIP, so the save is refused with an
                // error and no question.
                linie(f)[5].tLinia.Text = "TEL. 22 123 45 67";
                List<string> komunikaty = Pomocnik.ZamykajOkna(() => Pomocnik.Kliknij(f, "bZapiszDoKasy_Click"));
                // The prefix is lower-case, yet the dialog asks about the NIP instead of reporting
                // it missing, and the stored line at the end of the test is upper-case.
                linie(f)[5].tLinia.Text = "nip 123-456-32-19";
                // Answering No must leave both the register file and the local header file
                // unwritten.
                komunikaty.AddRange(Pomocnik.ZamykajOkna(() => Pomocnik.Kliknij(f, "bZapiszDoKasy_Click"), DialogResult.No));
                Assert.False(File.Exists(stanKasy(k, "header.txt")));
                Assert.False(File.Exists(constants.plikNaglowka));

                komunikaty.AddRange(Pomocnik.ZamykajOkna(() => Pomocnik.Kliknij(f, "bZapiszDoKasy_Click"), DialogResult.Yes));
                string pytanie = "pytanie: " + Lang.ustawTekst("headerEditDialogNIPErrorQuestion");
                // Expected order: one missing-NIP error, then one question for the No attempt and
                // one for the Yes attempt.
                Assert.Equal(new[] { "blad: " + Lang.ustawTekst("headerEditDialogNoNIPError"), pytanie, pytanie }, komunikaty);
                // The register stores the line number, a tab, the text and a tab.
                Assert.Contains("6\tNIP 123-456-32-19\t", File.ReadAllText(stanKasy(k, "header.txt")));
                f.Close();
                okno.Close();
            }
        }

        [Fact]
        public void StawkiVatZRezerwaIZwolnionaWracajaZKasy()
        {
            poPolsku(() =>
            {
                using (Katalog k = new Katalog())
                {
                    MainWnd okno = Pomocnik.OknoPolaczone();
                    // Seven rates, including the exempt and reserve entries, whose positions must
                    // survive the round trip.
                    string[] zapisane = { "23,00", "8,00", "5,00", "0,00", vatDialog.stawkaZwolniona, vatDialog.stawkaRezerwa, "7,50" };
                    List<string> komunikaty = new List<string>();
                    Pomocnik.Otworz<vatDialog>(() => edycja(okno, "menuEditTaxes").PerformClick(), f =>
                    {
                        ustawStawki(f, zapisane);
                        Pomocnik.Kliknij(f, "bZapisDoKasy_Click");
                    }, komunikaty);
                    Assert.Equal(new[] { "info: " + Lang.ustawTekst("vatDialogProgrammedOK") }, komunikaty);

                    // Deleting the local rate file makes the next read come from the register.
                    File.Delete(constants.plikStawek);
                    Assert.NotNull(Pomocnik.Otworz<vatDialog>(() => edycja(okno, "menuEditTaxes").PerformClick(), f =>
                    {
                        Pomocnik.Kliknij(f, "bOdczyt_Click");
                        Assert.Equal(zapisane, stawki(f));
                    }));
                    okno.Close();
                }
            });
        }

        [Fact]
        public void StawkiVatOdrzuconePozaZakresemIPoParagonie()
        {
            poPolsku(() =>
            {
                using (Katalog k = new Katalog())
                {
                    MainWnd okno = Pomocnik.OknoPolaczone();
                    List<string> komunikaty = new List<string>();
                    Pomocnik.Otworz<vatDialog>(() => edycja(okno, "menuEditTaxes").PerformClick(), f =>
                    {
                        // 100,00 is rejected with the bad value appended to the error text, before
                        // anything reaches the register.
                        Pomocnik.Pole<ComboBox[]>(f, "stawkiVat")[1].Text = "100,00";
                        Pomocnik.Kliknij(f, "bZapisDoKasy_Click");
                        Pomocnik.Pole<ComboBox[]>(f, "stawkiVat")[1].Text = "8,00";
                        string meta = stanKasy(k, "meta.txt");
                        // Changes the register's receipt counter in its state file from 0 to 1, so
                        // the next write of valid rates is refused.
                        File.WriteAllText(meta, File.ReadAllText(meta).Replace("receipt=0", "receipt=1"));
                        Pomocnik.Kliknij(f, "bZapisDoKasy_Click");
                    }, komunikaty);
                    Assert.Equal(new[] {
                        "blad: " + Lang.ustawTekst("vatDialogIncorrectValueError") + ": 100,00",
                        "blad: " + Lang.ustawTekst("vatDialogErrorReceiptsCounterNonZero") }, komunikaty);
                    // Neither attempt wrote the rate file in the register.
                    Assert.False(File.Exists(stanKasy(k, "vat.txt")));
                    okno.Close();
                }
            });
        }

        [Fact]
        public void SzesnascieJednostekWracaZKasy()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                string[] nazwy = { "SZTUKA", "OPAKOWANIE", "BUTELKA", "KILOGRAM", "GRAMY", "TONY", "LITRY", "DEKAGRAM",
                                   "METR", "M2", "M3", "KOMPLET", "PARA", "ROLKA", "ŁYŻKA", "GODZINA" };
                List<string> komunikaty = new List<string>();
                Pomocnik.Otworz<unitEdit>(() => edycja(okno, "menuEditUnits").PerformClick(), f =>
                {
                    DataGridView tabela = Pomocnik.Pole<DataGridView>(f, "daneJednostek");
                    for (int i = 0; i < nazwy.Length; i++)
                        tabela[1, i].Value = nazwy[i];
                    Pomocnik.Kliknij(f, "bZapisDoKasy_Click");
                }, komunikaty);
                Assert.Equal(new[] { "info: " + Lang.ustawTekst("unitEditDialogUnitsProgrammedOK") }, komunikaty);

                // Deleting the local units file forces the read-back to come from the register.
                File.Delete(constants.plikJednostek);
                Assert.NotNull(Pomocnik.Otworz<unitEdit>(() => edycja(okno, "menuEditUnits").PerformClick(), f =>
                {
                    Pomocnik.Kliknij(f, "bOdczyt_Click");
                    DataGridView tabela = Pomocnik.Pole<DataGridView>(f, "daneJednostek");
                    for (int i = 0; i < nazwy.Length; i++)
                        Assert.Equal(nazwy[i], tabela[1, i].Value);
                }));
                okno.Close();
            }
        }

        [Fact]
        public void JednostkiBezNazwNieSaZapisywane()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = Pomocnik.OknoPolaczone();
                List<string> komunikaty = new List<string>();
                Pomocnik.Otworz<unitEdit>(() => edycja(okno, "menuEditUnits").PerformClick(), f =>
                {
                    DataGridView tabela = Pomocnik.Pole<DataGridView>(f, "daneJednostek");
                    for (int i = 0; i < tabela.Rows.Count; i++)
                        tabela[1, i].Value = "";
                    Pomocnik.Kliknij(f, "bZapisDoKasy_Click");
                }, komunikaty);
                Assert.Equal(new[] { "blad: " + Lang.ustawTekst("errorNoDataToWrite") }, komunikaty);
                Assert.False(File.Exists(stanKasy(k, "units.txt")));
                okno.Close();
            }
        }
    }
}

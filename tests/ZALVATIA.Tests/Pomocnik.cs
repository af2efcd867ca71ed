using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;

namespace ZALVATIA.Tests
{
    /// <summary>
    /// Pusty katalog roboczy (program używa względnych nazw plików) z własnym, pustym stanem kasy
    /// zastępczej (WINIP_STATE). Dispose przywraca katalog i stan programu.
    /// </summary>
    public class Katalog : IDisposable
    {
        public readonly string Sciezka;
        private readonly string poprzedni = Environment.CurrentDirectory;

        public Katalog()
        {
            Sciezka = Path.Combine(Path.GetTempPath(), "zalvatia_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(Sciezka);
            Environment.CurrentDirectory = Sciezka;
            Environment.SetEnvironmentVariable("WINIP_STATE", Path.Combine(Sciezka, "kasa"));
            MainWnd.polaczonyZKasa = false;
            MainWnd.ustawienia = MainWnd.wczytajUstawienia();
        }

        public string Plik(string nazwa)
        {
            return Path.Combine(Sciezka, nazwa);
        }

        public void Dispose()
        {
            foreach (Form f in OtwarteOkna())
                f.Dispose();
            Environment.CurrentDirectory = poprzedni;
            try { Directory.Delete(Sciezka, true); } catch { }
        }

        public static List<Form> OtwarteOkna()
        {
            List<Form> okna = new List<Form>();
            foreach (Form f in Application.OpenForms)
                okna.Add(f);
            return okna;
        }
    }

    public static class Pomocnik
    {
        public static T Pole<T>(object o, string nazwa)
        {
            return (T)o.GetType().GetField(nazwa, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
        }

        public static object Wywolaj(object o, string metoda, params object[] argumenty)
        {
            return o.GetType().GetMethod(metoda, BindingFlags.Instance | BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic).Invoke(o, argumenty);
        }

        public static void Kliknij(object o, string metoda)
        {
            Wywolaj(o, metoda, null, EventArgs.Empty);
        }

        /// <summary>
        /// Wykonuje akcja, zamykając każde okno blad, info i pytanie, które się w tym czasie
        /// otworzy (pytanie dostaje odpowiedz). Zwraca nazwę typu i teksty każdego z tych okien.
        /// </summary>
        public static List<string> ZamykajOkna(Action akcja, DialogResult odpowiedz = DialogResult.Yes)
        {
            List<string> okna = new List<string>();
            Timer zegar = new Timer();
            zegar.Interval = 50;
            zegar.Tick += delegate
            {
                foreach (Form f in Katalog.OtwarteOkna())
                {
                    if (!(f is blad || f is info || f is pytanie) || !f.Visible || f.Tag as string == "zamkniete")
                        continue;
                    f.Tag = "zamkniete";
                    okna.Add(f.GetType().Name + ": " + Teksty(f));
                    f.DialogResult = f is pytanie ? odpowiedz : DialogResult.OK;
                }
            };
            zegar.Start();
            try
            {
                akcja();
            }
            finally
            {
                zegar.Stop();
                zegar.Dispose();
            }
            return okna;
        }

        public static string Teksty(Control c)
        {
            string s = "";
            foreach (Control d in c.Controls)
                if (d is Label)
                    s += d.Text + " ";
            return s.Trim();
        }

        /// <summary>
        /// Pozycja menu głównego okna wskazana kluczami tekstów (jak w Strings.cs).
        /// </summary>
        public static ToolStripMenuItem PozycjaMenu(MainWnd okno, params string[] klucze)
        {
            ToolStripItemCollection pozycje = Pole<MenuStrip>(okno, "menu").Items;
            ToolStripMenuItem pozycja = null;
            foreach (string klucz in klucze)
            {
                pozycja = null;
                foreach (ToolStripItem p in pozycje)
                    if ((string)p.Tag == klucz)
                        pozycja = (ToolStripMenuItem)p;
                Assert.NotNull(pozycja);
                pozycje = pozycja.DropDownItems;
            }
            return pozycja;
        }

        /// <summary>
        /// Wykonuje akcja; gdy otworzy się okno typu T, wywołuje na nim obsluga (albo je zamyka)
        /// i zwraca to okno (null, gdy się nie otworzyło). Okna blad/info/pytanie zamyka jak
        /// ZamykajOkna i dopisuje do komunikaty.
        /// </summary>
        public static T Otworz<T>(Action akcja, Action<T> obsluga = null, List<string> komunikaty = null) where T : Form
        {
            T okno = null;
            Timer zegar = new Timer();
            zegar.Interval = 100;
            zegar.Tick += delegate
            {
                foreach (Form f in Katalog.OtwarteOkna())
                {
                    if (f is T && okno == null && f.Visible)
                    {
                        okno = (T)f;
                        zegar.Stop();
                        if (obsluga != null)
                            obsluga(okno);
                        if (!okno.IsDisposed && okno.Visible)
                            okno.Close();
                        zegar.Start();
                    }
                }
            };
            zegar.Start();
            List<string> okna = ZamykajOkna(akcja);
            zegar.Stop();
            zegar.Dispose();
            if (komunikaty != null)
                komunikaty.AddRange(okna);
            return okno;
        }

        /// <summary>
        /// Główne okno połączone z kasą zastępczą przez port bezpośredni, tak jak robi to okno
        /// połączenia. Opcje bez potwierdzeń, żeby żadne okno info nie blokowało testu.
        /// </summary>
        public static MainWnd OknoPolaczone()
        {
            MainWnd okno = new MainWnd();
            MainWnd.ustawienia.potwierdzajZamkniecie = false;
            MainWnd.ustawienia.potwierdzajZapis = false;
            MainWnd.ustawienia.potwierdzajOdczytZKasy = false;
            okno.Show();
            Application.DoEvents();
            connOptions.dane d = new connOptions.dane();
            d.port = "COM1";
            d.predkosc = "115200";
            connectDialog.opcje = d;
            Assert.True(new connectDialog(okno).polacz(false, false));
            return okno;
        }
    }
}

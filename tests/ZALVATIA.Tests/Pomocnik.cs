using System;
using System.Collections.Generic;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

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
    }
}

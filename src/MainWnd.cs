using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// Główne okno programu: opcje z opti.ini, stan połączenia z kasą, pasek stanu i okno
    /// "Czekaj", z których korzystają pozostałe okna.
    /// </summary>
    public partial class MainWnd : Okno
    {
        public static MainWnd obiektMain;
        public static bool logowanie;
        public static constants.ustawienia ustawienia = domyslneUstawienia();
        public static bool polaczonyZKasa;
        public static bool zapisPliku;
        public static bool zmianaLayoutu;
        public static List<Action<object>> methodList = new List<Action<object>>();
        public static List<string> toolTips = new List<string>();
        public static Cursor kursorUsuwania = Cursors.No;
        public static Cursor kursorZwykly = Cursors.Default;
        public static string activeLanguage;
        public static string wersja = Application.ProductVersion;
        public static string wersjaZDnia = File.GetLastWriteTime(typeof(MainWnd).Assembly.Location).ToString("yyyy-MM-dd");

        public StatusStrip statusBar;
        private ToolStripStatusLabel statusPolaczenia;
        public bool waitingForPrintOK;
        private Okno splash;

        public MainWnd()
            : base(Lang.ustawTekst("title"), true, true, true, true)
        {
            obiektMain = this;
            ustawienia = wczytajUstawienia();
            Text = Lang.ustawTekst("title").Trim();
            ShowInTaskbar = true;
            FormBorderStyle = FormBorderStyle.Sizable;
            Size = new Size(800, 600);
            MinimumSize = new Size(400, 300);
            statusBar = new StatusStrip();
            statusBar.BackColor = constants.mBackColor;
            statusBar.ForeColor = constants.mForeColor;
            statusPolaczenia = new ToolStripStatusLabel();
            statusBar.Items.Add(statusPolaczenia);
            Controls.Add(statusBar);
            Opacity = ustawienia.nieprzezroczystosc;
            KeyPreview = true;
            KeyDown += new KeyEventHandler(MainWnd_KeyDown);
            utworzMenuIPulpity();
            Shown += delegate { polaczAutomatycznie(); };
        }

        /// <summary>
        /// Przy opcji łączenia automatycznego łączy z kasą ostatnim udanym połączeniem.
        /// </summary>
        private void polaczAutomatycznie()
        {
            if (ustawienia.laczAutomatycznie && connectDialog.wczytajPolaczenie())
                new connectDialog(this).polacz(true, false);
        }

        /// <summary>
        /// Ustawienia nowego użytkownika, gdy nie ma jeszcze opti.ini.
        /// </summary>
        private static constants.ustawienia domyslneUstawienia()
        {
            constants.ustawienia u = new constants.ustawienia();
            u.nieprzezroczystosc = 1.0f;
            u.potwierdzajZapis = true;
            u.potwierdzajOdczytZKasy = true;
            u.informujOBledach = true;
            u.potwierdzajZamkniecie = true;
            return u;
        }

        /// <summary>
        /// Czyta opti.ini w postaci, w jakiej zapisuje go optionsEdit (słownik klucz - wartość).
        /// Brakujące klucze zostają domyślne.
        /// </summary>
        public static constants.ustawienia wczytajUstawienia()
        {
            constants.ustawienia u = domyslneUstawienia();
            if (!File.Exists(constants.plikOpcjiProgramu))
                return u;
            try
            {
                Dictionary<string, object> o;
                using (Stream plik = File.OpenRead(constants.plikOpcjiProgramu))
                    o = (Dictionary<string, object>)new BinaryFormatter().Deserialize(plik);
                object w;
                if (o.TryGetValue("informujOBledach", out w)) u.informujOBledach = (bool)w;
                if (o.TryGetValue("zamykaPoZapisieDoKasy", out w)) u.zamykaPoZapisieDoKasy = (bool)w;
                if (o.TryGetValue("potwierdzajZamkniecie", out w)) u.potwierdzajZamkniecie = (bool)w;
                if (o.TryGetValue("usuwajPustePozycje", out w)) u.usuwajPustePozycje = (bool)w;
                if (o.TryGetValue("potwierdzajOdczytZKasy", out w)) u.potwierdzajOdczytZKasy = (bool)w;
                if (o.TryGetValue("potwierdzajZapis", out w)) u.potwierdzajZapis = (bool)w;
                if (o.TryGetValue("zamykajOkna", out w)) u.zamykajOkna = (bool)w;
                if (o.TryGetValue("laczAutomatycznie", out w)) u.laczAutomatycznie = (bool)w;
                if (o.TryGetValue("nieprzezroczystosc", out w)) u.nieprzezroczystosc = (float)w;
                if (o.TryGetValue("usunPliki", out w)) u.usunPlikiTymczasowe = (bool)w;
                if (o.TryGetValue("automatycznieWyszukujPorty", out w)) u.automatycznieWyszukujPorty = (bool)w;
                if (o.TryGetValue("automatycznieAktualizuj", out w)) u.aktualizujAutomatycznie = (bool)w;
                if (o.TryGetValue("automatycznyOdczyt", out w)) u.automatycznyOdczyt = (bool)w;
            }
            catch (Exception ex)
            {
                if (logowanie)
                    fileFunctions.loguj(ex.ToString());
            }
            return u;
        }

        /// <summary>
        /// Prawda, gdy program jest połączony z kasą; inaczej otwiera okno połączenia.
        /// </summary>
        public bool isConnected()
        {
            if (!polaczonyZKasa)
                new connectDialog(this).ShowDialog();
            return polaczonyZKasa;
        }

        /// <summary>
        /// Pokazuje nad oknem wywołującym okno "Czekaj", które zamyka się samo, gdy comm.opEnd
        /// zmieni się na true. Wywołujący czeka na opEnd z DoEvents.
        /// </summary>
        public void pokazSplash(Okno wlasciciel)
        {
            if (splash != null)
                splash.Close();
            Okno okno = new Okno(Lang.ustawTekst("splashText"), false, false, false, false);
            okno.Owner = wlasciciel;
            okno.StartPosition = FormStartPosition.CenterParent;
            okno.MinimumSize = new Size(10, 10);
            okno.ClientSize = new Size(220, Okno.tBHeight);
            okno.Opacity = ustawienia.nieprzezroczystosc;
            if (wlasciciel != null)
                okno.Location = new Point(wlasciciel.Left + (wlasciciel.Width - okno.Width) / 2, wlasciciel.Top + (wlasciciel.Height - okno.Height) / 2);
            Timer zegar = new Timer();
            zegar.Interval = 100;
            zegar.Tick += delegate
            {
                if (!comm.opEnd)
                    return;
                // Okno otwarte w tym czasie modalnie (info, podgląd) wyłącza pozostałe okna, a
                // wyłączone okno nie daje się zamknąć: do tego czasu jest tylko ukryte. Zegar
                // próbuje zamknąć okno, aż się zamknie (FormClosed go usuwa).
                if (!okno.Enabled)
                {
                    okno.Hide();
                    return;
                }
                okno.Close();
            };
            okno.FormClosed += delegate { zegar.Dispose(); if (splash == okno) splash = null; };
            splash = okno;
            okno.Show();
            zegar.Start();
        }

        /// <summary>
        /// Tytuł na pasku zadań w czasie operacji; null przywraca tytuł programu.
        /// </summary>
        public void setTaskBarTitle(string tytul)
        {
            Text = tytul ?? Lang.ustawTekst("title").Trim();
        }

        public void ustawStatus(string tekst)
        {
            statusPolaczenia.Text = tekst;
        }

        public void blad(string tekst)
        {
            new blad(this, tekst).ShowDialog();
        }

        public void bladFunkcjaNiedostepna()
        {
            new blad(this, Lang.ustawTekst("unavailableForThisDevice")).ShowDialog();
        }

        /// <summary>
        /// Odczytuje model kasy; fałsz, gdy odczyt się nie udał albo program nie obsługuje modelu.
        /// </summary>
        public bool ustawTypKasy()
        {
            if (comm.kodModelu() < 0 || constants.typUrzadzenia() != null)
                return false;
            pokazPolaczenie();
            return true;
        }

        /// <summary>
        /// Pasek stanu: opis połączenia i numer kasy.
        /// </summary>
        public void pokazPolaczenie()
        {
            ustawStatus(fileFunctions.opisPolaczenia.Replace("\n", ": ") + "   " + Lang.ustawTekst("statusNumber") + " " + fileFunctions.numerKasy);
        }

        /// <summary>
        /// Czeka, aż kasa skończy drukować; waitingForPrintOK mówi, czy stan kasy dało się odczytać.
        /// </summary>
        public void waitForPrintToEnd()
        {
            Cursor = Cursors.WaitCursor;
            try
            {
                while (comm.sprawdzTrwaWydruk() && comm.kasaDrukuje)
                {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(400);
                }
                waitingForPrintOK = comm.errorCode == 0;
            }
            finally
            {
                Cursor = Cursors.Default;
            }
        }

        /// <summary>
        /// Ctrl+Shift+L włącza i wyłącza logowanie do log.txt.
        /// </summary>
        private void MainWnd_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.Shift && e.KeyCode == Keys.L)
            {
                logowanie = !logowanie;
                new info(this, Lang.ustawTekst(logowanie ? "loggingOn" : "loggingOff")).ShowDialog();
                e.Handled = true;
            }
        }
    }
}

/*
 * Drives the main window through its menu, desktop buttons and closing, each test inside a fresh
 * temporary working directory from Katalog. The tests check that actions open the right forms, and
 * that desktop layout and options are saved to the options file and restored on the next start.
 * They also check that temporary files are removed and that exit asks for confirmation when the
 * option is on. The settings live in the static MainWnd.ustawienia, so every window in a test
 * shares them.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace ZALVATIA.Tests
{
    public class MainWndTests
    {
        /// <summary>
        /// Sets the static close-confirmation option before Show so the new window already uses it.
        /// DoEvents then processes queued messages, so the window is fully shown before the test
        /// touches its controls.
        /// </summary>
        private static MainWnd noweOkno(bool potwierdzajZamkniecie = false)
        {
            MainWnd okno = new MainWnd();
            MainWnd.ustawienia.potwierdzajZamkniecie = potwierdzajZamkniecie;
            okno.Show();
            Application.DoEvents();
            return okno;
        }

        /// <summary>
        /// Desktop buttons are tagged with their function's index, the same index used in
        /// methodList and toolTips. Returns null when no button carries that tag.
        /// </summary>
        private static panBut przycisk(MainWnd okno, int tag)
        {
            foreach (Control c in okno.Controls)
                if (c is panBut && (int)c.Tag == tag)
                    return (panBut)c;
            return null;
        }

        [Fact]
        public void MenuIPrzyciskPulpituOtwierajaOkna()
        {
            using (new Katalog())
            {
                MainWnd okno = noweOkno();
                Assert.NotNull(Pomocnik.Otworz<OProgramie>(() => Pomocnik.PozycjaMenu(okno, "menuHelp", "menuAbout").PerformClick()));

                // Pierwszy pulpit ma przycisk każdej funkcji menu, podpisany jej podpowiedzią.
                Assert.Equal(MainWnd.methodList.Count, MainWnd.toolTips.Count);
                // The tooltip's position doubles as the options button's tag.
                int opcje = MainWnd.toolTips.IndexOf(Lang.ustawTekst("functionToolTipOptions"));
                panBut p = przycisk(okno, opcje);
                Assert.True(p.Visible);
                Assert.Equal(Lang.ustawTekst("functionToolTipOptions"), p.button.Text);
                // The click handler is invoked through reflection with no real mouse-down before
                // it, so the pressed flag is set by hand first.
                p.isPressed = true;
                Assert.NotNull(Pomocnik.Otworz<optionsEdit>(() => Pomocnik.Wywolaj(p, "button_MouseClick", p.button, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0))));
                okno.Close();
            }
        }

        [Fact]
        public void UkladPulpitowWracaPoPonownymStarcie()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = noweOkno();
                // No options file exists until the window closes; the assertion after Close shows
                // that closing writes it.
                Assert.False(File.Exists(k.Plik(constants.plikOpcji)));
                panBut p = przycisk(okno, 1);
                // Clicks the third entry of the button's "move to desktop" menu. After the
                // restart, numerPulpitu reads 2, and the button hides from the current desktop.
                Pomocnik.Wywolaj(p, "kliknij", Pomocnik.Pole<ToolStripMenuItem[]>(p, "naPulpit")[2], System.EventArgs.Empty);
                Assert.False(p.Visible);
                p.button.Text = "Moja wymiana";
                p.button.BackColor = Color.Red;
                p.Location = new Point(300, 200);
                // Switches desktop before closing, so the active desktop is saved along with the
                // button's text, colour and position.
                okno.zmienPulpit(1);
                okno.Close();
                Assert.True(File.Exists(k.Plik(constants.plikOpcji)));

                okno = noweOkno();
                Assert.Equal(1, okno.activeDesktop());
                p = przycisk(okno, 1);
                Assert.Equal(2, p.numerPulpitu);
                Assert.Equal("Moja wymiana", p.button.Text);
                // Compares ARGB values because a colour read back is not Equal to the named
                // Color.Red even with the same channels.
                Assert.Equal(Color.Red.ToArgb(), p.button.BackColor.ToArgb());
                Assert.Equal(new Point(300, 200), p.Location);
                Assert.False(p.Visible);
                okno.zmienPulpit(2);
                Assert.True(p.Visible);
                // Button 0 stays on the first desktop, so switching to desktop 2 hides it.
                Assert.False(przycisk(okno, 0).Visible);
                okno.Close();
            }
        }

        [Fact]
        public void OpcjeZapisaneWOknieDzialajaOdRazuIPoPonownymStarcie()
        {
            using (new Katalog())
            {
                MainWnd okno = noweOkno();
                Pomocnik.Otworz<optionsEdit>(() => Pomocnik.PozycjaMenu(okno, "menuHelp", "menuOptions").PerformClick(), o =>
                {
                    Pomocnik.Pole<NumericUpDown>(o, "nNieprzezroczystosc").Value = 20;
                    Pomocnik.Pole<CheckBox>(o, "cUsuwajPustePozycje").Checked = true;
                    Pomocnik.Kliknij(o, "pZapisz_Click");
                });
                // A value of 20 in the opacity box gives 0.8, i.e. 1 - 20/100, and applies at once
                // without a restart.
                Assert.Equal(0.8, okno.Opacity, 2);
                Assert.True(MainWnd.ustawienia.usuwajPustePozycje);
                okno.Close();

                // Resets the static settings to defaults, so the values checked next can only come
                // from the saved file.
                MainWnd.ustawienia = new constants.ustawienia();
                okno = noweOkno();
                Assert.Equal(0.8f, MainWnd.ustawienia.nieprzezroczystosc, 2);
                Assert.True(MainWnd.ustawienia.usuwajPustePozycje);
                okno.Close();
            }
        }

        [Fact]
        public void UsuwaniePlikowTymczasowychZMenuIPrzyZamknieciu()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = noweOkno();
                File.WriteAllText(k.Plik(constants.plikWalut), "#1");
                File.WriteAllText(k.Plik(constants.plikBazy), "#1");
                File.WriteAllText(k.Plik(constants.plikPlatnosci), "#1");
                // The menu action reports one info dialog. It deletes the currency and database
                // files but leaves the payments file.
                var komunikaty = Pomocnik.ZamykajOkna(() => Pomocnik.PozycjaMenu(okno, "menuData", "menuDelTempFiles").PerformClick());
                Assert.Equal(new[] { "info: " + Lang.ustawTekst("infoTempFilesDeleted") }, komunikaty);
                Assert.False(File.Exists(k.Plik(constants.plikWalut)));
                Assert.False(File.Exists(k.Plik(constants.plikBazy)));
                Assert.True(File.Exists(k.Plik(constants.plikPlatnosci)));

                File.WriteAllText(k.Plik(constants.plikKasjerow), "#1");
                // With this option on, closing the window also deletes the cashiers file.
                MainWnd.ustawienia.usunPlikiTymczasowe = true;
                okno.Close();
                Assert.False(File.Exists(k.Plik(constants.plikKasjerow)));
            }
        }

        [Fact]
        public void ZamkniecieProgramuPytaGdyOpcjaWlaczona()
        {
            using (new Katalog())
            {
                MainWnd okno = noweOkno(true);
                // Answering No keeps the window open; answering Yes on the next Close lets it
                // dispose.
                var pytania = Pomocnik.ZamykajOkna(() => Pomocnik.PozycjaMenu(okno, "menuCommunication", "menuExit").PerformClick(), DialogResult.No);
                Assert.Equal(new[] { "pytanie: " + Lang.ustawTekst("questionExitProgram") }, pytania);
                Assert.False(okno.IsDisposed);
                Pomocnik.ZamykajOkna(() => okno.Close(), DialogResult.Yes);
                Assert.True(okno.IsDisposed);
            }
        }
    }
}

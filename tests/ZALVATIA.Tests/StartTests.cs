/*
 * Checks that a newly created MainWnd starts with the options saved through optionsEdit. The test
 * changes and saves the dialog's checkboxes and opacity, replaces the static settings with
 * defaults, and then shows and inspects a new window before closing it.
 */
using System.Windows.Forms;
using Xunit;

namespace ZALVATIA.Tests
{
    public class StartTests
    {
        [Fact]
        public void GlowneOknoStartujeZOpcjamiZapisanymiPrzezOptionsEdit()
        {
            using (new Katalog())
            {
                optionsEdit opcje = new optionsEdit(null, MainWnd.ustawienia);
                Pomocnik.Pole<CheckBox>(opcje, "cPotwierdzajZapis").Checked = false;
                Pomocnik.Pole<CheckBox>(opcje, "cPotwierdzajZamkniecie").Checked = false;
                Pomocnik.Pole<CheckBox>(opcje, "cZamykajOkna").Checked = true;
                Pomocnik.Pole<NumericUpDown>(opcje, "nNieprzezroczystosc").Value = 10;
                Pomocnik.Kliknij(opcje, "pZapisz_Click");
                Assert.Equal(DialogResult.OK, opcje.DialogResult);
                // The static settings are replaced with a fresh object, so the values asserted
                // below can only come from what pZapisz_Click saved.
                MainWnd.ustawienia = new constants.ustawienia();

                MainWnd okno = new MainWnd();
                okno.Show();
                Application.DoEvents();

                Assert.Same(okno, MainWnd.obiektMain);
                Assert.True(okno.Visible);
                Assert.InRange(Pomocnik.Pole<Button>(okno, "pClose").Right, 0, okno.ClientSize.Width);
                Assert.True(MainWnd.ustawienia.zamykajOkna);
                Assert.False(MainWnd.ustawienia.potwierdzajZapis);
                // A value of 10 in nNieprzezroczystosc is expected to appear as Opacity 0.9,
                // compared to two decimal places.
                Assert.Equal(0.9, okno.Opacity, 2);
                Assert.Equal(Lang.ustawTekst("title").Trim(), okno.Text);
                okno.Close();
                // Close confirmation was turned off above, so Close disposes the window straight
                // away.
                Assert.True(okno.IsDisposed);
            }
        }
    }
}

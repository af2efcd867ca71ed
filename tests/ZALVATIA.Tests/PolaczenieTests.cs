/*
 * Drives the main window's connection dialog from start to finish. Each test builds a window with
 * noweOkno, then opens the dialog through the communication menu with polaczZMenu. It fills the
 * dialog's controls and clicks Connect. It then checks the static MainWnd.polaczonyZKasa flag, the
 * messages collected while the dialog was open, and the konfig file written inside the Katalog
 * scope. The tests set the WINIP_PORT environment variable to the port they expect to succeed, and
 * Dispose clears it afterwards. MainWnd.ustawienia and connectDialog.polaczenieLAN are static, so
 * their state carries from one step to the next.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Windows.Forms;
using Xunit;

namespace ZALVATIA.Tests
{
    public class PolaczenieTests : IDisposable
    {
        public void Dispose()
        {
            // Runs after every test, so a port name set by one test never reaches the next one.
            Environment.SetEnvironmentVariable("WINIP_PORT", null);
        }

        private static MainWnd noweOkno()
        {
            MainWnd okno = new MainWnd();
            // This is turned off on the shared static settings so that the okno.Close() call at
            // the end of each test goes through without a confirmation.
            MainWnd.ustawienia.potwierdzajZamkniecie = false;
            okno.Show();
            // Processes pending window messages so that startup work, including an automatic
            // connection, has finished before the caller asserts.
            Application.DoEvents();
            return okno;
        }

        /// <summary>
        /// Otwiera okno połączenia z menu na zakładce bezpośredniej, ustawia je przez ustaw i klika "Połącz".
        /// </summary>
        private static List<string> polaczZMenu(MainWnd okno, Action<connectDialog> ustaw)
        {
            // Gathers the messages Pomocnik.Otworz records while the dialog is open. An empty list
            // means the connection raised no message, and errors appear as strings starting with
            // "blad: ".
            List<string> komunikaty = new List<string>();
            Pomocnik.Otworz<connectDialog>(() => Pomocnik.PozycjaMenu(okno, "menuCommunication", "menuConnectWithECR").PerformClick(), d =>
            {
                // The direct tab is selected first so every call starts from the same state. ustaw
                // may switch tabs afterwards, as the LAN cases do with index 2.
                Pomocnik.Pole<mTabControl>(d, "zakladki").SelectedIndex = 0;
                ustaw(d);
                Pomocnik.Wywolaj(d, "bPolacz_Click");
            }, komunikaty);
            return komunikaty;
        }

        [Fact]
        public void PolaczenieBezposrednieIPrzezLan()
        {
            using (Katalog k = new Katalog())
            {
                Environment.SetEnvironmentVariable("WINIP_PORT", "COM3");
                MainWnd okno = noweOkno();
                // In the first pass, the direct serial connection uses COM3, the port WINIP_PORT
                // names, at 19200 baud with the second parity entry. The status bar shows that
                // parity as E.
                Assert.Equal(new string[0], polaczZMenu(okno, d =>
                {
                    Pomocnik.Pole<ComboBox>(d, "cbPort").Text = "COM3";
                    Pomocnik.Pole<ComboBox>(d, "cbPredkosc").SelectedItem = "19200";
                    Pomocnik.Pole<ComboBox>(d, "cbParzystosc").SelectedIndex = 1;
                }));
                Assert.True(MainWnd.polaczonyZKasa);
                Assert.Equal("$1\tCOM3:19200:STX0:1:E\t5", File.ReadAllText(k.Plik(fileFunctions.konfig)).Trim());
                Assert.Contains("COM3 19200,8,E,1", Pomocnik.Pole<ToolStripStatusLabel>(okno, "statusPolaczenia").Text);
                Assert.True(File.Exists(k.Plik(connectDialog.plikPolaczenia)));

                // The variable is cleared so the second pass goes through the LAN tab with no port
                // named in WINIP_PORT.
                Environment.SetEnvironmentVariable("WINIP_PORT", null);
                Assert.Equal(new string[0], polaczZMenu(okno, d =>
                {
                    Pomocnik.Pole<mTabControl>(d, "zakladki").SelectedIndex = 2;
                    Pomocnik.Pole<TextBox>(d, "tIP").Text = "127.0.0.1";
                    Pomocnik.Pole<mNumericUpDown>(d, "nPortLan").Value = 1002;
                }));
                Assert.True(MainWnd.polaczonyZKasa);
                // The LAN flag is static on connectDialog, so it stays set after the dialog has
                // closed.
                Assert.True(connectDialog.polaczenieLAN);
                Assert.Equal("$1\tCOM7:19200:STX6:1\t5\tEureka\tEureka:1002:127.0.0.1:1002:ELZABMOD:5:3", File.ReadAllText(k.Plik(fileFunctions.konfig)).Trim());
                okno.Close();
            }
        }

        [Fact]
        public void ZlyPortDajeBladATakzeBrakAdresuLan()
        {
            using (new Katalog())
            {
                Environment.SetEnvironmentVariable("WINIP_PORT", "COM1");
                MainWnd okno = noweOkno();
                // COM9 differs from the COM1 named in WINIP_PORT, so the connection fails with
                // exactly one error21 message.
                List<string> bledy = polaczZMenu(okno, d => Pomocnik.Pole<ComboBox>(d, "cbPort").Text = "COM9");
                Assert.False(MainWnd.polaczonyZKasa);
                Assert.Single(bledy);
                Assert.StartsWith("blad: " + Lang.ustawTekst("error21"), bledy[0]);

                // On the LAN tab with the IP box left empty, the dialog reports only the missing
                // address and does not connect.
                bledy = polaczZMenu(okno, d => Pomocnik.Pole<mTabControl>(d, "zakladki").SelectedIndex = 2);
                Assert.Equal(new[] { "blad: " + Lang.ustawTekst("connectDialogNoIPOrName") }, bledy);
                Assert.False(MainWnd.polaczonyZKasa);
                okno.Close();
            }
        }

        [Fact]
        public void WykrywanieUrzadzenZnajdujeJednaKase()
        {
            string[] porty = SerialPort.GetPortNames();
            if (porty.Length == 0)
                return; // Bez portów szeregowych w systemie nie ma czego przeszukać.
            using (Katalog k = new Katalog())
            {
                // Skan używa nazwy portu bez części do pierwszego '/', np. "/dev/ttyS0" -> "DEV/TTYS0".
                string port = porty[0].ToUpper();
                Environment.SetEnvironmentVariable("WINIP_PORT", port.Substring(port.IndexOf('/') + 1));
                MainWnd okno = noweOkno();
                Assert.Equal(new string[0], polaczZMenu(okno, d =>
                {
                    // wykryjUrzadzenia opens the device list. The test expects exactly one visible
                    // cash register there, the one on the port set above.
                    Assert.NotNull(Pomocnik.Otworz<listaDrukarekDoPolaczenia>(() => Pomocnik.Wywolaj(d, "wykryjUrzadzenia"), l =>
                    {
                        Assert.Single(oknoLaczenia.listaWidocznychDrukarek);
                        // Dwuklik w nagłówek kolumny nie wybiera żadnej kasy.
                        Pomocnik.Wywolaj(l, "dgvListaDrukarek_CellDoubleClick", null, new DataGridViewCellEventArgs(0, -1));
                        Assert.Equal(DialogResult.None, l.DialogResult);
                        // Picking row 0 selects that register, and its port must then appear in
                        // cbPort, compared without regard to case.
                        Pomocnik.Wywolaj(l, "wybierzDrukarke", 0);
                    }));
                    Assert.Equal(port, Pomocnik.Pole<ComboBox>(d, "cbPort").Text, ignoreCase: true);
                }));
                Assert.True(MainWnd.polaczonyZKasa);
                okno.Close();
            }
        }

        [Fact]
        public void ZapamietanePolaczenieLaczySamoIZPrzyciskuKasy()
        {
            using (Katalog k = new Katalog())
            {
                MainWnd okno = noweOkno();
                // This first manual connection on COM2 leaves a remembered connection for the
                // automatic connection that follows.
                Assert.Equal(new string[0], polaczZMenu(okno, d => Pomocnik.Pole<ComboBox>(d, "cbPort").Text = "COM2"));
                okno.Close();

                // Turns on automatic connecting and turns off save confirmation, so pZapisz_Click
                // stores the options without a prompt.
                Pomocnik.Otworz<optionsEdit>(() => new optionsEdit(null, MainWnd.ustawienia).ShowDialog(), o =>
                {
                    Pomocnik.Pole<CheckBox>(o, "cLaczAutomatycznie").Checked = true;
                    Pomocnik.Pole<CheckBox>(o, "cPotwierdzajZapis").Checked = false;
                    Pomocnik.Kliknij(o, "pZapisz_Click");
                });
                // The flag and the konfig file are reset, so only the new window's automatic
                // connection can set them again. The file must then start with the remembered COM2
                // port.
                MainWnd.polaczonyZKasa = false;
                File.Delete(k.Plik(fileFunctions.konfig));
                okno = noweOkno();
                Assert.True(MainWnd.polaczonyZKasa);
                Assert.StartsWith("$1\tCOM2:", File.ReadAllText(k.Plik(fileFunctions.konfig)));

                // Przycisk zapamiętanej kasy (ujemny tag) łączy własnymi danymi połączenia.
                connOptions.dane lan = new connOptions.dane();
                lan.zakladka = 2;
                lan.port = "COM1";
                lan.IP = "127.0.0.1";
                lan.portLan = "1002";
                // The last argument holds the register type, the LAN connection data in lan, and a
                // label string.
                panBut kasa = new panBut(okno, -1, 800, 600, new Point(10, 60), new Size(100, 60), 0,
                    new List<object> { connOptions.typyKasy.wydru, lan, "Kasa LAN" });
                // The button is marked as pressed before the simulated left click on its inner
                // button. The konfig file must then hold the address and port from lan instead of
                // the earlier COM2 setting.
                kasa.isPressed = true;
                Pomocnik.Wywolaj(kasa, "button_MouseClick", kasa.button, new MouseEventArgs(MouseButtons.Left, 1, 5, 5, 0));
                Assert.True(MainWnd.polaczonyZKasa);
                Assert.Contains(":127.0.0.1:1002:", File.ReadAllText(k.Plik(fileFunctions.konfig)));
                okno.Close();
            }
        }
    }
}

/*
 * Event handlers for the settingsEdit window: they enable or disable controls to match checkbox
 * and radio states, let the user pick panel colours, save the current tab's settings to the
 * connected device and fill the LAN fields from the local network adapters. Saving writes the
 * chosen tab's settings to a temporary file, runs comm.zapisUstawien on a worker thread while the
 * UI thread pumps messages until comm.opEnd turns true, then rereads the settings through bOdczyt
 * with zapisDoKasy set. pobierzDane collects IPv4 address, mask, gateway and DNS values, and
 * popraw turns each into zero-padded dotted form before it reaches a text box.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Collections.Generic;
using System.Threading;
using System.Net;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using Ionic.Zip;

namespace ZALVATIA
{
    public partial class settingsEdit : Okno
    {
        private void mZapiszSkasujPrzeglad_CheckStateChanged(object sender, System.EventArgs e)
        {
            // Both pairs are enabled only for CheckState.Checked, so an Indeterminate state
            // disables them just as Unchecked does.
            dataPrzegladu.Enabled = labelDataPrzegladu.Enabled = mZapiszSkasujPrzeglad.CheckState == CheckState.Checked;
            tInfoSerwisowe.Enabled = labelTekstSerwisowy.Enabled = mZapiszSkasujPrzeglad.CheckState == CheckState.Checked;
            
            // Setting Active to false hides any tooltip currently shown, and setting it back to
            // true lets tooltips appear again for the controls whose state just changed.
            toolTip.Active = false;
            toolTip.Active = true;
        }

        private void settingsEdit_Shown(object sender, EventArgs e)
        {
            // Pending window messages are processed first so the form is painted before the read
            // started by PerformClick runs.
            Application.DoEvents();
            bOdczyt.PerformClick();
            Invalidate();
        }
        private void PKolorLinii_Click(object sender, EventArgs e)
        {
            ColorDialog colorDialog = new ColorDialog();
            // The sender is cast to Panel, so this handler works only when attached to Panel
            // controls. The dialog opens on the panel's current colour, and Cancel leaves it
            // unchanged.
            colorDialog.Color = ((Panel)sender).BackColor;
            colorDialog.FullOpen = true;
            if (colorDialog.ShowDialog() == DialogResult.OK)
            {
                ((Panel)sender).BackColor = colorDialog.Color;
            }
        }
        private void bZapisBiezacejZakladki_Click(object sender, EventArgs e)
        {
            // Without a connection the handler returns silently, with no message.
            if (!MainWnd.obiektMain.isConnected())
            {
                return;
            }
            int indeksZbioru;
            // Maps the selected tab to a settings index. Any tab not matched earlier falls through
            // to TAB_USLUGI.
            if (taby.SelectedTab == tabUstawieniaParagonu)
            {
                indeksZbioru = TAB_PARAGON;
            }
            else if (taby.SelectedTab == tabUstawieniaWyswietlaczy)
            {
                indeksZbioru = TAB_WYSWIETLACZE;
            }
            else if (taby.SelectedTab == tabUstawieniaKodow)
            {
                indeksZbioru = TAB_KODY;
            }
            else if (taby.SelectedTab == tabUstawieniaOgolne)
            {
                indeksZbioru = TAB_OGOLNE;
            }
            else if (taby.SelectedTab == tabUstawieniaLacznosci)
            {
                // For this device type the last two indexes are refused before any temporary file
                // is created.
                if (comm.typUrzadzenia == comm.typK10Wegry)
                {
                    MainWnd.obiektMain.bladFunkcjaNiedostepna();
                    return;
                }
                indeksZbioru = TAB_LACZNOSC;

            }
            else
            {
                if (comm.typUrzadzenia == comm.typK10Wegry)
                {
                    MainWnd.obiektMain.bladFunkcjaNiedostepna();
                    return;
                }
                indeksZbioru = TAB_USLUGI;
            }

            // Declared outside the try so the finally block can pass the path to skasujPlik
            // whatever step fails.
            string adres = "";
            try
            {
                adres = fileFunctions.plikTymczasowy();
                wpiszUstawienia(indeksZbioru, adres);
                // opEnd must be reset before the worker starts. Otherwise a true value left by an
                // earlier operation would end the wait loop at once.
                comm.opEnd = false;
                bool odpowiedz = false;
                fileFunctions.zapiszKonfigSerwisSpecialny();
                // odpowiedz is captured by the lambda: the worker writes it, and it is read only
                // after Join.
                Thread watek = new Thread(new ThreadStart(
                () =>
                    {
                        odpowiedz = comm.zapisUstawien(adres);
                    }
                   ));
                watek.Start();

                MainWnd.obiektMain.pokazSplash(this);

                // Polls every 200 ms and processes window messages between checks. The loop ends
                // only when comm.opEnd becomes true.
                while (!comm.opEnd)
                {
                    Application.DoEvents();
                    Thread.Sleep(200);
                }
                // Join waits until zapisUstawien has actually returned, so odpowiedz holds its
                // final value even if opEnd turned true slightly earlier.
                watek.Join();
                Thread.Sleep(1000);
                if (odpowiedz)
                {
                    // PerformClick runs the read handler synchronously, so zapisDoKasy is true
                    // only during that reread.
                    zapisDoKasy = true;
                    bOdczyt.PerformClick();
                    zapisDoKasy = false;
                    new info(this, Lang.ustawTekst("settingsDialogSettingsCurrentTabProgrammedOK") + "\r\n"
                        + Lang.ustawTekst("settingsDialogSettingsSomeWillApplyAfterReset")).ShowDialog();
                }
                else
                {
                    new blad(this, constants.getErrorCode()).ShowDialog();
                }

            }
            finally
            {
                // Runs after success, failure or an exception, so the temporary settings file is
                // always passed for deletion.
                MainWnd.obiektMain.setTaskBarTitle(null);
                fileFunctions.skasujPlik(adres, false);
            }
        }

        private void pobierzDane()
        {
            try
            {
                if (MainWnd.logowanie)
                {
                    fileFunctions.loguj("### Wyszukiwanie danych interfejsów sieciowych");
                }

                // Every value starts as pustyIP and keeps it when no up adapter supplies that
                // item.
                string gateWay = pustyIP;
                string ip = pustyIP;
                string mask = pustyIP;
                string dns1 = pustyIP;
                string dns2 = pustyIP;
                NetworkInterface[] nics = NetworkInterface.GetAllNetworkInterfaces();
                foreach (NetworkInterface adapter in nics)
                {
                    // Only adapters whose status is Up are examined, in the order
                    // GetAllNetworkInterfaces returns them.
                    if (adapter.OperationalStatus == OperationalStatus.Up)
                    {
                        // Takes the last IPv4 gateway listed on the adapter, because each one
                        // overwrites the previous.
                        foreach (GatewayIPAddressInformation gateway in adapter.GetIPProperties().GatewayAddresses)
                        {
                            if (gateway.Address.AddressFamily == AddressFamily.InterNetwork)
                                gateWay = gateway.Address.ToString();
                        }
                        // Takes the first IPv4 unicast address on the adapter together with its
                        // mask.
                        foreach (UnicastIPAddressInformation curIp in adapter.GetIPProperties().UnicastAddresses)
                        {
                            if (curIp.Address.AddressFamily == AddressFamily.InterNetwork)
                            {
                                ip = curIp.Address.ToString();
                                mask = curIp.IPv4Mask.ToString();
                                break;
                            }
                        }
                        // Keeps only IPv4 DNS servers, in listed order. The first becomes dns1 and
                        // the second dns2, and any further ones are ignored.
                        IPAddressCollection addresses = adapter.GetIPProperties().DnsAddresses;
                        List<IPAddress> lista = new List<IPAddress>();
                        if (addresses.Count > 0)
                        {
                            foreach (IPAddress address in addresses)
                            {
                                if (address.AddressFamily == AddressFamily.InterNetwork)
                                {
                                    lista.Add(address);
                                }
                            }
                        }
                        if (lista.Count > 0)
                        {
                            dns1 = lista[0].ToString();
                        }
                        if (lista.Count > 1)
                        {
                            dns2 = lista[1].ToString();
                        }
                        // Scanning stops at the first up adapter with an IPv4 address. A gateway
                        // or DNS value found on an earlier up adapter that had no IPv4 address
                        // stays when this adapter supplies none.
                        if (ip != pustyIP)
                        {
                            break;
                        }
                    }
                }
                if (MainWnd.logowanie)
                {
                    fileFunctions.loguj("ip="+ip);
                    fileFunctions.loguj("mask="+mask);
                    fileFunctions.loguj("gate="+gateWay);
                    fileFunctions.loguj("dns="+dns1);
                    fileFunctions.loguj("dns2="+dns2);
                }

                // Each value goes through popraw, so a malformed value is shown as pustyIP after
                // an error dialog.
                tOnlineLANIP.Text = popraw(ip);
                tOnlineLANMaska.Text = popraw(mask);
                tOnlineLANBrama.Text = popraw(gateWay);
                tOnlineLANDNS1.Text = popraw(dns1);
                tOnlineLANDNS2.Text = popraw(dns2);
            }
            catch (Exception ex)
            {
                // Any failure while reading the adapters is logged when logging is on and then
                // shown to the user, and the text boxes keep their previous contents.
                if (MainWnd.logowanie)
                {
                    fileFunctions.loguj(ex.ToString());
                }

                new blad(this, ex.Message).ShowDialog();
            }
        }
        private string popraw(string we)
        {
            if (we == null)
            {
                return pustyIP;
            }
            string[] skladniki = we.Replace(',', '.').Split('.');
            if (skladniki.Length != 4)
            {
                return pustyIP;
            }
            bool bledy = false;
            // All parts are checked before reporting, so a string with several bad parts still
            // shows only one error dialog.
            foreach (string component in skladniki)
            {
                try
                {
                    if (int.Parse(component) > 255)
                    {
                        bledy = true;
                    }
                }
                catch
                {
                    bledy = true;
                }
            }
            if (bledy)
            {
                new blad(this, Lang.ustawTekst("IPFieldHasWrongValues")).ShowDialog();
                return pustyIP;
            }
            return skladniki[0].PadLeft(3, '0') + '.'
                + skladniki[1].PadLeft(3, '0') + '.'
                + skladniki[2].PadLeft(3, '0') + '.'
                + skladniki[3].PadLeft(3, '0')
                ;
        }

        private void bOnlineLANPobierzUstawienia_Click(object sender, EventArgs e)
        {
            pobierzDane();
        }

        private void rSocket1UslugaBrak_CheckedChanged(object sender, EventArgs e)
        {
            // The protocol group is usable only while the socket's Brak radio button is not
            // checked. The other two sockets follow the same rule.
            grupaSocket1Protokol.Enabled = !rSocket1UslugaBrak.Checked;
        }

        private void rSocket2UslugaBrak_CheckedChanged(object sender, EventArgs e)
        {
            grupaSocket2Protokol.Enabled = !rSocket2UslugaBrak.Checked;
        }

        private void rSocket3UslugaBrak_CheckedChanged(object sender, EventArgs e)
        {
            grupaSocket3Protokol.Enabled = !rSocket3UslugaBrak.Checked;
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Components are disposed only on an explicit Dispose, not when called from a
            // finalizer.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}

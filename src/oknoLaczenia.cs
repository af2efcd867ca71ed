/*
 * Searches the serial ports for devices that answer a connection test, logs progress in a
 * read-only text box, and lets the user pick one of the devices found. The scan runs on the UI
 * thread from the Shown handler. findPorts builds serialPorts from the system port names and then
 * from WMI Win32_SerialPort entries, prefixing USB and Bluetooth ones with "USB/" or "BT/". Before
 * each comm.testPolaczenia call, the port settings are written with fileFunctions.zapiszKonfig.
 * Prefixed ports are tried once at 115200 with no parity, other ports across six speeds and three
 * parities. Results collect in the static listaWidocznychDrukarek, and the selection dialog's
 * choice is stored in the static wybranaDrukarka. The stop button sets przerwano, which the scan
 * checks before each port and each speed and parity attempt; the check works because dodajLinie
 * pumps messages with Application.DoEvents.
 */
using System;
using System.IO.Ports;
using System.Windows.Forms;
using System.ComponentModel;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using System.Management;

namespace ZALVATIA
{
    public class oknoLaczenia : Okno
    {
        //list of devices found: port name, parity, baudspeed, printer name
         public static List<daneDrukarkiDoPolaczenia> listaWidocznychDrukarek = new List<daneDrukarkiDoPolaczenia>();
        /// <summary>
        /// Keeps its value across windows; it is only assigned when the selection dialog returns
        /// OK.
        /// </summary>
        public static daneDrukarkiDoPolaczenia wybranaDrukarka = null;

        private IContainer components;
        private RichTextBoxEx rtb;
        private blButton bPrzerwij;

        /// <summary>
        /// Entries are plain port names or names prefixed "USB/" or "BT/"; oknoLaczenia_Shown tells
        /// the two kinds apart by the slash.
        /// </summary>
        List<string> serialPorts = new List<string>();
        /// <summary>
        /// Once true, the button closes the window instead of stopping the scan.
        /// </summary>
        bool moznaZamknac;
        /// <summary>
        /// Set by the button and checked by the scan loops, so a running connection test finishes
        /// before the stop takes effect.
        /// </summary>
        bool przerwano;
        /// <summary>
        /// The base call gives a window with no minimise, maximise or close button and a fixed
        /// border, so the button is the only way to close it.
        /// </summary>
        public oknoLaczenia(Okno owner) : base(
            "Wyszukiwanie kas...", false, false, false, false)
        {
            InitializeComponent();
            this.Owner = owner;
            this.Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc; ;
            this.setTitle(Lang.ustawTekst("findDevicesTitle"));
            this.bPrzerwij.Text = Lang.ustawTekst("onlineLogsReadBreak");
            // Results from an earlier scan are dropped, because the list is static.
            oknoLaczenia.listaWidocznychDrukarek.Clear();
        }

        void bPrzerwij_Click(object sender, EventArgs e)
        {
            // First click requests a stop and changes the button to close; the second click closes
            // the window.
            if (this.moznaZamknac)
            {
                this.Close();
                return;
            }
            dodajLinie(Lang.ustawTekst("findindStopped"));
            this.przerwano = true;
            ustawZamknij();
        }

        void oknoLaczenia_Load(object sender, EventArgs e)
        {

        }

        void findPorts()
        {
            string[] portNames = SerialPort.GetPortNames();
            this.serialPorts.Clear();
            foreach(string ptName in portNames)
            {
                fileFunctions.loguj("port:" + ptName);
                // Uppercases the name and drops every character other than letters, digits and
                // slash.
                string d = Regex.Replace(ptName.ToUpper(), "[^0-9A-Z/]", "");
                fileFunctions.loguj("port pn:" + d);
                string pn = "";
                bool digitsMatched = false;
                // Keeps characters up to the end of the first run of digits: "com3ab" becomes
                // "COM3AB" and then "COM3".
                for (int i = 0; i < d.Length; i++)
                {
                    if (digitsMatched && !Char.IsDigit(d[i])) break;
                    pn += d[i].ToString();
                    if (Char.IsDigit(d[i])) digitsMatched = true;
                }
                fileFunctions.loguj("port pn1:" + pn);
                this.serialPorts.Add(pn);
            }
            try
            {
                //Niektore drukarki graja na BT lub USB, wiec wrzucamy na koniec listy porty znalezione dodatkowo

                    ManagementObjectSearcher searcher = new ManagementObjectSearcher("SELECT * FROM WIN32_SerialPort");

                foreach (ManagementObject queryObj in searcher.Get())
                {
                    string props = "";
                    foreach (PropertyData pd in queryObj.Properties)
                    {
                        props += pd.Name + "==" + (pd.Value == null ? "" : pd.Value.ToString()) + "\n";
                    }
                    fileFunctions.loguj(props);
                    string pnpDeviceID=queryObj["PNPDeviceID"].ToString().ToUpper();
                    string capName = queryObj["Name"].ToString().ToUpper();
                    string deviceId = queryObj["DeviceId"].ToString().ToUpper();  //to be scanned
                    // Removes the plain entry, so a port reported by both sources is listed once,
                    // in its WMI form.
                    if (serialPorts.Contains(deviceId))
                    {
                        serialPorts.Remove(deviceId);
                    }
                    // Ports whose PNP device ID matches either USB pattern are tagged "USB/";
                    // otherwise a name containing "bluetooth" tags it "BT/".
                    if (Regex.Match(pnpDeviceID,@"USB.*VID.0483").Success || Regex.Match(pnpDeviceID, @"USB.*VID.C1CA").Success)
                    {
                        serialPorts.Add("USB/"+deviceId);
                    }
                    else if(capName.ToLower().Contains("bluetooth"))
                    {
                        serialPorts.Add("BT/" + deviceId);
                    }
                    else
                    {
                        serialPorts.Add(deviceId);
                    }
                    
                }
            }
            catch (Exception ex)
            {
                // Any failure in the WMI query or a property read ends the WMI pass, but the ports
                // gathered up to that point are kept.
                fileFunctions.loguj(ex.ToString());
            }
        }
        void dodajLinie(string s)
        {
            this.rtb.AppendText(s + "\n");
            // Lets the text box repaint and lets a stop-button click run between the blocking
            // connection tests.
            Application.DoEvents();
            this.rtb.ScrollToCaret();
        }
        void dodajLinie(bool linia)
        {
            if(linia)
                dodajLinie("---------------------------------------------------");
            else dodajLinie("");
        }

        void ustawZamknij()
        {
            this.moznaZamknac = true;
            this.bPrzerwij.Text = Lang.ustawTekst("findDevicesCloseButton");
        }


        //Dodaje wykryta drukarke wraz z parametrami potrzebnymi do poprawnego polaczenia sie z nia
        //do listy drukarek oferowanych do wyboru na koncu programu
        void dodajZnalezionaDrukarke(string port, string nazwaDrukarki,string numerUnikatowy, Parity parzystosc, string predkosc)
        {
            // The display name joins the device name and unique number with a slash: name "A" and
            // number "123" give "A/123".
            daneDrukarkiDoPolaczenia dane = new daneDrukarkiDoPolaczenia();
            dane.nazwaPortu = port;
            dane.parzystosc = parzystosc;
            dane.predkosc = predkosc;
            dane.nazwa = nazwaDrukarki + "/" + numerUnikatowy;
            oknoLaczenia.listaWidocznychDrukarek.Add(dane);
            this.dodajLinie(Lang.ustawTekst("findDevicesECRFound")+nazwaDrukarki + Lang.ustawTekst("findDevicesWithNumber")+numerUnikatowy + "\n");
        }

        /// <summary>
        /// Runs the whole scan synchronously once the window is first shown; every exit path leaves
        /// the window open with a close button, except the final selection.
        /// </summary>
        void oknoLaczenia_Shown(object sender, EventArgs e)
        {
            this.dodajLinie(Lang.ustawTekst("findDevicesFindingPorts"));
            Application.DoEvents();
            this.findPorts();
            string s = Lang.ustawTekst("findDevicesPortsFound");
            int portCount = serialPorts.Count;
            s += portCount.ToString();
            dodajLinie(s);
            // With no ports there is nothing to test, so the window switches straight to close
            // mode.
            if (this.serialPorts.Count > 0)
            {
                foreach (string someStr in this.serialPorts)
                {
                    dodajLinie(someStr);
                }
            }
            else
            {
                this.ustawZamknij();
                this.dodajLinie(Lang.ustawTekst("connectDialogNoSerialPortsError"));
                return;
            }

            if (this.przerwano)
            {
                this.ustawZamknij();
                return;
            }

            // A plain port gets at most 18 attempts, one for each speed and parity pair, starting
            // at 9600 with even parity.
            int[] bSpeeds = new int[] { 9600, 19200, 115200, 28800, 38400, 57600 };
            Parity[] eParity = new Parity[] { Parity.Even, Parity.None, Parity.Odd };
            foreach (string someStr in this.serialPorts)
            {
                if (this.przerwano)
                {
                    this.ustawZamknij();
                    return;
                }

                string rcvDrukarka = "";
                string numerUnikatowy = "";
                dodajLinie(true);
                dodajLinie(Lang.ustawTekst("findDevicesConnecting")+someStr);

                // A prefixed port gets a single attempt with the prefix removed: "USB/COM5" is
                // configured as "COM5" at 115200 with no parity.
                if (someStr.Contains("/"))
                {
                    string someStrNoHeader = someStr.Substring(someStr.IndexOf('/') + 1);
                    fileFunctions.zapiszKonfig("1", someStrNoHeader, "115200", 2, "N");
                    if (comm.testPolaczenia(ref rcvDrukarka, ref numerUnikatowy))
                    {
                        // A reply without a unique number is only printed and is not offered for
                        // selection.
                        if (!String.IsNullOrEmpty(numerUnikatowy))
                        {
                            dodajZnalezionaDrukarke(someStr, rcvDrukarka, numerUnikatowy, Parity.None, "115200");
                        }
                        else dodajLinie(rcvDrukarka);
                    }
                    else
                    {
                        this.dodajLinie(Lang.ustawTekst("findDevicesError") + constants.getErrorCode());
                    }
                }
                else
                {
                    bool znaleziono = false;
                    foreach (int speed in bSpeeds)
                    {
                        foreach (Parity p in eParity)
                        {
                            if (this.przerwano)
                            {
                                this.ustawZamknij();
                                return;
                            }
                            // Converts the parity to the one-letter code passed to zapiszKonfig:
                            // E, N or O.
                            string parity = "E";
                            if (p == Parity.None) parity = "N";
                            else if (p == Parity.Odd) parity = "O";
                            fileFunctions.zapiszKonfig("1", someStr, speed.ToString(), 3, parity);
                            this.dodajLinie(Lang.ustawTekst("findDevicesConnectingWithSpeed") + speed.ToString() + " b/s; "+Lang.ustawTekst("findDevicesConnectingWithParity")+": " + p.ToString());
                            if (comm.testPolaczenia(ref rcvDrukarka, ref numerUnikatowy))
                            {
                                if (!String.IsNullOrEmpty(numerUnikatowy))
                                {
                                    dodajZnalezionaDrukarke(someStr, rcvDrukarka, numerUnikatowy, p, speed.ToString());
                                    znaleziono = true;
                                    break;
                                }
                                else
                                {
                                    // Any successful test ends the search for this port, whether
                                    // or not it returned a unique number.
                                    znaleziono = true;
                                    dodajLinie(rcvDrukarka);
                                    break;
                                }
                            }
                            else
                            {
                                this.dodajLinie(Lang.ustawTekst("findDevicesError") + constants.getErrorCode());
                            }
                        }
                        // Stops trying further speeds once a parity at the current speed has
                        // succeeded.
                        if (znaleziono) break;
                    }
                }
            }
            // With nothing to choose from, the window stays open in close mode.
            if (listaWidocznychDrukarek.Count == 0)
            {
                dodajLinie(true);
                dodajLinie("\n"+Lang.ustawTekst("findDevicesNoDevicesFound"));
                this.ustawZamknij();
                return;
            }
            
            //Wyowlaj do wyboru drukarke
            listaDrukarekDoPolaczenia ldp=new listaDrukarekDoPolaczenia(this);
            // The selection dialog's result also becomes this window's DialogResult for its
            // caller.
            this.DialogResult = ldp.ShowDialog();
            if (this.DialogResult == DialogResult.OK)
            {
                // ldp.wybranaDrukarka is used as an index into the static list.
                oknoLaczenia.wybranaDrukarka = oknoLaczenia.listaWidocznychDrukarek[ldp.wybranaDrukarka];
            }
            Close();
        }

        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Moves the inherited buttons for the narrower window, then adds the log box and the
        /// stop/close button, whose click drives bPrzerwij_Click.
        /// </summary>
        private void InitializeComponent() {
            this.rtb = new ZALVATIA.RichTextBoxEx();
            this.bPrzerwij = new ZALVATIA.blButton();
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.Location = new System.Drawing.Point(466, 0);
            // 
            // pMax
            // 
            this.pMax.Location = new System.Drawing.Point(438, 0);
            // 
            // pMin
            // 
            this.pMin.Location = new System.Drawing.Point(410, 0);
            // 
            // rtb
            // 
            this.rtb.Location = new System.Drawing.Point(0, 29);
            this.rtb.Name = "rtb";
            this.rtb.ReadOnly = true;
            this.rtb.Size = new System.Drawing.Size(482, 330);
            this.rtb.TabIndex = 3;
            this.rtb.Text = "";
            // 
            // bPrzerwij
            // 
            this.bPrzerwij.AutoSize = true;
            this.bPrzerwij.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bPrzerwij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bPrzerwij.ForeColor = System.Drawing.Color.Yellow;
            this.bPrzerwij.Location = new System.Drawing.Point(188, 383);
            this.bPrzerwij.Name = "bPrzerwij";
            this.bPrzerwij.Size = new System.Drawing.Size(75, 25);
            this.bPrzerwij.TabIndex = 4;
            this.bPrzerwij.Text = "&Przerwij";
            this.bPrzerwij.UseVisualStyleBackColor = false;
            this.bPrzerwij.Click += new System.EventHandler(this.bPrzerwij_Click);
            // 
            // oknoLaczenia
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(490, 430);
            this.Controls.Add(this.bPrzerwij);
            this.Controls.Add(this.rtb);
            this.Name = "oknoLaczenia";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.oknoLaczenia_Load);
            this.Shown += new System.EventHandler(this.oknoLaczenia_Shown);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.rtb, 0);
            this.Controls.SetChildIndex(this.bPrzerwij, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

/*
 * Dialog for picking a date and time, used in two ways. When the system-time checkbox is shown,
 * saving only packs the picked values into short digit strings and public fields for the caller.
 * Otherwise saving sends the time through comm.ustawienieZegara, on a worker thread behind a
 * splash when skasowanyRAM is set, and reports success or the error before closing.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Threading;

namespace ZALVATIA
{
    public partial class clockSettingsDialog : Okno
    {
        public string ustawionaData = "";
        public string ustawionyCzas = "";
        public bool uzyjCzasuSystemowego;
        /// <summary>
        /// Selects the background-thread path in bZapisz_Click.
        /// </summary>
        bool skasowanyRAM;

        public clockSettingsDialog(Okno owner, bool skasowanyRam, bool pokazUzyjCzasu)
            : base("Ustawienie zegara", false, false, false, false)
        {
            InitializeComponent();
            this.Owner = owner;
            this.Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;
            data.CalendarMonthBackground = constants.dBackColor;
            data.Value = DateTime.Now;
            czas.Value = DateTime.Now;
            skasowanyRAM = skasowanyRam;
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            cUzyjBiezacegoCzasuSystemu.Visible = pokazUzyjCzasu;

            cUzyjBiezacegoCzasuSystemu.Text = Lang.ustawTekst("useCurrentSystemTime");
            toolTip1.SetToolTip(bOdswiez, Lang.ustawTekst("connectDialogRefreshTime"));
        }

        private void bZapisz_Click(object sender, EventArgs e)
        {
            uzyjCzasuSystemowego = cUzyjBiezacegoCzasuSystemu.Checked;

            if (cUzyjBiezacegoCzasuSystemu.Visible)
            {
                // Year % 100 and the 00 format give two digits per part, so month 4 and day 9
                // become 04 and 09, and 14:07 becomes 1407.
                ustawionaData = string.Format("{0:00}{1:00}{2:00}", data.Value.Year % 100, data.Value.Month, data.Value.Day);
                ustawionyCzas = string.Format("{0:00}{1:00}", czas.Value.Hour, czas.Value.Minute);

                this.DialogResult = DialogResult.OK;
                this.zamknij();
            }
            else
            {
                try
                {
                    bool op = false;
                    // Seconds are fixed at zero because the time picker shows only hours and
                    // minutes.
                    DateTime dt = new DateTime(data.Value.Year, data.Value.Month, data.Value.Day, czas.Value.Hour, czas.Value.Minute, 0);
                    if (skasowanyRAM)
                    {
                        // opEnd is cleared before the thread starts so the wait loop below does
                        // not exit on a flag left over from an earlier operation.
                        comm.opEnd = false;
                        Thread watek = new Thread(() =>
                        {
                            op = comm.ustawienieZegara(dt, true);
                            return;
                        });
                        watek.Start();
                        MainWnd.obiektMain.pokazSplash(this);

                        // Pumping messages every 200 ms keeps the splash and window responsive
                        // while the worker runs; Join then guarantees op holds the worker's
                        // result.
                        while (!comm.opEnd)
                        {
                            Application.DoEvents();
                            Thread.Sleep(200);
                        }
                        watek.Join();
                    }
                    else
                        op = comm.ustawienieZegara(dt, true);



                    // On failure the dialog stays open and shows constants.getErrorCode(), so the
                    // user can try again.
                    if (op)
                    {
                        new info(this, Lang.ustawTekst("clockSettingDialogClockSetOK")).ShowDialog();
                        this.zamknij();
                        this.DialogResult = DialogResult.OK;
                    }
                    else
                        new blad(this, constants.getErrorCode()).ShowDialog();
                }
                catch (Exception ex)
                {
                    // Exceptions also leave the dialog open; the full trace is logged only when
                    // logging is enabled.
                    if (MainWnd.logowanie)
                        fileFunctions.loguj(ex.ToString());

                    new blad(this, ex.Message).ShowDialog();
                }
            }
        }

        private void clockSettingsDialog_Load(object sender, EventArgs e)
        {
            this.setTitle(Lang.ustawTekst("clockSettingDialogTitle"));
            bZapisz.Text = Lang.ustawTekst("saveButtonText");
            bAnuluj.Text = Lang.ustawTekst("cancelButtonText");
            labelData.Text = Lang.ustawTekst("clockSettingDialogLabelDate");
            labelGodzina.Text = Lang.ustawTekst("clockSettingDialogLabelTime");
        }

        private void bOdswiez_Click(object sender, EventArgs e)
        {
            data.Value = DateTime.Now;
            czas.Value = DateTime.Now;
        }

        private void cUzyjBiezacegoCzasuSystemu_CheckedChanged(object sender, EventArgs e)
        {
            // Only the pickers and their labels are toggled; the refresh button stays enabled.
            labelData.Enabled = czas.Enabled = labelGodzina.Enabled =
            data.Enabled = !cUzyjBiezacegoCzasuSystemu.Checked;
        }
    }
}

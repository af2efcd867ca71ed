/*
 * Lets the user pick a periodic report range (the whole set, a date span or a number span) and
 * choose between preview and print. The print click starts the matching comm report call on a
 * worker thread. The UI thread then shows a splash and pumps messages until comm.opEnd turns true.
 * After that it joins the thread and shows either a print confirmation, a text viewer with
 * comm.wyjscieRaportu, or an error dialog. comm.opEnd has to be cleared before the thread starts,
 * or the wait loop could end at once.
 */
using System;
using System.Windows.Forms;

namespace ZALVATIA
{
    public partial class periodicReportForm : Okno
    {
        public periodicReportForm(Okno owner)
            : base("Raport okresowy", false, false, false, false)
        {
            InitializeComponent();
            this.Owner = owner;
            this.Opacity = MainWnd.ustawienia.nieprzezroczystosc;
            // Set after InitializeComponent, so it overrides the designer's AutoScaleMode.Inherit
            // with DPI scaling based on 96 dpi.
            AutoScaleDimensions = new System.Drawing.SizeF(96, 96);
            AutoScaleMode = AutoScaleMode.Dpi;
            // Localized texts replace the Polish texts set by the designer.
            this.setTitle(Lang.ustawTekst("periodReportTitle"));
            this.pDrukuj.Text = Lang.ustawTekst("printButton");
            this.bAnuluj.Text = Lang.ustawTekst("closeButtonText");
            grupaOpcje.Text = Lang.ustawTekst("reportPeriodicRangeGroup");
            cPodglad.Text = Lang.ustawTekst("menuPeriodicReportsViewLabel");
            rCalosci.Text = Lang.ustawTekst("reportPeriodicRangeAll");
            rWgDat.Text = Lang.ustawTekst("menuPeriodicReportsDetailedDates");
            rWgNumerow.Text = Lang.ustawTekst("menuPeriodicReportsDetailedNumbers");
            lOd.Text = Lang.ustawTekst("timeServicesFrom");
            lDo.Text = Lang.ustawTekst("timeServicesTo");
        }

        /// <summary>
        /// The od/do labels are shared by the date and number ranges, so unchecking hides only the
        /// date pickers and leaves the labels for the other range to use.
        /// </summary>
        private void rWgDat_CheckedChanged(object sender, EventArgs e)
        {
            if(rWgDat.Checked)
                datap.Visible = datak.Visible = lOd.Visible = lDo.Visible = true;
            else
                datap.Visible = datak.Visible = false;
        }

        private void rWgNumerow_CheckedChanged(object sender, EventArgs e)
        {
            if(rWgNumerow.Checked)
                nNumer1.Visible = nNumer2.Visible = lOd.Visible = lDo.Visible = true;
            else
                nNumer1.Visible = nNumer2.Visible = false;
        }

        /// <summary>
        /// Runs on both check and uncheck without testing Checked, and hides every range control
        /// each time.
        /// </summary>
        private void rCalosci_CheckedChanged(object sender, EventArgs e)
        {
            datap.Visible = datak.Visible = false;
            nNumer1.Visible = nNumer2.Visible = lOd.Visible=lDo.Visible=false;
        }

        private void pDrukuj_Click(object sender, EventArgs e)
        {
            try {
                ustawPola();
                comm.opEnd = false;
                // Each date becomes year, month and day, each passed through constants.correctData
                // and then concatenated.
                String dataOd = constants.correctData(datap.Value.Year) + constants.correctData(datap.Value.Month) + constants.correctData(datap.Value.Day);
                String dataDo = constants.correctData(datak.Value.Year) + constants.correctData(datak.Value.Month) + constants.correctData(datak.Value.Day);
                String numerOd = nNumer1.Value.ToString();
                String numerDo = nNumer2.Value.ToString();
                comm.opEnd = false;
                String sciezka = "";
                bool wynik = false;
                System.Threading.Thread watek = null;
                // wynik and sciezka are captured by the thread delegates and written on the worker
                // thread; they are read only after the Join below.
                if(rCalosci.Checked) {
                    (watek = new System.Threading.Thread(delegate () {
                        if(cPodglad.Checked) {
                            // The first element of the preview argument array tells the range kind
                            // apart: "0" here, "2" for dates and "3" for numbers, followed by the
                            // range bounds.
                            string[] arg = { "0" };
                            wynik = comm.raportOkresowyPodglad(arg, ref sciezka);
                        } else {
                            wynik = comm.raportOkresowyWgDatWydrukCalosc();
                        }
                    })).Start();
                } else if(rWgDat.Checked) {
                    (watek = new System.Threading.Thread(delegate () {
                        if(cPodglad.Checked) {
                            string[] arg = { "2", dataOd, dataDo };
                            wynik = comm.raportOkresowyPodglad(arg, ref sciezka);
                        } else {
                            wynik = comm.raportOkresowyWgDatWydruk(dataOd, dataDo);
                        }
                    })).Start();
                } else if(rWgNumerow.Checked) {
                    (watek = new System.Threading.Thread(delegate () {
                        if(cPodglad.Checked) {
                            string[] arg = { "3", numerOd, numerDo };
                            wynik = comm.raportOkresowyPodglad(arg, ref sciezka);
                        } else {
                            wynik = comm.raportOkresowyWgNumerowWydruk(numerOd, numerDo);
                        }
                    })).Start();
                }
                MainWnd.obiektMain.pokazSplash(this);
                // Polls every 200 ms with Application.DoEvents so the form and the splash stay
                // responsive until the report code sets comm.opEnd.
                while(!comm.opEnd) {
                    Application.DoEvents();
                    System.Threading.Thread.Sleep(200);
                }
                if(watek != null)
                    watek.Join();
                // On a print, the confirmation dialog appears only when the print wait ended OK
                // and the confirm setting is on. On a preview, a nonzero comm.errorCode still
                // shows an error even though wynik is true.
                if(wynik) {
                    if(!cPodglad.Checked) {
                        MainWnd.obiektMain.waitForPrintToEnd();
                        if(MainWnd.obiektMain.waitingForPrintOK && MainWnd.ustawienia.potwierdzajZapis) {
                            new info(this, Lang.ustawTekst("reportHasBeenPrinted")).ShowDialog();
                        }
                    } else {
                        if(comm.errorCode != 0) {
                            new blad(this, constants.getErrorCode()).ShowDialog();
                        } else {
                            new textViewer(this, Lang.ustawTekst("periodReportTitle"), comm.wyjscieRaportu).ShowDialog();
                        }
                    }
                } else {
                    new blad(this, constants.getErrorCode()).ShowDialog();
                }
            } finally {
                // Runs even when an exception escapes, so the form is brought back to the front
                // after the splash or dialogs.
                Activate();
            }
        }

        private void r1_ValueChanged(object sender, EventArgs e)
        {
            // Keeps the upper number at or above the lower one. If nNumer2 shows 10 and nNumer1 is
            // set to 50, the new Minimum of 50 also raises nNumer2.Value to 50.
            nNumer2.Minimum = nNumer1.Value;
        }

        private void ustawPola() {
        }

        private void periodicReportForm_Load(object sender, EventArgs e) {
            ustawPola();
        }
    }
}

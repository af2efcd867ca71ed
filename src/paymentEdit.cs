/*
 * Edits a grid of paymentCount payment methods (seven by default), each with a number, a name, a
 * payment kind and a flag for whether change may be given. On Load the grid is filled from the
 * payments text file, and bZapisz writes it back as tab-separated "$" lines between a header and a
 * "$dp" default-payment line. Register exchanges go through that same file: bOdczyt has comm read
 * the payments and then reloads the grid, while bZapisDoKasy first saves through bZapisz and then
 * has comm send the file. The fields zmiana and zapisDoKasy pass state between these handlers.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using System.IO;

namespace ZALVATIA
{
    public partial class paymentEdit : Okno
    {
        #region zmienne
        /// <summary>
        /// Sets how many grid rows the constructor creates and bounds the save loop; the designer
        /// caps nPlatnoscDomyslna at 7 to match the default.
        /// </summary>
        public static int paymentCount = 7;
        /// <summary>
        /// Set by cell edits and by bZapisDoKasy before it saves; only a successful file write
        /// clears it, so bZapisDoKasy reads it as the save result.
        /// </summary>
        private bool zmiana;
        /// <summary>
        /// True only while bZapisDoKasy runs; it makes bZapisz_Click skip its confirmation and
        /// closing steps.
        /// </summary>
        private bool zapisDoKasy;
        /// <summary>
        /// Column indexes follow the designer order cNumer, cNazwa, Terminal, Reszta.
        /// </summary>
        private const int KOLUMNA_NUMER = 0;
        private const int KOLUMNA_NAZWA = 1;
        private const int KOLUMNA_RODZAJ_PLATNOSCI = 2;
        private const int KOLUMNA_MOZEBYCRESZTA = 3;
        /// <summary>
        /// Header text written before the payment lines; wczytajPlik rebuilds it from the file's
        /// '#' lines.
        /// </summary>
        private string naglowek = constants.naglowekDomyslny;
        private string empty = "";
        /// <summary>
        /// Choices for rows from the second one on: index 0 (card) is saved as code 2 and index 1
        /// (other) as code 10.
        /// </summary>
        private List<string> typyPlatnosci = new List<string>(); 
        #endregion

        #region konstruktor
        public paymentEdit(Okno owner)
            : base(@"Edycja płatności", false, false, false, false)
        {
            InitializeComponent();
            Owner = owner;
            Opacity = MainWnd.ustawienia.nieprzezroczystosc;
            danePlatnosci.BackgroundColor = BackColor;
            // Rows get numbers 1..paymentCount; the combo value passed to SetValues is replaced by
            // the first item two lines below.
            danePlatnosci.Rows.Add(paymentCount);
            typyPlatnosci.Add(Lang.ustawTekst("paymentTypeCard"));
            typyPlatnosci.Add(Lang.ustawTekst("paymentTypeOther"));
            for (int i = 0; i < paymentCount; i++)
            {

                danePlatnosci.Rows[i].SetValues(
                             (i + 1), empty, typyPlatnosci, false);

                ((DataGridViewComboBoxCell)danePlatnosci.Rows[i].Cells[KOLUMNA_RODZAJ_PLATNOSCI]).Items.AddRange(typyPlatnosci.ToArray());
                danePlatnosci.Rows[i].Cells[KOLUMNA_RODZAJ_PLATNOSCI].Value = ((DataGridViewComboBoxCell)danePlatnosci.Rows[i].Cells[KOLUMNA_RODZAJ_PLATNOSCI]).Items[0];
            }
            ((DataGridViewComboBoxCell)danePlatnosci.Rows[0].Cells[KOLUMNA_RODZAJ_PLATNOSCI]).Items.Clear();
            ((DataGridViewComboBoxCell)danePlatnosci.Rows[0].Cells[KOLUMNA_RODZAJ_PLATNOSCI]).Items.Add(Lang.ustawTekst("paymentTypeCash"));
            // Row 0 is the cash row: change is allowed and, after setDefPayments names it, the
            // whole row becomes read-only.
            danePlatnosci.Rows[0].Cells[KOLUMNA_MOZEBYCRESZTA].Value = true;
            setDefPayments();
            danePlatnosci.Rows[0].ReadOnly = true;
            // Row 1 keeps a fixed name and the card kind, but its change checkbox stays editable.
            danePlatnosci.Rows[1].Cells[KOLUMNA_NAZWA].ReadOnly = true;
            danePlatnosci.Rows[1].Cells[KOLUMNA_RODZAJ_PLATNOSCI].Value = Lang.ustawTekst("paymentTypeCard");
            danePlatnosci.Rows[1].Cells[KOLUMNA_RODZAJ_PLATNOSCI].ReadOnly = true;

            setTitle(Lang.ustawTekst("paymentsDialogTitle"));
            bOdczyt.Text = Lang.ustawTekst("readFromECRButtonText");
            bZapisDoKasy.Text = Lang.ustawTekst("writeToECRButtonText");
            bZapisz.Text = Lang.ustawTekst("writeToFileButtonText");
            danePlatnosci.Columns[KOLUMNA_NUMER].HeaderText = Lang.ustawTekst("paymentsDialogColumnNumber");
            danePlatnosci.Columns[KOLUMNA_NAZWA].HeaderText = Lang.ustawTekst("paymentsDialogColumnName");
            danePlatnosci.Columns[KOLUMNA_RODZAJ_PLATNOSCI].HeaderText = Lang.ustawTekst("paymentsDialogColumnPaymentTerminal");
            danePlatnosci.Columns[KOLUMNA_MOZEBYCRESZTA].HeaderText = Lang.ustawTekst("paymentFormRestAllowed");
            lPlatnoscDomylsna.Text = Lang.ustawTekst("paymentEditDefaultPayment");
            // Moves the close button to the top-right corner, 30 px in from the right edge of the
            // client area.
            bZamknij.Location = new Point(ClientSize.Width - 30, 1);
            bZamknij.Size = new Size(23, 23);
            // DPI scaling is turned on only after all controls have been placed, since the
            // designer laid them out with AutoScaleMode.None.
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }
        #endregion

        #region funkcje pomocnicze
        /** Ustawia wpisy w danych na domyślne dla regularnych płatności. */
        private void setDefPayments()
        {

            // These fixed names also run after every file load, so the file cannot rename rows 0
            // and 1.
            danePlatnosci.Rows[0].Cells[KOLUMNA_NAZWA].Value = "KÉSZPÉNZ";
            danePlatnosci.Rows[1].Cells[KOLUMNA_NAZWA].Value = "BANKKÁRTYA";
        }

        /** Zwraca słownie jaki jest to rodzaj płatności
         * @param type rodzaj płatności wg kodu zapisanego w pliku
         * @return nazwa języka rodzaju płatności
         **/
        private string getPaymentType(int type)
        {
            // Code 1 gives cash and 2 gives card; any other code, including the 10 that the save
            // writes, gives other.
            if (type == 1)
                return Lang.ustawTekst("paymentTypeCash");

            if (type == 2)
                return Lang.ustawTekst("paymentTypeCard");

            return Lang.ustawTekst("paymentTypeOther");

        }
        #endregion

        #region obsługa danych i guzików

        /** Zapisuje dane do pliku tekstowego.*/
        private void bZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the old file before the new one is written.
                fileFunctions.skasujPlik(constants.plikPlatnosci, true);
               
                // An empty header, as left by a file with no '#' lines, falls back to the default;
                // a connection header that differs from the default overrides both.
                if (naglowek == "")
                    naglowek = constants.naglowekDomyslny;
                if (constants.naglowekPolaczenia != constants.naglowekDomyslny)
                    naglowek = constants.naglowekPolaczenia;
                // Uses the same Latin-2 code page that wczytajPlik reads with.
                using (StreamWriter AsciiFile = new StreamWriter(constants.plikPlatnosci, false, constants.codePageLatin2))
                {
                    AsciiFile.Write(naglowek);
                    // The cash line is always written as fixed text, ignoring the grid, which is
                    // why the loop starts at row 1.
                    AsciiFile.Write("$1\tKÉSZPÉNZ\t1\t1\t0\t1\r\n");
                    
                    for (int i = 1; i < paymentCount; i++)
                    {
                        DataGridViewRow row = danePlatnosci.Rows[i];
                       
                        object tp = ((DataGridViewComboBoxCell)row.Cells[2]).Value;
                        
                        // A card value is at index 0, so 0+1=1 and becomes code 2; other is at
                        // index 1, so 2 becomes code 10; a value missing from the items gives
                        // -1+1=0, which also becomes code 2.
                        int idx = ((DataGridViewComboBoxCell)row.Cells[2]).Items.IndexOf(tp) + 1;
                        if (idx <= 1)
                        {
                            idx = 2;
                        }
                        else
                        {
                            idx = 10;
                        }

                        int docelowyNumer = int.Parse(row.Cells[0].Value.ToString());

                        // A named row with kind other and change unchecked, numbered 3, writes
                        // "$3", the name, "10", "0", then the constant "0" and "1" fields,
                        // separated by tabs and ending in CRLF.
                        if (row.Cells[1].Value != null && row.Cells[1].Value.ToString() != string.Empty)
                        {
                            AsciiFile.Write(
                                "$" + 
                                docelowyNumer.ToString() + 
                                "\t" + 
                                row.Cells[KOLUMNA_NAZWA].Value.ToString() + 
                                "\t" +
                                idx.ToString() +
                                "\t" +
                                (Convert.ToBoolean(row.Cells[KOLUMNA_MOZEBYCRESZTA].Value)?"1":"0") +
                                "\t0\t1\r\n");

                        }
                        else if (MainWnd.ustawienia.usuwajPustePozycje)
                        {
                            // Unnamed rows are left out unless usuwajPustePozycje is set, in which
                            // case a "$number" line with a name of 20 spaces (cNazwa's
                            // MaxInputLength) is written.
                            AsciiFile.Write(
                                            "$" + row.Cells[0].Value?.ToString()
                                            + "\t"
                                            + string.Empty.PadRight(20) + "\r\n");


                        }

                    }
                    // For example, a value of 3 writes "$dp3", which wczytajPlik reads back.
                    AsciiFile.WriteLine("$dp" + nPlatnoscDomyslna.Value.ToString());

                    AsciiFile.Close();
                }
            }
            catch (Exception stde)
            {
                // An error returns before zmiana is cleared; bZapisDoKasy relies on this to detect
                // the failure.
                if (MainWnd.logowanie)
                    fileFunctions.loguj(stde.ToString());
                if (MainWnd.ustawienia.informujOBledach)
                    new blad(this, Lang.ustawTekst("errorWritingFile")+ stde.Message).ShowDialog();
                return;
            }

            zmiana = false;
            // During a register write, the confirmation and the closing are left to bZapisDoKasy.
            if (MainWnd.ustawienia.potwierdzajZapis && !zapisDoKasy)
                new info(this, Lang.ustawTekst("infoDataSaved")).ShowDialog();
            if (MainWnd.ustawienia.zamykajOkna && !zapisDoKasy)
                this.Close();
        }

        /** Wczytuje dane z pliku tekstowego do okienka*/
        private void wczytajPlik()
        {
            // Without a file, the grid keeps the values built in the constructor.
            if (!File.Exists(constants.plikPlatnosci))
            {
                return;
            }
            //using eliminuje potrzebę użycia StreamReader.Close()
            naglowek = "";
            using (StreamReader AsciiFile = new StreamReader(constants.plikPlatnosci, constants.codePageLatin2))
            {
                try
                {
                    while (!AsciiFile.EndOfStream)
                    {
                        string readLine = AsciiFile.ReadLine();
                        // Header lines are collected in order with CRLF endings and written back
                        // unchanged by the next save.
                        if (readLine.StartsWith("#"))
                        {
                            naglowek += readLine + "\r\n";
                            continue;
                        }
                        if (readLine.StartsWith("$"))
                        {
                            // "$dp" is checked before the general "$" parse; a non-numeric value,
                            // or one outside the control's 1..7 range (NumericUpDown throws),
                            // falls back to 1.
                            if (readLine.StartsWith("$dp"))
                            {
                                try
                                {
                                    int przedefiniowanaPlatnoscDomyslna = int.Parse(readLine.Substring(3));
                                    nPlatnoscDomyslna.Value = przedefiniowanaPlatnoscDomyslna;
                                    continue;
                                }
                                catch
                                {
                                    nPlatnoscDomyslna.Value = 1;
                                    continue;
                                }
                            }
                            // Lines with fewer than four fields are skipped, for example the
                            // two-field empty-name lines that the save can write.
                            string[] daneZLinii = readLine.Substring(1).Split('\t');
                            if (daneZLinii.Length >= 4)
                            {
                                int numer = int.Parse(daneZLinii[0]);
                                string nazwa = daneZLinii[1];
                                int rodzajPlatnosci = int.Parse(daneZLinii[2]);
                                int mozeByc = int.Parse(daneZLinii[3]);
                                // Number 1 (cash) is ignored so row 0 stays fixed; number N fills
                                // row N-1, and fields after the fourth are not read.
                                if (numer > 1)
                                {
                                    danePlatnosci.Rows[numer - 1].Cells[1].Value = nazwa;
                                    danePlatnosci.Rows[numer - 1].Cells[2].Value = getPaymentType(rodzajPlatnosci);
                                    danePlatnosci.Rows[numer - 1].Cells[3].Value = (mozeByc == 1);
                                }

                            }
                        }
                    }

                }
                catch (Exception exc)
                {
                    if (MainWnd.logowanie)
                        fileFunctions.loguj(exc.ToString());
                    // A parse error stops reading the remaining lines, and rows filled so far keep
                    // their values; this error is shown regardless of informujOBledach.
                    new blad(this, Lang.ustawTekst("errorDataReadError") + exc.Message).ShowDialog();
                }
            }

            // Restores the fixed names of rows 0 and 1 even after a failed read.
            setDefPayments();
        }

        private void paymentEdit_Load(object sender, EventArgs e)
        {
            wczytajPlik();
        }

        private void danePlatnosci_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            zmiana = true;
        }

        private void paymentEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            
        }

        private void danePlatnosci_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            
        }


        private void bOdczyt_Click(object sender, EventArgs e)
        {
            // Does nothing when there is no connection; the same check guards bZapisDoKasy.
            if (!MainWnd.obiektMain.isConnected()) return;
            fileFunctions.zapiszKonfigSerwisSpecialny();
            

            // On success the grid is refilled from the payments file by wczytajPlik.
            if (!comm.odczytPlatnosci())
            {
                new blad(this, constants.getErrorCode()).ShowDialog();
            }
            else
            {
                wczytajPlik();
                if (MainWnd.ustawienia.potwierdzajOdczytZKasy) new info(this,Lang.ustawTekst("infoDataReadOK")).ShowDialog();
            }
        }

        private void bZapisDoKasy_Click(object sender, EventArgs e)
        {
            if (!MainWnd.obiektMain.isConnected()) return;
            fileFunctions.zapiszKonfigSerwisSpecialny();
            // Both flags are set before the click so that the save runs without its dialogs or
            // closing, and its success can be seen in zmiana afterwards.
            zapisDoKasy = true;
            zmiana = true;
            bZapisz.PerformClick();
            // A save error leaves zmiana set and stops the programming.
            if (zmiana)
            {
                zapisDoKasy = false;
                return;
            }
            // A file with exactly one line is treated as having nothing to send.
            if (fileFunctions.getNumOfLines(constants.plikPlatnosci)==1)
            {
                new blad(this, Lang.ustawTekst("errorNoDataToWrite")).ShowDialog();
                zapisDoKasy = false;
                return;
            }
            
                // The finally block clears zapisDoKasy whether comm succeeds, fails or throws; the
                // early returns above clear it themselves.
                try
                {
                if (comm.zapisPlatnosci())
                {
                    new info(this,Lang.ustawTekst("paymentsDialogProgrammedOK")).ShowDialog();
                    if (MainWnd.ustawienia.zamykaPoZapisieDoKasy)
                        this.Close();
                }
                else
                {
                    new blad(this, constants.getErrorCode()).ShowDialog();
                }
                }
            finally{
                    zapisDoKasy = false;
                    }
        }


        #endregion

        private void danePlatnosci_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
          
        }

        private void danePlatnosci_DataError(object sender, DataGridViewDataErrorEventArgs e)
        {
            
        }

        private void danePlatnosci_RowsAdded(object sender, DataGridViewRowsAddedEventArgs e)
        {
           
        }

        /// <summary>
        /// Processes pending window messages before the optional automatic read, which can open
        /// dialogs.
        /// </summary>
        private void paymentEdit_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            if (MainWnd.ustawienia.automatycznyOdczyt) bOdczyt.PerformClick();
        }

    }
}

/*
 * Drives a window that pairs each article of the register's goods base with a space-separated list
 * of extra barcodes, shown in a grid with one row per PLU. wczytajCalosc builds the grid from two
 * files: the base file supplies PLU, name, main code and the raw line, and the extra-codes file,
 * with lines of the form "$PLU<tab>code", fills the one editable column. Some button handlers edit
 * that column in place, while others move data between grid, files and register. The register
 * handlers run a comm call on a worker thread while the UI thread polls comm.opEnd, then rebuild
 * the grid from the files. Shared state is the header kept in naglowek, the text built for writing
 * and deleting, and zmianaDanych, which makes closing ask to save.
 */
using System;
using System.IO;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Threading;
using System.Management;
using System.Text.RegularExpressions;

namespace ZALVATIA
{
    public partial class additionalBarcodes : Okno
    {
        /// <summary>
        /// Grid column indexes; they follow the order in which the designer adds the columns, with
        /// the hidden raw-line column at index 4.
        /// </summary>
        private const int KOLUMNA_PLU = 0;
        private const int KOLUMNA_NAZWA = 1;
        private const int KOLUMNA_KOD = 2;
        private const int KOLUMNA_DODATKOWE_KODY = 3;

        /// <summary>
        /// Companion file named after the extra-codes file plus ".rem"; it lists PLUs whose
        /// extra-codes cell is empty and is written only when usuwajPustePozycje is set.
        /// </summary>
        private String nazwaplikuDokasowania = constants.plikDodatkowychKodow + ".rem";
        /// <summary>
        /// Both strings are rebuilt by bZapisDoPliku on every save and read by bZapisKodow right
        /// after, to decide what to send to the register.
        /// </summary>
        private String daneDoZapisu = "";
        private String daneDoKasowania = "";
        /// <summary>
        /// Comment lines starting with "#" collected while reading; they are written back at the
        /// top of each saved file.
        /// </summary>
        private String naglowek = "";

        /// <summary>
        /// True only while bZapisKodow triggers the file save, so that save shows no confirmation
        /// and does not close the window.
        /// </summary>
        private bool zapisDoKasy = false;

        /// <summary>
        /// Set by every edit of the extra-codes column and cleared by a file save; when set,
        /// closing the window asks whether to save.
        /// </summary>
        private bool zmianaDanych = false;

        public additionalBarcodes(Okno owner)
            : base("Dodatkowe kody kreskowe", false, true, true, true)
        {
            InitializeComponent();

            Owner = owner;
            Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;
            // The mode is switched first: the designer left the Font mode, and new dimensions set
            // while it is still on are applied at once (under Mono), shrinking the window to a few
            // pixels.
            this.AutoScaleMode = AutoScaleMode.Dpi;
            this.AutoScaleDimensions = new SizeF(96F, 96F);

            // Replaces the designer captions and column headers with texts looked up by key.
            setTitle(Lang.ustawTekst("addBarcodesTitle"));
            bOdczytKodow.Text = Lang.ustawTekst("addBarcodesReadFromECR");
            bZapisKodow.Text = Lang.ustawTekst("addBarcodesWriteToECR");
            bKasowanieKodow.Text = Lang.ustawTekst("addBarcodesRemoveFromECR");
            bOdczytBazy.Text = Lang.ustawTekst("addBarcodesReadBaseFromECR");
            bZapisDoPliku.Text = Lang.ustawTekst("writeToFileButtonText");
            bUstaw13Cyfr.Text = Lang.ustawTekst("deleteZeroesOnAdditionalCodes");
            bDopiszDoBazy.Text = Lang.ustawTekst("addAdditionalBarcodesAsArticles");
            bZnajdzDuplikaty.Text = Lang.ustawTekst("additionalBarcodesFindDuplicates");

            dgvDaneKodow.Columns[KOLUMNA_PLU].HeaderText = Lang.ustawTekst("itemEditDialogTableColumnPLU");
            dgvDaneKodow.Columns[KOLUMNA_NAZWA].HeaderText = Lang.ustawTekst("itemEditDialogTableColumnName");
            dgvDaneKodow.Columns[KOLUMNA_KOD].HeaderText = Lang.ustawTekst("addBarcodesBaseBarcode");
            dgvDaneKodow.Columns[KOLUMNA_DODATKOWE_KODY].HeaderText = Lang.ustawTekst("addBarcodesAddBarcodes");

            bKasujeZeraNIeznaczaceZKOdow.Text = Lang.ustawTekst("itemsEditRemoveInsignificantZeros");
            bKasowanieKodowZKasy.Text = Lang.ustawTekst("deleteAllAdditionalBarcodesFromECR");
        }

        /// <summary>
        /// Fills the grid from the base file alone, leaving the extra-codes column blank. Lines
        /// with fewer than 10 fields are skipped without error, and any parse failure logs, shows
        /// an error and stops reading with the rows added so far kept.
        /// </summary>
        private void wczytajPlikBazy()
        {
            comm.opEnd = false;
            dgvDaneKodow.Rows.Clear();
            if (File.Exists(constants.plikBazy))
            {
                naglowek = "";
                using (StreamReader sr = new StreamReader(constants.plikBazy, constants.codePageLatin2))
                {
                    while (!sr.EndOfStream)
                    {
                        try
                        {
                            String linia = sr.ReadLine();

                            if (linia == null)
                            {
                                return;
                            }
                            else if (linia.StartsWith("#"))
                            {
                                naglowek = naglowek + linia + "\r\n";
                            }
                            else if (linia.StartsWith("$"))
                            {
                                var pola = linia.Substring(1).Split('\t');
                                int plu = int.Parse(pola[0]);
                                // PLUs outside 1..itemsEdit.dbSize are dropped, so they never
                                // appear in the grid or in any file written from it.
                                if (plu < 1 || plu > itemsEdit.dbSize)
                                    continue;
                                var nWare = pola[1].Trim().ToString();
                                if (pola.Length >= 10)
                                {
                                    var kod = pola[4];
                                    // PLU is padded to five digits, e.g. 12 becomes "00012"; the
                                    // whole source line goes into the hidden column for later
                                    // reuse.
                                    dgvDaneKodow.Rows.Add(new object[] { plu.ToString().PadLeft(5,'0'), nWare, kod, "",linia});
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            if (MainWnd.logowanie)
                                fileFunctions.loguj(e.ToString());
                            new blad(this, Lang.ustawTekst("errorDataReadError") + e.Message).ShowDialog();
                            return;
                        }
                    }
                }
            }
        }

        private void additionalBarcodes_Load(object sender, EventArgs e)
        {
            wczytajCalosc();
        }

        /// <summary>
        /// Same file parsing as the first half of wczytajCalosc, but it matches codes to rows
        /// already in the grid instead of rebuilding them, after emptying the extra-codes column
        /// via the clear button.
        /// </summary>
        private void wczytajPlik()    // metoda nie jest używana!
        {
            // wyczysc tablice
            bKasowanieKodow.PerformClick();
            zmianaDanych = false;

            // wczytaj dodtkowe kody kreskowe z pliku
            Hashtable dodKodyTab = new Hashtable();
            naglowek = "";
            if (File.Exists(constants.plikDodatkowychKodow))
            {
                // Several lines for one PLU are joined with spaces, so "$00012<tab>111" and
                // "$00012<tab>222" give "111 222"; lines not split into exactly two fields are
                // ignored.
                foreach (String lin in File.ReadAllLines(constants.plikDodatkowychKodow, constants.codePageLatin2))
                {
                    if (lin.StartsWith("$"))
                    {
                        String[] pola = lin.Substring(1).Split('\t');
                        if (pola.Length == 2)
                        {
                            String plu = pola[0];
                            if (dodKodyTab.ContainsKey(plu))
                                dodKodyTab[plu] = dodKodyTab[plu] + " " + pola[1];
                            else
                                dodKodyTab.Add(plu, pola[1]);
                        }
                    }
                    else if (lin.StartsWith("#"))
                    {
                        naglowek = naglowek + lin + "\r\n";
                    }
                }
                foreach (String plu in dodKodyTab.Keys)
                {
                    foreach (DataGridViewRow row in dgvDaneKodow.Rows)
                    {
                        if (plu.Equals(row.Cells[KOLUMNA_PLU].Value.ToString()))
                        {
                            row.Cells[KOLUMNA_DODATKOWE_KODY].Value = dodKodyTab[plu];
                            break;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Reads extra codes from the register into the extra-codes file, then rebuilds the grid
        /// from the files.
        /// </summary>
        private void bOdczytKodow_Click(object sender, EventArgs e)
        {
            if (!MainWnd.obiektMain.isConnected())
                return;
            if (!comm.obslugujeDodatkoweKodyKreskowe())
            {
                new blad(this, Lang.ustawTekst("unavailableForThisDevice")).ShowDialog();
                return;
            }

            // The flag must be cleared before the worker starts, because the wait loop below ends
            // as soon as it is set.
            comm.opEnd = false;
            new Thread(delegate()
            {
                comm.odczytDodatkowychKodowKreskowych();
                comm.opEnd = true;
            }
            ).Start();

            // DoEvents in the loop keeps the window and splash responsive while the worker runs;
            // the loop checks the flag every 200 ms.
            MainWnd.obiektMain.pokazSplash(this);
            while (!comm.opEnd)
            {
                Application.DoEvents(); Thread.Sleep(200);
            }

            if (comm.errorCode != 0)
            {
                new blad(this, constants.getErrorCode()).ShowDialog();
                return;
            }
            // Reloaded only when comm.errorCode is zero, so after a failure the grid keeps what it
            // showed before.
            wczytajCalosc();
            if (MainWnd.ustawienia.potwierdzajOdczytZKasy)
            {
                new info(this, Lang.ustawTekst("infoDataReadOK")).ShowDialog();
            }
        }

        /// <summary>
        /// Saves the grid to files first and then sends those files to the register on a worker
        /// thread.
        /// </summary>
        private void bZapisKodow_Click(object sender, EventArgs e)
        {
            if (!MainWnd.obiektMain.isConnected())
                return;
            if (!comm.obslugujeDodatkoweKodyKreskowe())
            {
                new blad(this, Lang.ustawTekst("unavailableForThisDevice")).ShowDialog();
                return;
            }

            // The save runs through the button so that daneDoZapisu and daneDoKasowania are
            // rebuilt from the current grid; the flag keeps that save from showing its own message
            // or closing the window.
            zapisDoKasy = true;
            bZapisDoPliku.PerformClick();
            zapisDoKasy = false;
            comm.opEnd = false;
            // Nothing is sent when no row has codes and either no row is empty or deleting empties
            // is switched off; the user then gets the no-data message.
            if (daneDoZapisu != "" || (daneDoKasowania != "" && MainWnd.ustawienia.usuwajPustePozycje))
            {
                new Thread(delegate()
                {
                    bool zapisano = true;
                    if (daneDoZapisu != "")
                    {
                        zapisano = comm.zapisDodatkowychKodowKreskowych(false);
                    }
                    // The delete pass runs only if the write succeeded or was skipped, and uses
                    // the ".rem" file written by the save.
                    if (zapisano && MainWnd.ustawienia.usuwajPustePozycje && daneDoKasowania != "")
                    {
                        zapisano = comm.kasowanieDodatkowychKodowKreskowych(nazwaplikuDokasowania, true);
                    }
                    comm.opEnd = true;
                }
                ).Start();
                MainWnd.obiektMain.pokazSplash(this);
                while (!comm.opEnd)
                {
                    Application.DoEvents(); Thread.Sleep(200);
                }
                if (comm.errorCode != 0)
                {
                    new blad(this, constants.getErrorCode()).ShowDialog();
                    return;
                }
                if (MainWnd.ustawienia.potwierdzajZapis)
                {
                    new info(this, Lang.ustawTekst("infoDataSaved")).ShowDialog();
                }
            }
            else
            {
                new blad(this, Lang.ustawTekst("addBarcodesNoDataToWrite")).ShowDialog();
            }
        }

        /// <summary>
        /// Removing the column drops its cell in every row, and putting the same column object back
        /// gives each row a new empty cell, so all extra codes are cleared while the other columns
        /// keep their values.
        /// </summary>
        private void bKasowanieKodow_Click(object sender, EventArgs e)
        {
            var oldColumn = dgvDaneKodow.Columns[KOLUMNA_DODATKOWE_KODY];
            dgvDaneKodow.Columns.Remove(dgvDaneKodow.Columns[KOLUMNA_DODATKOWE_KODY]);
            dgvDaneKodow.Columns.Insert(KOLUMNA_DODATKOWE_KODY, oldColumn);
            zmianaDanych = true;
        }

        private delegate void zapiszLabelDelegate(String s);

        /// <summary>
        /// Can be called from any thread: off the UI thread it re-enters itself through Invoke so
        /// the label text is set on the thread that owns it.
        /// </summary>
        private void zapiszLabel(String s)
        {
            if (lOdczyt.InvokeRequired)
            {
                zapiszLabelDelegate delegowane = new zapiszLabelDelegate(this.zapiszLabel);
                lOdczyt.Invoke(delegowane, new object[] { s });
            }
            else
            {
                lOdczyt.Text = s;
            }
        }

        /// <summary>
        /// Number of goods reported by the register before a base read; the progress percentage is
        /// based on it.
        /// </summary>
        private int maxLicznik = 0;

        /// <summary>
        /// Runs on its own thread until comm.opEnd is set, reporting progress five times a second.
        /// </summary>
        private void updateLabel()
        {
            while (!comm.opEnd)
            {
                // The divisor adds 2 to the item count; e.g. with 98 items and a counter of 50 the
                // label shows 100*50/100 = 50%, and any counter above 100 shows 100%.
                if (commPicker.licznik > maxLicznik + 2)
                {
                    zapiszLabel("100%");
                }
                else
                {
                    zapiszLabel((100 * commPicker.licznik / (maxLicznik + 2)).ToString() + "%");
                }
                Application.DoEvents();
                Thread.Sleep(200);
            }
        }

        /// <summary>
        /// Reads the whole goods base from the register into the base file, showing a percentage
        /// from commPicker.licznik while it runs, then rebuilds the grid.
        /// </summary>
        private void bOdczytBazy_Click(object sender, EventArgs e)
        {
            if (!MainWnd.obiektMain.isConnected())
                return;
            
            if (!comm.obslugujeDodatkoweKodyKreskowe())
            {
                new blad(this, Lang.ustawTekst("unavailableForThisDevice")).ShowDialog();
                return;
            }

            comm.opEnd = false;
            // The message name ends with the current comm.numer, and the number is written to the
            // service config before being incremented, so each read uses a message name not used
            // by the previous one.
            uint message = comm.RegisterWindowMessage("ELZABSTXMESS" + comm.numer.ToString());
            fileFunctions.zapiszKonfigSerwis(message, comm.numer, 1, 0, 0);
            comm.numer++;
            commPicker cP = new commPicker(message);
            commPicker.licznik = 0;
            // Show followed by Hide creates the picker's window without leaving it on screen; it
            // is closed at the end of this handler.
            cP.Show();
            cP.Hide();
            lOdczyt.Visible = true;
            // Read on the UI thread before the workers start, so the progress thread has its item
            // count from its first pass.
            maxLicznik = comm.odczytLiczbyTowarow();
            new Thread(delegate()
            {
                if (comm.odczytBazy(false))
                {
                    lOdczyt.Text = "100%";
                }
                comm.opEnd = true;
            }).Start();
            MainWnd.obiektMain.setTaskBarTitle(Lang.ustawTekst("dataExchangeDialogReading"));
            // Two workers run at once: one reads the base and sets comm.opEnd, the other updates
            // the percentage until that flag is set.
            new Thread(this.updateLabel).Start();
            MainWnd.obiektMain.pokazSplash(this);
            maxLicznik = 0;
            while (!comm.opEnd)
            {
                Application.DoEvents(); Thread.Sleep(200);
            }

            // On success the grid is rebuilt from the new base file; cleanup of the title, label
            // and picker runs on both paths.
            if (comm.errorCode != 0)
            {
                new blad(this, constants.getErrorCode()).ShowDialog();
            }
            else
            {
                wczytajCalosc();
                if (MainWnd.ustawienia.potwierdzajOdczytZKasy)
                {
                    new info(this, Lang.ustawTekst("infoDataReadOK")).ShowDialog();
                }
            }
            MainWnd.obiektMain.setTaskBarTitle(null);
            lOdczyt.Visible = false;
            cP.Close();
        }

        /// <summary>
        /// Rebuilds the grid: first collects extra codes per PLU string from the extra-codes file,
        /// then adds one row per valid base line and attaches the codes whose key equals the
        /// five-digit padded PLU.
        /// </summary>
        private void wczytajCalosc()
        {
            dgvDaneKodow.Rows.Clear();

            // wczytaj dodtkowe kody kreskowe z pliku
            Hashtable dodKodyTab = new Hashtable();
            naglowek = "";
            if (File.Exists(constants.plikDodatkowychKodow))
            {
                // Several lines for one PLU are joined with spaces, e.g. "$00012<tab>111" and
                // "$00012<tab>222" give "111 222"; lines not split into exactly two fields are
                // ignored.
                foreach (String lin in File.ReadAllLines(constants.plikDodatkowychKodow, constants.codePageLatin2))
                {
                    if (lin.StartsWith("$"))
                    {
                        String[] pola = lin.Substring(1).Split('\t');
                        if (pola.Length == 2)
                        {
                            String plu = pola[0];
                            if (dodKodyTab.ContainsKey(plu))
                                dodKodyTab[plu] = dodKodyTab[plu] + " " + pola[1];
                            else
                                dodKodyTab.Add(plu, pola[1]);
                        }
                    }
                    else if (lin.StartsWith("#"))
                    {
                        naglowek = naglowek + lin + "\r\n";
                    }
                }
            }

            // wczytaj dane z kasy
            // comm.opEnd is left alone: this runs right after a register read, and clearing the
            // flag then kept the "wait" splash, which closes when it sees the flag set, open.
            dgvDaneKodow.Rows.Clear();
            // naglowek is reset again here, so when the base file exists the header kept is the
            // base file's, not the extra-codes file's.
            if (File.Exists(constants.plikBazy))
            {
                naglowek = "";
                using (StreamReader sr = new StreamReader(constants.plikBazy, constants.codePageLatin2))
                {
                    while (!sr.EndOfStream)
                    {
                        try
                        {
                            String linia = sr.ReadLine();

                            if (linia == null)
                            {
                                return;
                            }
                            else if (linia.StartsWith("#"))
                            {
                                naglowek = naglowek + linia + "\r\n";
                            }
                            else if (linia.StartsWith("$"))
                            {
                                var pola = linia.Substring(1).Split('\t');
                                // Base lines need at least 14 tab-separated fields; a shorter line
                                // throws, the catch below shows it, and reading stops with the
                                // rows added so far kept.
                                if (pola.Length < 14)
                                {
                                    throw new Exception(Lang.ustawTekst("errorDataInLine") + linia);
                                }

                                int plu = int.Parse(pola[0]);
                                if (plu < 1 || plu > itemsEdit.dbSize)
                                    continue;
                                var nWare = pola[1].Trim().ToString();
                                if (pola.Length >= 10)
                                {
                                    var kod = pola[4];
                                    // Keys from the extra-codes file match only in this padded
                                    // form, e.g. "00012", which is the form bZapisDoPliku writes.
                                    String PLU = plu.ToString().PadLeft(5, '0');
                                    String dodKod = "";
                                    if (dodKodyTab.ContainsKey(PLU))
                                        dodKod = (String)dodKodyTab[PLU];
                                    dgvDaneKodow.Rows.Add(new object[] { PLU, nWare, kod, dodKod, linia });
                                }
                            }
                        }
                        catch (Exception e)
                        {
                            if (MainWnd.logowanie)
                                fileFunctions.loguj(e.ToString());
                            new blad(this, Lang.ustawTekst("errorDataReadError") + e.Message).ShowDialog();
                            return;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the extra-codes file and writes it again from the grid: one
        /// "$PLU&lt;tab&gt;code" line per code, with rows that have no codes listed separately for
        /// deletion.
        /// </summary>
        private void bZapisDoPliku_Click(object sender, EventArgs e)
        {
            fileFunctions.skasujPlik(constants.plikDodatkowychKodow, true);

            // A fresh default header is used only when reading left none.
            if (String.IsNullOrEmpty(naglowek))
            {
                naglowek = constants.naglowekPolaczenia;
            }
            daneDoZapisu = "";
            daneDoKasowania = "";
            foreach (DataGridViewRow row in dgvDaneKodow.Rows)
            {
                // A row with empty codes adds "$00012" to the delete list; a row with "111 222"
                // adds "$00012<tab>111" and "$00012<tab>222" to the write list.
                if (String.IsNullOrEmpty((row.Cells[KOLUMNA_DODATKOWE_KODY].Value ?? "").ToString()))
                {
                    daneDoKasowania = daneDoKasowania + "$" + row.Cells[KOLUMNA_PLU].Value.ToString() + "\r\n";
                }
                else
                {
                    // Empty tokens, left by double spaces such as those skasuj leaves, are skipped
                    // so no line with an empty code is written.
                    foreach (var dodKod in row.Cells[KOLUMNA_DODATKOWE_KODY].Value.ToString().Split(' '))
                    {
                        if (String.IsNullOrEmpty(dodKod)) continue;
                        daneDoZapisu = daneDoZapisu + "$" + row.Cells[KOLUMNA_PLU].Value.ToString() + "\t" + dodKod.Trim() + "\r\n";
                    }
                }
            }

            // The file gets the header even when no row has codes.
            File.WriteAllText(constants.plikDodatkowychKodow, naglowek + daneDoZapisu, constants.codePageLatin2);
            if (MainWnd.ustawienia.usuwajPustePozycje)
            {
                File.WriteAllText(nazwaplikuDokasowania, naglowek + daneDoKasowania, constants.codePageLatin2);
            }

            if (MainWnd.ustawienia.potwierdzajZapis && !zapisDoKasy)
            {
                new info(this, Lang.ustawTekst("infoDataSaved")).ShowDialog();
            }
            zmianaDanych = false;
            // The window closes here only on a plain file save, never during a save for the
            // register.
            if (MainWnd.ustawienia.zamykajOkna && !zapisDoKasy) Close();
        }

        /// <summary>
        /// Strips every character outside 0x20 to 0x7F from an edited code cell, e.g. "590ą123"
        /// becomes "590123", which also keeps tabs and line breaks out of the tab-separated lines
        /// written later.
        /// </summary>
        private void dgvDaneKodow_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == KOLUMNA_DODATKOWE_KODY)
            {
                var wartosc = dgvDaneKodow[e.ColumnIndex, e.RowIndex].Value;
                if (wartosc != null)
                {
                    string trimmstring = wartosc.ToString();
                    trimmstring = System.Text.RegularExpressions.Regex.Replace(trimmstring, @"[^\x20-\x7F]+", "");
                    dgvDaneKodow[e.ColumnIndex, e.RowIndex].Value = trimmstring;
                }
            }
            // Any finished edit counts as a change, even when the value did not change.
            zmianaDanych = true;
        }

        /// <summary>
        /// Turns each code into exactly 13 characters: shorter codes are padded with leading zeros,
        /// e.g. "12345" becomes "0000000012345", and longer ones keep their last 13, e.g. 15 digits
        /// lose their first two.
        /// </summary>
        private void bUsunZera_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvDaneKodow.RowCount; i++)
            {
                var wartosc = dgvDaneKodow[KOLUMNA_DODATKOWE_KODY, i].Value;
                if (wartosc != null)
                {
                    String[] wiele = wartosc.ToString().Split(' ');
                    for (int j = 0; j < wiele.Length; j++)
                    {
                        // Empty tokens from repeated spaces stay empty, so the space layout of the
                        // cell is kept.
                        if (wiele[j].Length == 0) continue;
                        if (wiele[j].Length > 13)
                        {
                            wiele[j] = wiele[j].Substring(wiele[j].Length - 13);
                        }
                        else
                        {
                            wiele[j] = wiele[j].PadLeft(13, '0');
                        }
                    }
                    dgvDaneKodow[KOLUMNA_DODATKOWE_KODY, i].Value = String.Join(" ", wiele);
                    zmianaDanych = true;
                }
            }
        }

        /// <summary>
        /// Removes leading zeros from each code, e.g. "000123 0045" becomes "123 45"; a code made
        /// only of zeros becomes empty and is dropped, and the result has single spaces with none
        /// at the ends.
        /// </summary>
        private void bKasujeZeraNIeznaczaceZKOdow_Click(object sender, EventArgs e)
        {
            foreach (DataGridViewRow row in dgvDaneKodow.Rows)
            {
                DataGridViewCell cell = row.Cells[KOLUMNA_DODATKOWE_KODY];
                if (cell.Value != null)
                {
                    var listakodow = cell.Value.ToString();

                    var result = "";


                    if (!String.IsNullOrWhiteSpace(listakodow))
                    {
                        foreach(var kod in listakodow.Split(' '))
                        {
                            if (!String.IsNullOrWhiteSpace(kod))
                            {
                                var sllist = "";
                                bool zacalo = false;
                                foreach (var znak in kod)
                                {
                                    if (!zacalo && znak != '0') zacalo = true;
                                    if (zacalo) sllist += znak.ToString();
                                }
                                // A token that was all zeros leaves nothing here and is not added.
                                if (!String.IsNullOrWhiteSpace(sllist)) result += sllist + " ";
                            }
                        }
                    }
                    cell.Value = result.Trim();
                    zmianaDanych = true;
                }
            }
        }

        /// <summary>
        /// Writes a new base file, chosen by the user, with one article per extra code: each copies
        /// its row's source line, takes the next PLU counting from 1, and uses that code as its
        /// main code.
        /// </summary>
        private void bDopiszDoBazy_Click(object sender, EventArgs e)
        {

            SaveFileDialog saveFileDialog1 = new SaveFileDialog();

            saveFileDialog1.Title = Lang.ustawTekst("itemEditDialogTableSaveFileTitle");
            saveFileDialog1.Filter = Lang.ustawTekst("itemEditDialogTableSaveFileFilter");
            // Overwrite is asked by the loop below, so a refusal returns to the dialog instead of
            // cancelling.
            saveFileDialog1.OverwritePrompt = false;
            saveFileDialog1.CheckFileExists = false;
            saveFileDialog1.RestoreDirectory = true;

            String nowaBaza;
            while (true)
            {
                if (saveFileDialog1.ShowDialog() != DialogResult.OK) return;
                nowaBaza = saveFileDialog1.FileName;
                if (File.Exists(nowaBaza))
                {
                    if (new pytanie(this, Lang.ustawTekst("writeFileFileExistsOverwrite")).ShowDialog() != DialogResult.Yes)
                        continue;
                    fileFunctions.skasujPlik(nowaBaza, true);
                }
                break;
            }

            var plu = 1;
            var nowaBazaSTR = constants.naglowekDomyslny;

            foreach (DataGridViewRow row in dgvDaneKodow.Rows)
            {
                var kody = row.Cells["DodatkowyKod"].Value;
                if (kody != null)
                {

                    string listakodow = kody.ToString();
                    if (!String.IsNullOrWhiteSpace(listakodow))
                    {
                        var arrkody = listakodow.Split(' ');
                        if (arrkody.Length != 0)
                        {
                            // The hidden column holds the source line with its "$", so field 0 is
                            // that PLU with "$"; it is replaced whole below.
                            String[] wierszPliku = row.Cells["LiniaDanych"].Value.ToString().Split('\t');

                            foreach (var kod in arrkody)
                            {
                                if (!String.IsNullOrEmpty(kod))
                                {
                                    // For a grid where the first row has "111 222", these become
                                    // "$00001" with code 111 and "$00002" with code 222; numbering
                                    // runs across all rows.
                                    wierszPliku[0] = String.Format("${0:00000}", plu++);
                                    wierszPliku[4] = kod;
                                    nowaBazaSTR = nowaBazaSTR + String.Join("\t", wierszPliku) + "\r\n";
                                }
                            }
                        }
                    }
                }
                
            }

            try
            {
                File.WriteAllText(nowaBaza, nowaBazaSTR, constants.codePageLatin2);
                new info(this, Lang.ustawTekst("infoDataSaved")).ShowDialog();
            }
            catch(Exception ex)
            {
                new blad(this, Lang.ustawTekst("errorWritingFile") + ex.Message ).ShowDialog();
            }


        }

        /// <summary>
        /// DoEvents lets the window finish painting before an automatic read from the register,
        /// which is started only when automatycznyOdczyt is set.
        /// </summary>
        private void additionalBarcodes_Shown(object sender, EventArgs e)
        {
            Application.DoEvents();
            if (MainWnd.ustawienia.automatycznyOdczyt)
            {
                bOdczytKodow.PerformClick();
            }
        }

        /// <summary>
        /// Finds codes that appear more than once across all main and extra codes and shows them in
        /// dupWindow, sorted by code.
        /// </summary>
        private void bZnajdzDuplikaty_Click(object sender, EventArgs e)
        {
            var rozne = new Dictionary<string, string>();
            // rozne maps each code to its first owner; duplikaty gets a list for a code only when
            // it is seen a second time, starting with that first owner.
            SortedList<string, List<string>> duplikaty = new SortedList<string, List<string>>();

            foreach (DataGridViewRow row in dgvDaneKodow.Rows)
            {
                var cell1 = row.Cells[2];
                if (cell1.Value != null)
                {
                    String kkodbaza = cell1.Value.ToString();
                    if (kkodbaza.Equals(String.Empty)) kkodbaza = "";

                    cell1 = row.Cells[3];
                    if (cell1.Value != null)
                    {

                        String lkodow = cell1.Value.ToString().Trim();

                        // Rows whose extra-codes cell is null are skipped here, main code
                        // included; the tab put in front marks the first token as the main code.
                        var kody = ("\t" + kkodbaza +" "+ lkodow).Split(' ');

                        foreach (var kodv in kody)
                        {
                            var kod = kodv.Trim();
                            var pre = "";
                            // Each owner entry is "PLU\0name", with a leading tab when the code is
                            // the row's main code, so "\t00012\0Milk" and "00012\0Milk" tell the
                            // two apart.
                            if (kodv.StartsWith("\t")) pre = "\t";

                            if (!String.IsNullOrWhiteSpace(kod))
                            {
                                // An empty main code leaves a bare tab token, which is blank after
                                // trimming and is skipped above.
                                if (!rozne.ContainsKey(kod))
                                {
                                    rozne.Add(kod, pre + row.Cells[KOLUMNA_PLU].Value?.ToString() + "\0" + row.Cells[KOLUMNA_NAZWA].Value?.ToString());
                                }
                                else
                                {
                                    var lista = new List<String>();
                                    if (duplikaty.ContainsKey(kod))
                                    {
                                        lista = duplikaty[kod];
                                        lista.Add(pre+row.Cells[0].Value?.ToString() + "\0" + row.Cells[KOLUMNA_NAZWA].Value?.ToString());
                                    }
                                    else
                                    {
                                        lista.Add(rozne[kod]);
                                        lista.Add(pre+row.Cells[KOLUMNA_PLU].Value?.ToString() + "\0" + row.Cells[KOLUMNA_NAZWA].Value?.ToString());

                                    }
                                    duplikaty[kod] = lista;
                                }
                            }
                        }


                    }
                }
            }
            if (duplikaty.Count == 0)
            {
                new info(this, Lang.ustawTekst("itemEditDialogNoCodeDuplicates")).ShowDialog();
                return;
            }


            // Picking entries there may call skasuj on this window, which changes the grid.
            dupWindow okno = new dupWindow(this, duplikaty, false, true);

            okno.ShowDialog();

            Activate();
        }

        /// <summary>
        /// For each pair, element 0 is matched with the PLU cell and element 1 with one code in
        /// that row; the first equal code is blanked, and only the first row with that PLU is
        /// changed.
        /// </summary>
        public bool skasuj(List<String[]> listaDoSkasowania)
        {
            foreach (var kd in listaDoSkasowania)
            {
                foreach (DataGridViewRow row in dgvDaneKodow.Rows)
                {
                    if (row.Cells[KOLUMNA_PLU].Value.ToString().Equals(kd[0]))
                    {
                        var kody = row.Cells[KOLUMNA_DODATKOWE_KODY].Value.ToString().Split(' ');

                        for(int i = 0; i < kody.Length; i++)
                        {
                            // Matching is exact, so "0123" does not match "123".
                            if (kody[i].Equals(kd[1]))
                            {
                                kody[i] = "";
                                break;
                            }
                        }
                        // Trim only removes outer spaces, so a code taken from the middle leaves a
                        // double space, which later splits into an empty token that other methods
                        // skip.
                        dgvDaneKodow.Rows[row.Index].Cells[KOLUMNA_DODATKOWE_KODY].Value = String.Join(" ", kody).Trim();
                        zmianaDanych = true;
                        break;
                    }
                }
            }

            return true;
            
        }

        /// <summary>
        /// When there are unsaved edits, asks whether to save before the window closes; answering
        /// no closes without saving.
        /// </summary>
        private void additionalBarcodes_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (zmianaDanych)
            {
                // Cleared before asking so that a close started from inside this handler, such as
                // the one a save can trigger, does not ask again.
                zmianaDanych = false;
                if (new pytanie(this, Lang.ustawTekst("questionDataChangedWrite")).ShowDialog() == DialogResult.Yes)
                {
                    bZapisDoPliku.PerformClick();
                    zamknij();
                }
            }
        }

        /// <summary>
        /// After confirmation, tells the register to delete all its extra codes; unlike the other
        /// register calls, this runs on the UI thread without a splash.
        /// </summary>
        private void bKasowanieKodowZKasy_Click(object sender, EventArgs e)
        {
            if (!MainWnd.obiektMain.isConnected())
                return;
            
            if (!comm.obslugujeDodatkoweKodyKreskowe())
            {
                new blad(this, Lang.ustawTekst("unavailableForThisDevice")).ShowDialog();
                return;
            }

            if (new pytanie(this, Lang.ustawTekst("areYouSureToDeleteAllAdditionalbarcodes")).ShowDialog() != DialogResult.Yes) return;

            // The grid and files are left as they are; only the register is changed.
            if (comm.kasowanieWszystkichDodatkowychKodow())
            {
                new info(this, Lang.ustawTekst("allAdditionalBarcodesDeleted")).ShowDialog();
            }
            else
            {
                new blad(this, constants.getErrorCode()).ShowDialog();
            }
        }
    }
}

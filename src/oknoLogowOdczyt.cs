/*
 * Reads log files from the cash register's card through comm, packs the chosen ones into an
 * encrypted zip, and either saves the zip where the user picks or mails it. The radio buttons
 * choose how files are selected: all, by modification date, the last N of each log kind, or by
 * names picked in a dialog. odczyt drives odczytDanych, which starts a worker thread (mount, list,
 * select, download, zip) and a progress thread. The UI thread pumps messages until comm.opEnd is
 * set and the worker has ended. The threads share comm.opEnd, opisyBledow, both file lists and the
 * size and count counters; Przerwij ends a run by setting opEnd.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Threading;


namespace ZALVATIA
{
    public partial class oknoLogowOdczyt : Okno
    {
        /// <summary>
        /// Signature used by ustawPostep to re-enter itself on the UI thread through
        /// Control.Invoke.
        /// </summary>
        private delegate void ustawPostepDelegate(string s);

        /// <summary>
        /// Builds the designer controls, then sets the owner, the opacity from the stored settings
        /// and every visible text from Lang, replacing the designer's fixed Polish captions.
        /// </summary>
        public oknoLogowOdczyt(Okno owner) : base("Odczyt logów z kasy", false, false, true, false)
        {
            InitializeComponent();
            Owner = owner;
            this.Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc; // obsługa przezroczystości
            this.setTitle(Lang.ustawTekst("onlineLogsReadTitle"));
            bOdczytDoPliku.Text = Lang.ustawTekst("onlineLogsReadReadToFileButton");
            bOdczytIWysylka.Text = Lang.ustawTekst("onlineLogsReadReadAndSendButton");
            rCalosc.Text = Lang.ustawTekst("onlineLogsReadRangeAll");
            rDaty.Text = Lang.ustawTekst("onlineLogsReadRangeDateTime");
            rOstatnie.Text = Lang.ustawTekst("onlineLogsReadRangeLast");
            rLista.Text = Lang.ustawTekst("onlineLogsReadRangeNames");
            lOd.Text = Lang.ustawTekst("onlineLogsReadRangeDatesFrom");
            lDo.Text = Lang.ustawTekst("onlineLogsReadRangeDatesTo");
            bPrzerwij.Text = Lang.ustawTekst("onlineLogsReadBreak");
        }

        /// <summary>
        /// Error text of the current run. odczytDanych treats an empty value as success; the
        /// worker, its catch block and BPrzerwij_Click all write to it.
        /// </summary>
        string opisyBledow = "";
        /// <summary>
        /// Every log file the card reported on the last listing. The worker replaces it with a new
        /// list at the start of each run, and oknoNazwPlikow's chosen indexes point into it.
        /// </summary>
        List<infoOpliku> listaPlikow = new List<infoOpliku>();
        /// <summary>
        /// Files to download in the current run, built by the selection loop or filled by odczyt
        /// from the names chosen in the dialog.
        /// </summary>
        List<infoOpliku> listaPlikowDoPobrania = new List<infoOpliku>();

        /// <summary>
        /// Callable from any thread. Off the UI thread it calls itself again through Invoke, which
        /// blocks until the UI thread runs it; that is why the waiting loop in odczytDanych keeps
        /// pumping messages. An exception while setting the label is only logged.
        /// </summary>
        void ustawPostep(string s)
        {
            if (lProcent.InvokeRequired)
            {
                if (MainWnd.logowanie)
                    fileFunctions.loguj("$$ustawię postęp=" + s);
                ustawPostepDelegate d = new ustawPostepDelegate(ustawPostep);
                lProcent.Invoke(d, new object[] { s });
            }
            else
            {
                if (MainWnd.logowanie)
                    fileFunctions.loguj("##ustawiam postęp=" + s);
                try
                {
                    lProcent.Text = s;
                }
                catch (Exception e1)
                {
                    if (MainWnd.logowanie)
                        fileFunctions.loguj(e1.ToString());
                }
            }
        }

        private void OknoLogowOdczyt_Load(object sender, EventArgs e)
        {
        }


        private void OknoLogowOdczyt_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Shows only the inputs the checked option needs: nothing for all and names, both date
        /// pickers for dates, the count box in the remaining case (last N).
        /// </summary>
        private void ustawPola()
        {
            if (rCalosc.Checked || rLista.Checked)
            {
                lOd.Visible = lDo.Visible = dWyborDatyDo.Visible = dWyborDatyOd.Visible = nOstatnie.Visible = false;
            }
            else if (rDaty.Checked)
            {
                lOd.Visible = lDo.Visible = dWyborDatyDo.Visible = dWyborDatyOd.Visible = true;
                nOstatnie.Visible = false;
            }
            else
            {
                lOd.Visible = lDo.Visible = dWyborDatyDo.Visible = dWyborDatyOd.Visible = false;
                nOstatnie.Visible = true;
            }
        }

        /// <summary>
        /// rLista has no handler of its own, but checking it unchecks the other button in the
        /// panel. That raises that button's CheckedChanged, so ustawPola still runs.
        /// </summary>
        private void RCalosc_CheckedChanged(object sender, EventArgs e)
        {
            ustawPola();
        }

        private void RDaty_CheckedChanged(object sender, EventArgs e)
        {
            ustawPola();
        }

        private void ROstatnie_CheckedChanged(object sender, EventArgs e)
        {
            ustawPola();
        }


        /// <summary>
        /// Blocks the caller until the run ends and returns true only when opisyBledow is empty.
        /// tylkoLista stops after building the lists. pobierzZListy skips the listing and downloads
        /// the preset listaPlikowDoPobrania. doPliku only decides whether a "saved" message is
        /// shown.
        /// </summary>
        bool odczytDanych(bool doPliku, string nazwaPliku, bool tylkoLista = false, bool pobierzZListy = false)
        {
            // Captured by both thread lambdas: the worker updates them and the progress thread
            // reads them to build the percentage and the "file k/N" text.
            long calkowityRozmiar = 0, pobraneDane = 0;
            int numerPobieranegoPliku = 0, liczbaWszystkichPlikowDoPobrania = 0;
            
            try
            {
                opisyBledow = "";
                
                
                // With a preset list the file count is known before the worker starts, so progress
                // can show "1/N" at once.
                if (pobierzZListy) //jeśli z listy nazw
                    liczbaWszystkichPlikowDoPobrania = listaPlikowDoPobrania.Count;

                // Locks the form during the run except for Przerwij. DoEvents repaints before the
                // long loop starts.
                bOdczytDoPliku.Enabled = bOdczytIWysylka.Enabled = pClose.Enabled = pDane.Enabled = false;
                bPrzerwij.Text = Lang.ustawTekst("onlineLogsReadBreak");
                bPrzerwij.Visible = true;
                Application.DoEvents();

                // The stored value set here lasts for the whole run and is reset to NIC in the
                // outer finally, even if an exception escapes.
                fileFunctions.zapiszKonfig((int)poleSystemu.ODCZYT_LOGOW);

                // Must be cleared before both threads start, since their loops and the waiting
                // loop end when it is true.
                comm.opEnd = false;
                Thread t = new Thread(() =>
                {
                    listaPlikow = new List<infoOpliku>();
                    try
                    {
                        //montujemy jako inne id
                        if (!comm.zamontowanieSystemuPlikow(true))
                        {
                            // Any early return still reaches the finally, which unmounts and sets
                            // opEnd so the waiting loop ends.
                            opisyBledow = constants.getErrorCode();
                            return;
                        }

                        // jeśli nie jest wymagane pobranie konkretnych plików o znanych nazwach, pobieramy informacje o plikach LOG
                        if (!pobierzZListy)
                        {
                            // Cleared so a run never adds to the previous run's selection.
                            listaPlikowDoPobrania.Clear();
                            if (!comm.infooPlikach(ref listaPlikow, "Logs"))
                            {
                                opisyBledow = constants.getErrorCode();
                                return;
                            }
                            // Przerwij pressed during the listing: stop before selecting or
                            // downloading.
                            if (comm.opEnd) //przerwano pobieranie
                            {
                                return;
                            }

                            if (MainWnd.logowanie)
                            {
                                fileFunctions.loguj("Pobrane nazwy plików:\n");
                                foreach (infoOpliku i in listaPlikow)
                                    fileFunctions.loguj(i.nazwa + "/" + i.rozmiar + "/" + i.dataCzasModyfikacji);
                            }

                            //szukanie maksymalnych liczb dla poszczególnych plików na karcie/urządzeniu: 
                            //0 = trc; 1=gsm; 2=eth; 3=wifi; 4=sniff; 5=upp
                            int[] maxLiczbyPlikow = new int[] { 1, 1, 1, 1, 1, 1};
                            // Parses names by turning dots into underscores and splitting. The
                            // first part must be an integer and the third part names the kind. For
                            // example "12_a_gsm.txt" gives ["12","a","gsm","txt"], so nr 12 counts
                            // for gsm. The largest number per kind is kept, with 1 as the floor.
                            foreach (infoOpliku i in listaPlikow)
                            {
                                string[] s = i.nazwa.Replace('.', '_').Split('_');
                                int nr = 0;
                                if (Int32.TryParse(s[0], out nr) && s.Length>2)
                                {
                                    switch (s[2])
                                    {
                                        case "trc":
                                            if (nr > maxLiczbyPlikow[0])
                                                maxLiczbyPlikow[0] = nr;
                                            break;
                                        case "gsm":
                                            if (nr > maxLiczbyPlikow[1])
                                                maxLiczbyPlikow[1] = nr;
                                            break;
                                        case "eth":
                                            if (nr > maxLiczbyPlikow[2])
                                                maxLiczbyPlikow[2] = nr;
                                            break;
                                        case "wifi":
                                            if (nr > maxLiczbyPlikow[3])
                                                maxLiczbyPlikow[3] = nr;
                                            break;
                                        case "sni":
                                            if (nr > maxLiczbyPlikow[4])
                                                maxLiczbyPlikow[4] = nr;
                                            break;
                                        case "upp":
                                            if (nr > maxLiczbyPlikow[5])
                                                maxLiczbyPlikow[5] = nr;
                                            break;
                                    }
                                }
                            }
                            // Turns each maximum into a threshold for "last N". If the highest gsm
                            // number is 12 and N is 3, the threshold is 9, so gsm files 10, 11 and
                            // 12 pass the test below.
                            for (int i = 0; i < maxLiczbyPlikow.Length; i++)
                                maxLiczbyPlikow[i] -= (int)nOstatnie.Value;

                            //w zależności od wybranej opcji:
                            // 1) listę bierzemy całą,
                            // 2) listę w przedziale dat
                            // 3) lub listę "x ostatnich"
                            foreach (infoOpliku i in listaPlikow)
                            {
                                //pobieranie całości
                                if (rCalosc.Checked)
                                {
                                    // Each selected file's size goes into calkowityRozmiar, the
                                    // denominator of the progress percentage.
                                    listaPlikowDoPobrania.Add(i);
                                    calkowityRozmiar += i.rozmiar;
                                    continue;
                                }
                                //pobieranie wg dat
                                if (rDaty.Checked)
                                {
                                    // Both date bounds are inclusive.
                                    if (i.dataCzasModyfikacji >= dWyborDatyOd.Value && i.dataCzasModyfikacji <= dWyborDatyDo.Value)
                                    {
                                        listaPlikowDoPobrania.Add(i);
                                        calkowityRozmiar += i.rozmiar;
                                        continue;
                                    }
                                }
                                //pobieranie x ostatnich
                                else
                                {
                                    // Last-N case: the name is parsed the same way as above. A
                                    // file is kept only if its number exceeds its kind's
                                    // threshold; names without a numeric first part or a known
                                    // third part are skipped.
                                    string[] s = i.nazwa.Replace('.', '_').Split('_');
                                    int nr = 0;
                                    if (Int32.TryParse(s[0], out nr))
                                    {
                                        bool czyDodac = false;
                                        if (s.Length > 2)
                                        {
                                            switch (s[2])
                                            {
                                                case "trc":
                                                    if (nr > maxLiczbyPlikow[0]) czyDodac = true;
                                                    break;
                                                case "gsm":
                                                    if (nr > maxLiczbyPlikow[1]) czyDodac = true;
                                                    break;
                                                case "eth":
                                                    if (nr > maxLiczbyPlikow[2]) czyDodac = true;
                                                    break;
                                                case "wifi":
                                                    if (nr > maxLiczbyPlikow[3]) czyDodac = true;
                                                    break;
                                                case "sni":
                                                    if (nr > maxLiczbyPlikow[4]) czyDodac = true;
                                                    break;
                                                case "upp":
                                                    if (nr > maxLiczbyPlikow[5]) czyDodac = true;
                                                    break;
                                            }
                                            if (czyDodac)
                                            {
                                                listaPlikowDoPobrania.Add(i);
                                                calkowityRozmiar += i.rozmiar;
                                            }
                                        }
                                    }
                                }
                            }

                            //jeśli tylko pobieraliśmy listę, to kończymy wątek od pobierania
                            if (tylkoLista)
                            {
                                // A list-only run sets opEnd itself; the finally sets it again and
                                // unmounts, and no zip is created.
                                comm.opEnd = true;
                                return;
                            }

                            //jeśli listaPlikowDoPobrania jest puste, to nie mamy nic do zapakowania 
                            if (listaPlikowDoPobrania.Count == 0)
                            {
                                // An empty selection is reported as an error text, so the caller
                                // shows the blad dialog and returns false.
                                opisyBledow = Lang.ustawTekst("onlineLogsReadNoLogsInfo");
                                return;
                            }
                            // Sets N for the "file k/N" progress text.
                            liczbaWszystkichPlikowDoPobrania = listaPlikowDoPobrania.Count;
                        }
                        else
                        { 
                            // jeżeli to nie pobieranie wszystkiego, to musimy ustalić rozmiar pobieranych danych, żeby procentowo pokazać postęp
                            foreach (infoOpliku i in listaPlikowDoPobrania)
                                calkowityRozmiar += i.rozmiar;
                        }


                        if (MainWnd.logowanie)
                        {
                            if (rCalosc.Checked) fileFunctions.loguj("Pobieranie całości"); else
                            if (rDaty.Checked) fileFunctions.loguj("Pliki wg dat; od: " + dWyborDatyOd.Value.ToString() + " do " + dWyborDatyDo.Value.ToString()); else
                                fileFunctions.loguj("Ostatnie: " + nOstatnie.Value.ToString());
                            fileFunctions.loguj("Pliki do pobrania:\n");
                            foreach (infoOpliku i in listaPlikowDoPobrania)
                                fileFunctions.loguj(i.nazwa + "/" + i.rozmiar + "/" + i.dataCzasModyfikacji);
                        }

                        using (Ionic.Zip.ZipFile zip = new Ionic.Zip.ZipFile(nazwaPliku))
                        {
                            // Przerwij checked once more before downloading. Returning here skips
                            // Save, and the using block disposes the zip object.
                            if (comm.opEnd) //przerwano pobieranie, zwalniamy plik
                            {
                                return;
                            }
                                
                            // Encryption and password set on the ZipFile apply to entries added
                            // afterwards, so they must precede the AddEntry calls below.
                            zip.Encryption = Ionic.Zip.EncryptionAlgorithm.WinZipAes256;
                            zip.Password = "ZIP_PASSWORD_PLACEHOLDER";

                            foreach (infoOpliku i in listaPlikowDoPobrania)
                            {
                                // The buffer is sized from the listed file size and filled by the
                                // card read.
                                byte[] bufor = new byte[i.rozmiar];
                                if (MainWnd.logowanie)
                                    fileFunctions.loguj("Pobieram plik " + i.nazwa + "/rozmiar=" + i.rozmiar);

                                // Reads from the same Logs folder that was listed. On failure the
                                // run ends without Save.
                                if (!comm.odczytPlikuZKartyKasy("Logs/" + i.nazwa, ref bufor))
                                {
                                    opisyBledow = constants.getErrorCode();
                                    return;
                                }
                                // The in-file byte counter is reset once a file is complete so its
                                // bytes are not counted twice. With sizes 1000 and 3000 and 1500
                                // bytes of the second read, progress is 100*(1000+1500)/4000 =
                                // 62.50%.
                                numerPobieranegoPliku++;
                                comm.aktualnaWartoscPobranychDanych = 0;
                                pobraneDane += i.rozmiar;
                                if (MainWnd.logowanie)
                                    fileFunctions.loguj("Zapisuję plik " + i.nazwa);
                                zip.AddEntry(i.nazwa, bufor);
                            }
                            zip.Save();
                        }
                    }
                    catch (Exception e1)
                    {
                        // Exceptions are appended, so the caller sees them as a failed run.
                        opisyBledow += e1.ToString();
                    }
                    finally
                    {
                        if (comm.errorCode != 21) //demontujemy, chyba że nie zamontowano i błąd 21
                          comm.odmontowanieSystemuPlikow();
                        // Set last, after unmounting, so the waiting loop resumes only after the
                        // card is released.
                        comm.opEnd = true;
                    }
                });
                t.Start();


                Thread tProcenty = new Thread(() =>
                {
                    while (!comm.opEnd)
                    {
                        // Before the first file is complete, the label shows either "0% (1/N)" for
                        // a preset list or the "getting names" text.
                        if (pobraneDane == 0) //nie zaczęto jeszcze pobierać, jest tylko pobierana lista
                        {
                            if (pobierzZListy)
                                ustawPostep("0% (" + Lang.ustawTekst("onlineLogsReadFileNo") + "1/" + liczbaWszystkichPlikowDoPobrania.ToString() + ")");
                            else
                                ustawPostep(Lang.ustawTekst("onlineLogsReadGettingNames"));
                        }
                        else
                        {
                            // Avoids dividing by zero when every selected file has size 0.
                            if (calkowityRozmiar == 0)
                            {
                                ustawPostep("0% (" + Lang.ustawTekst("onlineLogsReadFileNo") + "1/" + liczbaWszystkichPlikowDoPobrania.ToString() + ")");
                            }
                            else
                            {
                                string proc = String.Format("{0:0.00}", 100.0 * (pobraneDane + comm.aktualnaWartoscPobranychDanych) / calkowityRozmiar);
                                ustawPostep(proc + "% (" + Lang.ustawTekst("onlineLogsReadFileNo") + numerPobieranegoPliku.ToString() + "/" + liczbaWszystkichPlikowDoPobrania.ToString() + ")");
                            }
                        }
                        Application.DoEvents();
                        // Refreshes once a second. After opEnd, the label is cleared.
                        Thread.Sleep(1000);
                    }
                    ustawPostep("");
                });
                tProcenty.Start();
                // The calling thread waits here but keeps pumping messages, so the Invoke calls
                // from ustawPostep are served and a Przerwij click can set opEnd. After a Przerwij
                // click it still waits for the worker to end.
                while (!comm.opEnd || t.IsAlive)
                {
                    Application.DoEvents();
                    Thread.Sleep(500);
                }
                // Runs only after the worker has ended, so the controls come back with the final
                // opisyBledow.
                bOdczytDoPliku.Enabled = bOdczytIWysylka.Enabled = pClose.Enabled = pDane.Enabled = true;
                bPrzerwij.Visible = false;
                if (string.IsNullOrEmpty(opisyBledow))
                {
                    if (doPliku) // jeśli ta metoda ma zapisać pobrane dane w pliku, to ją wywołano ręcznie
                        new info(this, Lang.ustawTekst("infoDataSaved")).ShowDialog();
                    return true;
                }
                else
                {
                    new blad(this, opisyBledow).ShowDialog();
                    return false;
                }
            }
            finally
            {
                // Runs on every exit from odczytDanych, including error returns and exceptions.
                fileFunctions.zapiszKonfig((int)poleSystemu.NIC);
            }
        }


        /// <summary>
        /// Offers a default name in the program folder built from the device number and the current
        /// time. On OK, the run saves to the chosen path with doPliku true, so success is confirmed
        /// with a message.
        /// </summary>
        private void BOdczytDoPliku_Click(object sender, EventArgs e)
        {
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.CheckPathExists = true;
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.Title = Lang.ustawTekst("onlineLogsReadSaveToFileTitle");
            saveFileDialog1.RestoreDirectory = true;
            // The current date and time as digits only (e.g. "13122025 215500"), in any culture,
            // so they can be part of the file name.
            saveFileDialog1.FileName = Application.StartupPath + "\\ECRLog_" + comm.numerUnikatowy + "_" + DateTime.Now.ToString("ddMMyyyy HHmmss") + ".zip";
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                odczyt(saveFileDialog1.FileName, true);
            }
        }

        /// <summary>
        /// Deletes the target file before any read. In names mode it makes two passes: a list-only
        /// run fills listaPlikow, the dialog returns indexes into it, and a second run downloads
        /// just those files. Only the second run's result is returned, and no "saved" message is
        /// shown in this mode.
        /// </summary>
        bool odczyt(string nazwaPliku, bool doPliku)
        {
            if (MainWnd.logowanie)
                fileFunctions.loguj("Odczyt");
            fileFunctions.skasujPlik(nazwaPliku, false);
            if (rLista.Checked)
            {
                //czytamy całą listę aby wiedzieć, które pliki pobrać
                odczytDanych(false, nazwaPliku, true);
                //teraz prezentujemy okno wyboru i czekamy na wybrane pliki
                oknoNazwPlikow okno = new oknoNazwPlikow(this, listaPlikow);
                if (okno.ShowDialog() == DialogResult.OK)
                {
                    listaPlikowDoPobrania.Clear();
                    foreach (int i in okno.plikiDoPobrania)
                    {
                        listaPlikowDoPobrania.Add(listaPlikow[i]);    
                    }
                    return odczytDanych(false, nazwaPliku, false, true);
                }
                else return false;
            }
            return odczytDanych(doPliku, nazwaPliku);
        }



        /// <summary>
        /// Uses a fixed name per device number, which odczyt deletes and rewrites on each run. The
        /// mail is prepared only if the read succeeds.
        /// </summary>
        private void BOdczytIWysylka_Click(object sender, EventArgs e)
        {
            string nazwaPliku = Application.StartupPath + "\\ECRLog_" + comm.numerUnikatowy + ".zip";
            if (MainWnd.logowanie)
                fileFunctions.loguj(nazwaPliku);
            if (odczyt(nazwaPliku, false))
            {
                if (MainWnd.logowanie)
                    fileFunctions.loguj("Odczyt OK, MAPI");
                //wysyłamy w innym wątku żeby się nie blokowało
                Thread t = new Thread(() =>
                {
                    // Opens the mail client's compose window with the zip attached and the
                    // recipient, subject and body taken from Lang. It runs on its own thread, so
                    // the form is not held while the window is open.
                    MAPI sendMailApi = new MAPI();
                    sendMailApi.AddAttachment(nazwaPliku);
                    sendMailApi.AddRecipientTo(Lang.ustawTekst("onlineLogsReadMailTo"));
                    sendMailApi.SendMailPopup(Lang.ustawTekst("onlineLogsReadMailTitle"), Lang.ustawTekst("onlineLogsReadMailData"));
                });
                t.Start();
            }
        }

        /// <summary>
        /// Sets the "stopped" text before opEnd, so the run ends as a failure. The worker stops at
        /// its next opEnd check, and the waiting loop still waits for it; the button text changes
        /// to the wait text in the meantime.
        /// </summary>
        private void BPrzerwij_Click(object sender, EventArgs e)
        {
            opisyBledow = Lang.ustawTekst("onlineLogsReadStopped");
            comm.opEnd = true;
            bPrzerwij.Text = Lang.ustawTekst("onlineLogsReadWait");
            Application.DoEvents();
        }
    }
}

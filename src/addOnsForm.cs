/*
 * Edits the six add-on lines of a receipt, keeping them in a Latin-2 text file and moving them to
 * and from a connected device through comm. On load the form reads the file into its headerLine
 * controls; saving writes the kept '#' header text followed by each line's getLine(0) output.
 * Writing to the device first runs the file save through bZapisz and calls comm.zapisDodatkow only
 * when MainWnd.zapisPliku shows the save succeeded, with zapisDoKasy muting the save's own
 * confirmation and close. Reading from the device calls comm.odczytDodatkow and then reloads the
 * file.
 */
using System;
using System.Windows.Forms;
using System.IO;

namespace ZALVATIA {
    public partial class addOnsForm : Okno {
        /// <summary>
        /// Used for both reading and saving; it is read only on load and on button clicks, so a
        /// value assigned after construction and before the form is shown takes effect.
        /// </summary>
        public string nazwaPliku = constants.plikDodatkow;
        /// <summary>
        /// Must match the six designer controls copied into linieStopki in the constructor; '$'
        /// line numbers in the file are 1-based indexes into that array.
        /// </summary>
        const int ileLinii = 6;
        private headerLine[] linieStopki = new headerLine[ileLinii];
        /// <summary>
        /// Collects the '#' lines of the last file read, each ending in CRLF, and is written ahead
        /// of the lines on save unless bZapisz_Click replaces it.
        /// </summary>
        private string naglowek = "";
        /// <summary>
        /// inicjalizacja
        /// </summary>
        /// <param name="owner">Okno nadrzędne</param>
        public addOnsForm(Okno owner)
            : base("Edycja dodatków paragonu", false, false, false, false) {
            InitializeComponent();
            this.Owner = owner;
            this.Opacity = MainWnd.ustawienia.nieprzezroczystosc;
            linieStopki = new headerLine[ileLinii];
            linieStopki[0] = linia1;
            linieStopki[1] = linia2;
            linieStopki[2] = linia3;
            linieStopki[3] = linia4;
            linieStopki[4] = linia5;
            linieStopki[5] = linia6;
            // Labels each line with the localized prefix plus its 1-based number, so linia1 gets 1
            // and linia6 gets 6.
            for (int cnt = 0; cnt < ileLinii; cnt++) {
                linieStopki[cnt].setTekst(Lang.ustawTekst("headerLineText") + (cnt + 1).ToString());
                linieStopki[cnt].ustawTypLinii(2); // addOn
            }

            setTitle(Lang.ustawTekst("addOnsEditDialogTitle"));

            bOdczyt.Text = Lang.ustawTekst("readFromECRButtonText");
            bZapiszDoKasy.Text = Lang.ustawTekst("writeToECRButtonText");
            bZapisz.Text = Lang.ustawTekst("writeToFileButtonText");
            labelCentruj.Text = Lang.ustawTekst("headerEditDialogCenterLabel");
            labelSzerokiGenerator.Text = Lang.ustawTekst("headerEditDialogWideLabel");
            labelWysokiGenerator.Text = Lang.ustawTekst("headerEditDialogHighGenLabel");

            // ----------------------------------------------------
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            // Set after InitializeComponent so DPI scaling at a 96 dpi base replaces the Inherit
            // mode the designer assigned.
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // ----------------------------------------------------
        }

        /// <summary>
        /// odczytaj plik z naglowkiem
        /// </summary>
        private void wczytajPlik() {
            // A missing file is not an error: the lines keep what they currently show.
            if (!System.IO.File.Exists(nazwaPliku))
                return;
            try {
                string lines = "";
                using (System.IO.StreamReader sr = new System.IO.StreamReader(nazwaPliku, constants.codePageLatin2)) {
                    lines = sr.ReadToEnd();
                    sr.Close();
                }

                naglowek = "";
                // Splitting on LF and trimming the end reads both LF and CRLF files; lines
                // starting with neither '#' nor '$' are ignored.
                foreach (string fullLine in lines.Split('\n')) {
                    string line = fullLine.TrimEnd(); // ucinanie znaku <CR>
                    if (!String.IsNullOrEmpty(line)) {
                        // linia jest niepusta
                        if (line.StartsWith("#"))
                            naglowek += (line + "\r\n");
                        else if (line.StartsWith("$")) {
                            // For example "$3<TAB>A<TAB>B" gives fields {"3","A","B"} and goes to
                            // linieStopki[2]; the whole array, number included, is passed to
                            // setLine.
                            string[] fields = line.Substring(1).Split('\t');
                            linieStopki[Int32.Parse(fields[0]) - 1].setLine(fields, false /* bez tagów /PN */);
                        }
                    }
                }
            } catch (System.Exception ex) {
                // A non-numeric or out-of-range line number, or a read failure, ends here; lines
                // parsed before the failure keep their new values.
                if (MainWnd.logowanie) {
                    fileFunctions.loguj(ex.ToString());
                }
                new blad(this, Lang.ustawTekst("errorDataReadError") + ex.Message).ShowDialog();
            }

        }

        private void headerForm_Load(object sender, EventArgs e) {
            wczytajPlik();
            ustawPola();
        }

        private void bZapisz_Click(object sender, EventArgs e) {
            // Cleared first so bZapiszDoKasy_Click sees false unless this handler reaches the end
            // of the write.
            MainWnd.zapisPliku = false;
            fileFunctions.skasujPlik(nazwaPliku, true);
            // An empty header, as when no file was read, falls back to the default.
            if (naglowek == "")
                naglowek = constants.naglowekDomyslny;

            // A connection header that differs from the default overrides both the file's header
            // and the default.
            if (constants.naglowekPolaczenia != constants.naglowekDomyslny)
                naglowek = constants.naglowekPolaczenia;

            try {
                using (StreamWriter sw = new StreamWriter(nazwaPliku, false, constants.codePageLatin2)) {
                    sw.Write(naglowek);
                    // Lines are written in order 1 to 6 with nothing between them, so any line
                    // break comes from getLine's result.
                    for (int cnt = 0; cnt < ileLinii; cnt++) {
                        sw.Write(linieStopki[cnt].getLine(0));
                    }
                    sw.Close();
                }
            }
            catch (Exception ex) {
                if (MainWnd.logowanie) {
                    fileFunctions.loguj(ex.ToString());
                }
                // Whether the error is shown depends on settings, but the handler always returns
                // with zapisPliku still false.
                if (MainWnd.ustawienia.informujOBledach)
                    new blad(this, Lang.ustawTekst("errorWritingFile") + ex.Message).ShowDialog();
                return;
            }
            MainWnd.zapisPliku = true;

            // When called from bZapiszDoKasy_Click the confirmation and close are skipped, leaving
            // them to that handler after the device write.
            if (MainWnd.ustawienia.potwierdzajZapis && !zapisDoKasy)
                new info(this, Lang.ustawTekst("infoDataSaved")).ShowDialog();

            if (MainWnd.ustawienia.zamykajOkna && !zapisDoKasy)
                this.Close();
        }

        /// <summary>
        /// Runs on load and before each device read or write, re-applying type 2 to every line
        /// before ustawLinie.
        /// </summary>
        private void ustawPola() {
            foreach (headerLine hl in linieStopki) {
                hl.ustawTypLinii(2);
                hl.ustawLinie();
            }
        }

        /// <summary>
        /// True only while bZapiszDoKasy_Click runs; the finally block resets it even when the
        /// device write fails or throws.
        /// </summary>
        private bool zapisDoKasy = false;
        private void bZapiszDoKasy_Click(object sender, EventArgs e) {
            // Without a connection the click does nothing and shows no message.
            if (!MainWnd.obiektMain.isConnected())
                return;

            ustawPola();
            fileFunctions.zapiszKonfigSerwisSpecialny();
            zapisDoKasy = true;
            try {

                // The file is written through the save handler first. comm.zapisDodatkow is called
                // only if that save succeeded.
                bZapisz.PerformClick();
                if (!MainWnd.zapisPliku)
                    return;
                if (comm.zapisDodatkow()) {
                    if (MainWnd.ustawienia.potwierdzajZapis)
                        new info(this, Lang.ustawTekst("addOnsEditDialogAddOnsProgrammed")).ShowDialog();
                    if (MainWnd.ustawienia.zamykaPoZapisieDoKasy)
                        this.Close();
                    return;
                }

                // Reached only when the device write returns false; the text comes from
                // constants.getErrorCode.
                new blad(this, constants.getErrorCode()).ShowDialog();
            } finally {
                zapisDoKasy = false;
            }
        }

        private void bOdczyt_Click(object sender, EventArgs e) {
            if (!MainWnd.obiektMain.isConnected())
                return;

            ustawPola();
            fileFunctions.zapiszKonfigSerwisSpecialny();
            // If the device read fails the file is not reloaded, so the lines on screen stay
            // unchanged.
            if (!comm.odczytDodatkow()) {
                new blad(this, Lang.ustawTekst("addOnsEditDialogAddOnsReadError")).ShowDialog();
                return;
            }
            wczytajPlik();
            if (MainWnd.ustawienia.potwierdzajOdczytZKasy)
                new info(this, Lang.ustawTekst("infoDataReadOK")).ShowDialog();
        }

        /// <summary>
        /// Toggles centring on all six lines at once.
        /// </summary>
        private void labelCentruj_Click(object sender, EventArgs e) {
            foreach (headerLine hl in linieStopki) {
                hl.zmienCentrowanie();
            }
        }

        private void bZamknij_Click(object sender, EventArgs e) {
            this.Close();
        }

        /// <summary>
        /// Po pokazaniu formy - DoEvents i "Odczyt z kasy"
        /// </summary>
        private void addOnsForm_Shown(object sender, EventArgs e) {
            // Processes pending messages so the form is drawn before an automatic read;
            // PerformClick sends that read through the same handler as a manual click.
            Application.DoEvents();
            if (MainWnd.ustawienia.automatycznyOdczyt)
                bOdczyt.PerformClick();
        }
    }
}

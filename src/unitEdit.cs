/*
 * Edits the names of a fixed set of units, one grid row per unit numbered 1 to unitCount, keeps
 * them in the unit file, and moves them to and from the device through comm. On load, wczytajPlik
 * fills the grid from the unit file, or from localized defaults when the file is missing. Finished
 * edits set zmiana, and a successful save in bZapisz_Click clears it. bZapisDoKasy_Click sets
 * zapisDoKasy so the save skips its confirmation and close, uses zmiana to detect a failed save,
 * then calls comm.zapisJednostek. bOdczyt_Click calls comm.odczytJednostek and then reloads the
 * grid from the unit file.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;

namespace ZALVATIA
{
    public partial class unitEdit : Okno
    {
        // kolumny tabeli
        private const int KOLUMNA_NUMER = 0;
        private const int KOLUMNA_NAZWA = 1;

        // flaga oznaczajaca zmiany w nazwach rodzajowych
        private bool zmiana = false;

        // flaga zapisu nazw do kasy
        private bool zapisDoKasy = false;

        // liczba jednostek
        public static int unitCount = 16;

        /// <summary>
        /// Value used to clear name cells; the save treats an empty or null name as an unset unit.
        /// </summary>
        private string empty = "";
        /// <summary>
        /// Header text written before the unit lines; wczytajPlik rebuilds it from lines starting
        /// with '#', each ending in "\r\n".
        /// </summary>
        private string naglowek;
        /// <summary>
        /// Localized default names, used only when the unit file does not exist; entry i fills row
        /// i.
        /// </summary>
        private string[] jednDomyslne;

        /// <summary>
        /// The owner must be a MainWnd, because both device handlers cast Owner to MainWnd.
        /// </summary>
        public unitEdit(Okno owner)
            : base("Edycja jednostek", false, false, false, false)
        {
            InitializeComponent();

            Owner = owner;

            // The opacity from the settings replaces the 0.95 set in the designer.
            this.Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;

            daneJednostek.BackgroundColor = this.BackColor;

            setTitle(Lang.ustawTekst("unitEditDialogTitle"));
            bOdczyt.Text = Lang.ustawTekst("readFromECRButtonText");
            bZapisDoKasy.Text = Lang.ustawTekst("writeToECRButtonText");
            bZapis.Text = Lang.ustawTekst("writeToFileButtonText");

            daneJednostek.Columns[unitEdit.KOLUMNA_NUMER].HeaderText = Lang.ustawTekst("unitEditDialogColumnNumber");
            daneJednostek.Columns[unitEdit.KOLUMNA_NAZWA].HeaderText = Lang.ustawTekst("unitEditDialogColumnName");

            naglowek = constants.naglowekDomyslny;
            jednDomyslne = new string[] {
               Lang.ustawTekst("unitEditDialogUnitsDefUnit1"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit2"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit3"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit4"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit5"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit6"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit7"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit8"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit9"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit10"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit11"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit12"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit13"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit14"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit15"),
               Lang.ustawTekst("unitEditDialogUnitsDefUnit16")
            };
            
            // Adds one row per unit, numbered from 1, so row index = number - 1; loading and
            // saving both rely on this mapping.
            for(int numer = 1; numer <= unitCount; numer++)
            {
                daneJednostek.Rows.Add(new object[] { numer, empty });
            }

            // Keeps the close button at the right edge; with a client width of 224 it goes to x =
            // 194.
            bZamknij.Location = new Point(this.ClientSize.Width - 30, 1);
            bZamknij.Size = new Size(23, 23);
            
            // Switches scaling from the designer's Inherit to Dpi, with 96 DPI as the base.
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        private void bZapisz_Click(object sender, EventArgs e)
        {
            try
            {
                // Removes the existing file before writing, so a failed write leaves no old data
                // behind.
                fileFunctions.skasujPlik(constants.plikJednostek, true);
                // The header is empty after loading a file without '#' lines, so the default
                // header is used instead.
                if (naglowek == "")
                {
                    naglowek = constants.naglowekDomyslny;
                }
                // Whenever the connection header differs from the default, it replaces any loaded
                // header.
                if (constants.naglowekPolaczenia != constants.naglowekDomyslny)
                {
                    naglowek = constants.naglowekPolaczenia;
                }
                using (StreamWriter sw = new StreamWriter(constants.plikJednostek, false, constants.codePage))
                {
                    sw.Write(naglowek);
                    for (int i = 0; i < unitCount; i++)
                    {
                        DataGridViewRow wiersz = daneJednostek.Rows[i];
                        // A filled name is written as "$<number>\t<name>\r\n"; for example, row 3
                        // holding "kg" gives "$3\tkg\r\n".
                        if (wiersz.Cells[unitEdit.KOLUMNA_NAZWA].Value != null && wiersz.Cells[unitEdit.KOLUMNA_NAZWA].Value.ToString() != "")
                        {
                            sw.Write("$" + wiersz.Cells[unitEdit.KOLUMNA_NUMER].Value + '\t' + wiersz.Cells[unitEdit.KOLUMNA_NAZWA].Value + "\r\n");
                        }
                        else
                        {
                            // An empty name is written as four spaces, matching the column's
                            // 4-character limit, but only when usuwajPustePozycje is set;
                            // otherwise the unit has no line.
                            if (MainWnd.ustawienia.usuwajPustePozycje)
                            {
                                sw.Write("$" + wiersz.Cells[unitEdit.KOLUMNA_NUMER].Value + '\t' + "    " + "\r\n");
                            }
                        }
                    }
                    sw.Close();
                }
            }
            catch (Exception ex)
            {
                if (MainWnd.logowanie)
                    fileFunctions.loguj(ex.ToString());

                if (MainWnd.ustawienia.informujOBledach)
                    new blad(this, Lang.ustawTekst("errorWritingFile") + ex.Message).ShowDialog();

                // Returning here leaves zmiana set; bZapisDoKasy_Click checks it to detect that
                // the save failed.
                return;
            }
            zmiana = false;

            // During a write to the device, the confirmation and the automatic close are skipped
            // so that the calling handler can go on.
            if (MainWnd.ustawienia.potwierdzajZapis && !zapisDoKasy)
            {
                new info(this, Lang.ustawTekst("infoDataSaved")).ShowDialog();
            }
            MainWnd.zapisPliku = true;
            if (MainWnd.ustawienia.zamykajOkna && !zapisDoKasy)
            {
                Close();
            }
        }

        /// <summary>
        /// Parses the unit file: lines starting with '#' build the header, lines starting with '$'
        /// set a row, and all other lines are ignored. For example, "$2\tszt" sets row 1 to "2" and
        /// "szt". The first bad line stops parsing with an error message, and rows read before it
        /// keep their new values.
        /// </summary>
        private void wczytajPlik()
        {
            if (File.Exists(constants.plikJednostek))
            {
                naglowek = "";
                for (int i = 0; i < unitCount; i++)
                {
                    daneJednostek[unitEdit.KOLUMNA_NAZWA, i].Value = empty;
                }
                using (StreamReader sr = new StreamReader(constants.plikJednostek, constants.codePage))
                {
                    try
                    {
                        while (!sr.EndOfStream)
                        {
                            string linia = sr.ReadLine();
                            if (linia.StartsWith("#"))
                            {
                                naglowek += linia + "\r\n";
                            }
                            else if (linia.StartsWith("$")) // tylko uzupelnione linie (zaczynajace sie znakiem $)
                            {
                                // Substring(1) drops the '$'; the rest must split into exactly two
                                // fields on tabs, so a name that contains a tab is rejected.
                                string[] csv = linia.Substring(1).Split('\t');
                                if (csv.Length != 2)
                                {
                                    throw new Exception(Lang.ustawTekst("errorDataInLine") + linia);
                                }
                                // A non-numeric number makes Parse throw, and the catch below
                                // handles it like any other format error.
                                int numer = Int32.Parse(csv[0]);
                                // The number indexes a grid row, so only 1..unitCount is accepted.
                                if(numer < 1 || numer > unitCount)
                                {
                                    throw new Exception(Lang.ustawTekst("unitEditDialogWrongUnitNumber") + ": " + numer);
                                }
                                daneJednostek.Rows[numer - 1].SetValues(new object[] { numer.ToString(), csv[1] });
                            }

                        }
                    }
                    catch (Exception ex)
                    {
                        if (MainWnd.logowanie)
                            fileFunctions.loguj(ex.ToString());

                        // Read errors are always shown, unlike save errors, which depend on
                        // informujOBledach.
                        new blad(this, Lang.ustawTekst("errorDataReadError") + ex.Message).ShowDialog();
                    }
                }
            }
            else
            {
                // plik nie istnieje
                // wprowadzenie nazw domyslnych
                for (int i = 0; i < jednDomyslne.Length; i++)
                {
                    daneJednostek[unitEdit.KOLUMNA_NAZWA, i].Value = jednDomyslne[i];
                }
            }
        }

        private void unitEdit_Load(object sender, EventArgs e)
        {
            // wczytanie pliku csv przy oknie
            wczytajPlik();
        }

        /// <summary>
        /// Any finished edit marks the data as changed, even when the value did not change.
        /// </summary>
        private void daneJednostek_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            zmiana = true;
        }

        private void unitEdit_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any answer other than Yes lets the form close without saving.
            if (zmiana && new pytanie(this, Lang.ustawTekst("questionDataChangedWrite")).ShowDialog() == DialogResult.Yes)
            {
                // The save may itself close the form when zamykajOkna is set.
                bZapis.PerformClick();
                Close();
            }
        }

        /// <summary>
        /// Clicking a unit's number button clears its name and opens the name cell for editing.
        /// </summary>
        private void daneJednostek_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if (e.ColumnIndex == unitEdit.KOLUMNA_NUMER)
            {
                // RowIndex is -1 for a click on the header.
                if (e.RowIndex >= 0)
                {
                    // wyczyszczenie nazwy i edycja dla kliknietego numeru jednostki
                    daneJednostek[unitEdit.KOLUMNA_NAZWA, e.RowIndex].Value = empty;
                    daneJednostek.CurrentCell = daneJednostek[unitEdit.KOLUMNA_NAZWA, e.RowIndex];
                    // BeginEdit(true) selects the cell's content when editing starts.
                    daneJednostek.BeginEdit(true);
                    zmiana = true;
                }
            }
        }
        
        private void bOdczyt_Click(object sender, EventArgs e)
        {
            // Without a connection, nothing happens here.
            if (!((MainWnd)Owner).isConnected())
            {
                return;
            }
            // Called before every device exchange, in this handler and in bZapisDoKasy_Click.
            fileFunctions.zapiszKonfigSerwisSpecialny();
            if (!comm.odczytJednostek())
            {
                new blad(this, constants.getErrorCode()).ShowDialog();
            }
            else
            {
                // After a successful read, the grid is refreshed from the unit file.
                wczytajPlik();
                if (MainWnd.ustawienia.potwierdzajOdczytZKasy)
                    new info(this, Lang.ustawTekst("infoDataReadOK")).ShowDialog();
            }
        }

        /// <summary>
        /// Metoda programujaca jednostki do drukarki fiskalnej z pliku
        /// </summary>
        private void bZapisDoKasy_Click(object sender, EventArgs e)
        {
            if (!((MainWnd)Owner).isConnected())
            {
                return;
            }
            fileFunctions.zapiszKonfigSerwisSpecialny();
            // Makes the save skip its confirmation and close, so that control returns here.
            zapisDoKasy = true;
            // Forced to true so that only a successful save can clear it.
            zmiana = true;
            bZapis.PerformClick();
            // A save error leaves zmiana set and stops the programming.
            if (zmiana)
            {
                zapisDoKasy = false;
                return;
            }
            // A file with only one line has no unit lines, so nothing would be programmed.
            if (fileFunctions.getNumOfLines(constants.plikJednostek) == 1)
            {
                new blad(this, Lang.ustawTekst("errorNoDataToWrite")).ShowDialog();
                zapisDoKasy = false;
                return;
            }
            // The finally block resets zapisDoKasy on every path, including an exception thrown by
            // comm.
            try
            {
                if (comm.zapisJednostek())
                {
                    new info(this, Lang.ustawTekst("unitEditDialogUnitsProgrammedOK")).ShowDialog();
                    // The form closes after programming only when zamykaPoZapisieDoKasy is set.
                    if (MainWnd.ustawienia.zamykaPoZapisieDoKasy)
                    {
                        Close();
                    }
                    return;
                }
                else
                {
                    new blad(this, constants.getErrorCode()).ShowDialog();
                }
            }
            finally
            {
                zapisDoKasy = false;
            }
        }
    }
}

/*
 * A dialog for choosing an item from a grid, in one of two modes. In file mode, the path
 * constructor parses tab-separated "$" records into the static definicjeTowarow dictionary, and
 * Load turns those entries into grid rows (or blank numbered rows if there are none) and selects
 * the row whose number equals numer. In search mode, the dictionary constructor fills only the
 * number and name cells, and Load selects the first row. Typing builds a name filter that hides
 * non-matching rows. Choosing a row copies its cells into the public fields, which the caller
 * reads after the dialog closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.IO;

namespace ZALVATIA
{
    public class itemChooser : Okno
    {
        /// <summary>
        /// In file mode, Load preselects the row with this number, so a caller can set it before
        /// showing the dialog; after a choice it holds the chosen row's number.
        /// </summary>
        public int numer;
        public string nazwa = "";
        /// <summary>
        /// These defaults survive a choice whenever the hidden cells cannot be parsed, as wpiszDane
        /// stops at the first failure.
        /// </summary>
        public int stawka = 1;
        public int jednostka = 1;
        public string cena = "0";
        public int mpp = 3;
        public int wiazanie;

        /// <summary>
        /// Static and written by the file constructor just before wczytajDane reads it.
        /// </summary>
        private static string nazwaPliku = "";
        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Maps item number to six fields joined by '\0', in the order name, stawka, jednostka,
        /// cena, mpp, wiazanie, matching grid columns 1 to 6.
        /// </summary>
        public static Dictionary<int, string> definicjeTowarow
            = new Dictionary<int, string>();

        /// <summary>
        /// True only for the dictionary constructor; it picks which branch itemChooser_Load takes.
        /// </summary>
        private bool wyszukiwanie = false;

        private DataGridView daneTowarow;
        private blButton pWybierz;
        private blButton pAnuluj;
        private ToolTip tooltip;
        /// <summary>
        /// Text typed since Load, matched case-insensitively against the name column by pokaztxt.
        /// </summary>
        private string filtr = "";

        private const int KOLUMNA_NUMER = 0;
        private const int KOLUMNA_NAZWA = 1;
        private DataGridViewTextBoxColumn cNumer;
        private DataGridViewTextBoxColumn cNazwa;
        private DataGridViewTextBoxColumn cJednostka;
        private DataGridViewTextBoxColumn cCena;
        private DataGridViewTextBoxColumn cMpp;
        private DataGridViewTextBoxColumn cWiazanie;
        private DataGridViewTextBoxColumn Stawka;

        /// <summary>
        /// Reads the file here, before the form is shown, so itemChooser_Load already finds the
        /// dictionary filled.
        /// </summary>
        public itemChooser(Okno owner, string plik)
            : base("Wybór towaru", false, false, false, false)
        {
            InitializeComponent();

            setTitle(Lang.ustawTekst("itemChooserDialogTitle"));
            pWybierz.Text = Lang.ustawTekst("itemChooserDialogChooseButton");
            pAnuluj.Text = Lang.ustawTekst("cancelButtonText");

            daneTowarow.Columns[0].HeaderText
                = Lang.ustawTekst("itemChooserDialogArticleNumber");
            daneTowarow.Columns[1].HeaderText
                = Lang.ustawTekst("itemChooserDialogArticleName");

            Owner = owner;
            Opacity = MainWnd.ustawienia.nieprzezroczystosc;
            daneTowarow.BackgroundColor = BackColor;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;

            nazwaPliku = plik;
            wyszukiwanie = false;
            wczytajDane();
		}

        /// <summary>
        /// Each key becomes a row such as 42 → "00042"; cells 2 to 6 stay empty, so wpiszDane
        /// leaves stawka and the later fields unchanged.
        /// </summary>
        public itemChooser(Okno owner, Dictionary<int, string> towary,
            bool schowajKolumneNumer = false)
            : base("", false, false, false, false)
        {
            InitializeComponent();

            setTitle(Lang.ustawTekst("itemChooserDialogSearchDialogTitle1")
                + "(" + towary.Count.ToString() +")");

            Owner = owner;
            wyszukiwanie = true;

            pWybierz.Text = Lang.ustawTekst("itemChooserDialogSearchDialogButton");
            pAnuluj.Text = Lang.ustawTekst("cancelButtonText");

            daneTowarow.Columns[0].HeaderText
                = Lang.ustawTekst("itemChooserDialogArticleNumber");
            daneTowarow.Columns[1].HeaderText
                = Lang.ustawTekst("itemChooserDialogArticleName");

            foreach (int klucz in towary.Keys)
            {
                daneTowarow.Rows.Add(
                    klucz.ToString().PadLeft(5, '0'),
                    towary[klucz]
                );
            }

            // Used when the list holds functions rather than items: the number column is hidden
            // and rows are ordered by name.
            if (schowajKolumneNumer)
            {
                daneTowarow.Columns[KOLUMNA_NUMER].Visible = false;
                daneTowarow.Columns[KOLUMNA_NAZWA].HeaderText
                    = Lang.ustawTekst("itemChooserDialogFunctionName");

                setTitle(Lang.ustawTekst("itemChooserDialogFunctionName"));
                daneTowarow.Sort(daneTowarow.Columns[KOLUMNA_NAZWA],
                    System.ComponentModel.ListSortDirection.Ascending);
            }

            Opacity = MainWnd.ustawienia.nieprzezroczystosc;
            daneTowarow.BackgroundColor = BackColor;
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = AutoScaleMode.Dpi;
        }

        public void ustawPrzyciskWybierz(string txt)
        {
            pWybierz.Text = txt;
        }

        /// <summary>
        /// Number and name are parsed unguarded, but the five hidden cells share one try, so a null
        /// or non-numeric cell keeps that field and every later one at its previous value.
        /// </summary>
        private void wpiszDane() {          
            numer = int.Parse(daneTowarow.CurrentRow.Cells[0].Value.ToString());
            nazwa = daneTowarow.CurrentRow.Cells[1].Value.ToString();
            try
            {
                stawka=int.Parse(daneTowarow.CurrentRow.Cells[2].Value.ToString());
                jednostka=int.Parse(daneTowarow.CurrentRow.Cells[3].Value.ToString());
                cena=daneTowarow.CurrentRow.Cells[4].Value.ToString();
                mpp=int.Parse(daneTowarow.CurrentRow.Cells[5].Value.ToString());
                wiazanie=int.Parse(daneTowarow.CurrentRow.Cells[6].Value.ToString());
            }
            catch
            {
            }
        }

        /// <summary>
        /// The button's DialogResult is OK in the designer, so closing here returns OK to
        /// ShowDialog.
        /// </summary>
        private void pWybierz_Click(object sender, EventArgs e)
        {
            if (daneTowarow.CurrentRow.Index < 0)
            {
                return;
            }

			wpiszDane();            
            Close();
        }

        private void daneTowarow_CellDoubleClick(object sender,
            DataGridViewCellEventArgs e)
        {
            // pokaztxt disables the button when the filter matches nothing, and double-click
            // follows the same rule.
            if (!pWybierz.Enabled)
            {
                return;
            }

            // RowIndex is -1 for a header double-click.
            if (e.RowIndex < 0 || e.RowIndex >= daneTowarow.RowCount)
            {
                return;
            }

			wpiszDane();      
            DialogResult = DialogResult.OK;
            Close();
        }

        /// <summary>
        /// Pads the number to five digits, e.g. 7 not in the dictionary gives "[00007]"; a known
        /// number is followed by its stored dictionary value.
        /// </summary>
        public string getName(int i)
        {
            if (definicjeTowarow.ContainsKey(i))
            {
                return "[" + i.ToString().PadLeft(5, '0') + "] "
                    + definicjeTowarow[i];
            }

            return "[" + i.ToString().PadLeft(5, '0') + "]";
        }

        private void wczytajDane()
        {
            // definicjeTowarow is static and shared by every instance and by getName, so loading
            // a file replaces the entries that any other dialog sees.
            definicjeTowarow.Clear();

            // With no file the dictionary stays empty, and itemChooser_Load then creates blank
            // placeholder rows.
            if (File.Exists(nazwaPliku))
            {
                using (StreamReader plik = new StreamReader(nazwaPliku, constants.codePageLatin2))
                {
                    // Any bad line, such as a non-numeric number field, ends the whole read;
                    // entries added before it stay in definicjeTowarow.
                    try
                    {                    
	                    while (!plik.EndOfStream)
	                    {
	                        string wiersz = plik.ReadLine();
	                        // Only lines starting with '$' are records; the marker is stripped
	                        // before splitting.
	                        if (!wiersz.StartsWith("$"))
	                        {
	                            continue;
	                        }

	                        string[] rekord = wiersz.Substring(1).Split('\t');
	                        // Records of 10, 14, 15 or 16 fields are accepted; any other count
	                        // skips the line.
	                        if (rekord.Length != 10 && rekord.Length != 14
	                            && rekord.Length != 15 && rekord.Length != 16)
	                        {
	                            continue;
	                        }

	                        // Padding to 16 makes index 15 exist; a 10-field record gets nulls in
	                        // 10 to 15, so its wiazanie becomes "0".
	                        Array.Resize(ref rekord, 16);
	                        if (rekord[15] == null)
	                        {
	                            rekord[15] = "0";
	                        }

			                // Numbers outside 1..dbSize(false) are skipped; a repeated number
			                // makes Add throw, which ends the read.
			                int numer = Int32.Parse(rekord[0]);
			                if (numer < 1 || numer > constants.dbSize(false))
			                {
			                    continue;
			                }

			                // The file's field order differs from the stored order: fields 1, 2,
			                // 5, 8, 4 and 15 become name, stawka, jednostka, cena, mpp and
			                // wiazanie.
			                definicjeTowarow.Add(
			                    numer,
			                    rekord[1] // nazwa
			                    + '\0' + rekord[2] // "stawka"
			                    + '\0' + rekord[5] // "jednostka"
			                    + '\0' + rekord[8] // Cena
			                    + '\0' + rekord[4] // Mpp
			                    + '\0' + rekord[15] // "wiazanie"
			                );
		                }
		            }
	                catch (Exception ex)
	                {
	                    if (MainWnd.logowanie) {
	                        fileFunctions.loguj(ex.ToString());
	                    }
	                }
				}
            }
        }

        /// <summary>
        /// Resets the filter, fills the grid if it is empty, and sets a visible current cell so
        /// keyboard filtering and selection work at once.
        /// </summary>
        private void itemChooser_Load(object sender, EventArgs e)
        {
            tooltip.ToolTipTitle = Lang.ustawTekst("itemChooserDialogFilterTitle");
            filtr = "";
            if (!wyszukiwanie)
            {
	            if (daneTowarow.RowCount == 0)
	            {   
	                foreach (int klucz in definicjeTowarow.Keys)
	                {
	                    // Splitting on '\0' gives the six values in column order after the number.
	                    string[] towar = definicjeTowarow[klucz].Split('\0');
	                    daneTowarow.Rows.Add(klucz.ToString(), towar[0],
	                        towar[1], towar[2], towar[3], towar[4], towar[5]);
	                }
	            }
	            
	            // One row per number from 1 to dbSize(true), with an empty name and default
	            // values.
	            if (daneTowarow.RowCount == 0)
	            {
	                int size = constants.dbSize(true);
	                for (int i = 1; i <= size; i++)
	                {
	                    daneTowarow.Rows.Add(
	                        i, // numer
	                        "", // nazwa
	                        1, // stawka
	                        1, // jednostka
	                        0, // cena 
	                        0, // mpp
	                        0  // wiązanie
	                    );
	                }
	            }
	            
	            // Rows hidden by an earlier filter are shown again, since filtr was just cleared.
	            foreach (DataGridViewRow r in daneTowarow.Rows)
	            {
	                r.Visible=true;
	            }
	            bool znaleziono = false;
	            foreach (DataGridViewRow r in daneTowarow.Rows)
	            {
	                // Cells may hold text or ints, so values are compared after parsing.
	                if (Int32.Parse(r.Cells[KOLUMNA_NUMER].Value.ToString()) == numer)
	                {
	                    daneTowarow.CurrentCell = r.Cells[KOLUMNA_NUMER];
	                    znaleziono = true;
	                    break;
	                }
	            }
	            if (!znaleziono)
	            {
	                daneTowarow.CurrentCell = daneTowarow[KOLUMNA_NUMER, 0];
	            }
	
				daneTowarow.Select();
	            // Scrolls so the selected row is the top visible row.
	            daneTowarow.FirstDisplayedScrollingRowIndex = daneTowarow.CurrentCell.RowIndex;
            }
            else
            {
                if (daneTowarow.RowCount == 0)
                    return;

                int kolumna = 0;

                // With the number column hidden its cell is not visible and cannot be current, so
                // the name column is used.
                if (!daneTowarow[0, 0].Visible)
                    kolumna = 1;

                daneTowarow.CurrentCell = daneTowarow[kolumna, 0];

                daneTowarow.Select();
                daneTowarow.FirstDisplayedScrollingRowIndex = daneTowarow.CurrentCell.RowIndex;
            }
        }

        /// <summary>
        /// Only letters, digits and . , / \ and space extend the filter; other keys are ignored.
        /// </summary>
        private void daneTowarow_KeyPress(object sender, KeyPressEventArgs e)
        {
            char znak = e.KeyChar;
            if (!Char.IsLetterOrDigit(znak) &&
                znak != '.' && znak != ',' && znak != '/' && znak != '\\' && znak != ' ')
                return;

            filtr += znak.ToString();
            pokaztxt();
        }

        /// <summary>
        /// The tooltip shows spaces as underscores so trailing spaces are visible. A row stays
        /// visible when its upper-cased name contains the upper-cased filter, e.g. "ab" matches
        /// "CAB"; an empty filter shows every row. Choosing is enabled only if at least one row
        /// matches.
        /// </summary>
        private void pokaztxt()
        {
            bool znaleziono = false;
            tooltip.Show(filtr.Replace(' ', '_'), this, 10, 10);
            foreach (DataGridViewRow wiersz in daneTowarow.Rows)
            {
                if (wiersz.Cells[1].Value.ToString().ToUpper().Contains(filtr.ToUpper()))
                {
                    wiersz.Visible = true;
                    znaleziono = true;
                }
                else
                {
                    wiersz.Visible = false;
                }
            }
            pWybierz.Enabled = znaleziono;
        }

        /// <summary>
        /// Runs for every key and reapplies the filter; Backspace removes one character, and on a
        /// one-character filter it empties it.
        /// </summary>
        private void daneTowarow_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Back)
            {
                if (filtr.Length > 1)
                {
                    filtr = filtr.Substring(0, filtr.Length - 1);
                }
                else
                {
                    filtr = "";
                }
            }
            pokaztxt();
        }

        /// <summary>
        /// Parses both number cells as integers so that, e.g., 10 sorts after 9 whether cells hold
        /// "00010" or plain numbers; other columns use the default comparison.
        /// </summary>
        private void daneTowarow_SortCompare(object sender,
            DataGridViewSortCompareEventArgs e)
        {            
            if (e.Column == daneTowarow.Columns[0])
            {
                e.SortResult = (int.Parse(e.CellValue1.ToString())
                    < int.Parse(e.CellValue2.ToString())) ? -1 : 1;
                e.Handled = true;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds seven columns in the index order the code relies on: number, name, then five
        /// hidden value columns read by wpiszDane at indices 2 to 6. The buttons carry OK and
        /// Cancel results, and CancelButton makes Escape cancel.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.daneTowarow = new System.Windows.Forms.DataGridView();
            this.pWybierz = new ZALVATIA.blButton();
            this.pAnuluj = new ZALVATIA.blButton();
            this.tooltip = new System.Windows.Forms.ToolTip(this.components);
            this.cNumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Stawka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cJednostka = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cCena = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cMpp = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cWiazanie = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.daneTowarow)).BeginInit();
            this.SuspendLayout();
            //
            // daneTowarow
            //
            this.daneTowarow.AllowUserToAddRows = false;
            this.daneTowarow.AllowUserToDeleteRows = false;
            this.daneTowarow.AllowUserToResizeColumns = false;
            this.daneTowarow.AllowUserToResizeRows = false;
            this.daneTowarow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.daneTowarow.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.daneTowarow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.daneTowarow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNumer,
            this.cNazwa,
            this.Stawka,
            this.cJednostka,
            this.cCena,
            this.cMpp,
            this.cWiazanie});
            this.daneTowarow.Location = new System.Drawing.Point(-2, 30);
            this.daneTowarow.MultiSelect = false;
            this.daneTowarow.Name = "daneTowarow";
            this.daneTowarow.RowHeadersVisible = false;
            this.daneTowarow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.daneTowarow.Size = new System.Drawing.Size(302, 313);
            this.daneTowarow.TabIndex = 4;
            this.daneTowarow.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.daneTowarow_CellDoubleClick);
            this.daneTowarow.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.daneTowarow_SortCompare);
            this.daneTowarow.KeyDown += new System.Windows.Forms.KeyEventHandler(this.daneTowarow_KeyDown);
            this.daneTowarow.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.daneTowarow_KeyPress);
            //
            // pWybierz
            //
            this.pWybierz.AutoSize = true;
            this.pWybierz.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.pWybierz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.pWybierz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pWybierz.ForeColor = System.Drawing.Color.Yellow;
            this.pWybierz.Location = new System.Drawing.Point(36, 359);
            this.pWybierz.Name = "pWybierz";
            this.pWybierz.Size = new System.Drawing.Size(75, 25);
            this.pWybierz.TabIndex = 5;
            this.pWybierz.Text = "&Wybierz";
            this.pWybierz.UseVisualStyleBackColor = false;
            this.pWybierz.Click += new System.EventHandler(this.pWybierz_Click);
            //
            // pAnuluj
            //
            this.pAnuluj.AutoSize = true;
            this.pAnuluj.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.pAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pAnuluj.ForeColor = System.Drawing.Color.Yellow;
            this.pAnuluj.Location = new System.Drawing.Point(172, 359);
            this.pAnuluj.Name = "pAnuluj";
            this.pAnuluj.Size = new System.Drawing.Size(75, 25);
            this.pAnuluj.TabIndex = 6;
            this.pAnuluj.Text = "&Anuluj";
            this.pAnuluj.UseVisualStyleBackColor = false;
            //
            // tooltip
            //
            this.tooltip.ShowAlways = true;
            this.tooltip.ToolTipTitle = "Filtr";
            //
            // cNumer
            //
            this.cNumer.HeaderText = "Numer";
            this.cNumer.MaxInputLength = 5;
            this.cNumer.Name = "cNumer";
            this.cNumer.ReadOnly = true;
            this.cNumer.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.cNumer.Width = 70;
            //
            // cNazwa
            //
            this.cNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cNazwa.HeaderText = "Nazwa towaru";
            this.cNazwa.MaxInputLength = 40;
            this.cNazwa.Name = "cNazwa";
            this.cNazwa.ReadOnly = true;
            this.cNazwa.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            //
            // Stawka
            //
            this.Stawka.HeaderText = "Stawka";
            this.Stawka.Name = "Stawka";
            this.Stawka.Visible = false;
            //
            // cJednostka
            //
            this.cJednostka.HeaderText = "Jednostka";
            this.cJednostka.Name = "cJednostka";
            this.cJednostka.Visible = false;
            //
            // cCena
            //
            this.cCena.HeaderText = "Cena";
            this.cCena.Name = "cCena";
            this.cCena.Visible = false;
            //
            // cMpp
            //
            this.cMpp.HeaderText = "Mpp";
            this.cMpp.Name = "cMpp";
            this.cMpp.Visible = false;
            //
            // cWiazanie
            //
            this.cWiazanie.HeaderText = "cWiazanie";
            this.cWiazanie.Name = "cWiazanie";
            this.cWiazanie.Visible = false;
            //
            // itemChooser
            //
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.CancelButton = this.pAnuluj;
            this.ClientSize = new System.Drawing.Size(300, 394);
            this.Controls.Add(this.pAnuluj);
            this.Controls.Add(this.pWybierz);
            this.Controls.Add(this.daneTowarow);
            this.Name = "itemChooser";
            this.Opacity = 0.95;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.itemChooser_Load);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.daneTowarow, 0);
            this.Controls.SetChildIndex(this.pWybierz, 0);
            this.Controls.SetChildIndex(this.pAnuluj, 0);
            ((System.ComponentModel.ISupportInitialize)(this.daneTowarow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
    }
}

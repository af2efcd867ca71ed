/*
 * Shows groups of products that share a name or barcode, one group at a time, and lets the user
 * delete them, change their barcodes or rename them through the owning window. The constructor
 * takes a sorted map from each duplicated key to entries made of a PLU, a NUL character and a
 * name, and copies the keys into an array so that groups can be paged by index. wstaw rebuilds the
 * grid for the current index and runs again after each action, so the list of deleted PLUs it
 * reads decides which rows are struck through. Actions pass changes to the owner, which is cast to
 * itemsEdit, or to additionalBarcodes in additional-barcode mode.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using ZALVATIA.Properties;
using System.Drawing;

namespace ZALVATIA
{
    public class dupWindow : Okno {
        /// <summary>
        /// These column indices must match the order in which InitializeComponent adds PLU, Nazwa
        /// and KodKreskowy to the grid.
        /// </summary>
        private const int KOLUMNA_PLU = 0;
        private const int KOLUMNA_NAZWA = 1;
        private const int KOLUMNA_KOD = 2;
        /// <summary>
        /// Maps each duplicated key (a name, or a barcode in either barcode mode) to its entries,
        /// each stored as the PLU and the name joined by '\0'. Renaming rewrites these entries in
        /// place.
        /// </summary>
        private SortedList<string, List<string>> towary;
        /// <summary>
        /// Keys of towary in sorted order, so that currItem can address a group by position.
        /// </summary>
        private string[] nazwy;
        /// <summary>
        /// PLUs the owner accepted for deletion while this dialog is open. They stay listed so that
        /// later actions skip them and wstaw draws them struck through.
        /// </summary>
        private List<string> towarySkasowane = new List<string>();
        private Dictionary<string, List<string>> nazwyTowarow = new Dictionary<string, List<string>>();
        private Font f_deleted;
        /// <summary>
        /// Index into nazwy of the group shown now, kept between 0 and nazwy.Length - 1 by the
        /// paging handlers.
        /// </summary>
        private int currItem = 0;
        private bool kodyKreskowe;
        private bool dodatkoweKody;

        private IContainer components;
        private DataGridView daneTowarow;
        private blButton bPrev;
        private blButton bNext;
        private mLabel lCount;
        private blButton bZamknij;
        private blButton bUsun;
        private DataGridViewTextBoxColumn PLU;
        private DataGridViewTextBoxColumn Nazwa;
        private DataGridViewTextBoxColumn KodKreskowy;
        private blButton bZmienKod;
        private blButton bZerujKod;
        private blButton bAutomatycznaZmianaNazw;
        private ContextMenuStrip menuWybor;
        private ToolStripMenuItem wyborTenTowar;
        private ToolStripMenuItem wyborWszystkieTowary;
        private mLabel lNieMoznaUsunac;


        public dupWindow(Okno owner, SortedList<string, List<string>> sd, bool kodyKreskowe=false, bool dodatkoweKodyKreskowe=false)
            : base("Duplikaty nazw", false, false, false, true)
        {
            InitializeComponent();
            Owner = owner;
            this.kodyKreskowe = kodyKreskowe;
            this.dodatkoweKody = dodatkoweKodyKreskowe;
            towary = sd;
            nazwy = new string[towary.Keys.Count];
            towary.Keys.CopyTo(nazwy, 0);
            // Either barcode flag switches to barcode mode and hides automatic renaming.
            // Additional-barcode mode also hides the change-code and zero-code buttons, which cast
            // the owner to itemsEdit. In name mode the barcode column and both code buttons are
            // hidden instead.
            if(kodyKreskowe | dodatkoweKodyKreskowe)
            {
                setTitle(Lang.ustawTekst("duplicateDialogTitleBarcodes"));
                bAutomatycznaZmianaNazw.Visible = false;
                if(dodatkoweKodyKreskowe)
                {
                    bZmienKod.Visible = bZerujKod.Visible = false;
                }
            }
            else
            {
                setTitle(Lang.ustawTekst("duplicateDialogTitle"));
                bZmienKod.Visible = bZerujKod.Visible = daneTowarow.Columns[KOLUMNA_KOD].Visible = false;
            }
            bZamknij.Text = Lang.ustawTekst("closeButtonText");
            bUsun.Text = Lang.ustawTekst("duplicateDialogDeleteButtonText");
			daneTowarow.Columns[KOLUMNA_PLU].HeaderText = Lang.ustawTekst("duplicateDialogColumnsPLU");
            daneTowarow.Columns[KOLUMNA_NAZWA].HeaderText = Lang.ustawTekst("duplicateDialogColumnsName");
            daneTowarow.Columns[KOLUMNA_KOD].HeaderText = Lang.ustawTekst("itemEditDialogTableColumnBarcode");
            bZmienKod.Text = Lang.ustawTekst("duplicateDialogChangeCode");
            bZerujKod.Text = Lang.ustawTekst("duplicateDialogZeroCode");
            bAutomatycznaZmianaNazw.Text = Lang.ustawTekst("automaticNamesChange");
            wyborTenTowar.Text = Lang.ustawTekst("automaticNamesChangeFotThisArticleOnly");
            wyborWszystkieTowary.Text = Lang.ustawTekst("automaticNamesChangeForAllArticles"); 
            menuWybor.Renderer = new menuRenderer();
            lNieMoznaUsunac.Text = Lang.ustawTekst("duplicateCodeCannotRemove");
            lNieMoznaUsunac.Visible = false;
            Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;
            // Set after InitializeComponent, so these values replace the AutoScaleMode.None that
            // the designer code assigns.
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
            // Built once from the grid font and shared by every struck-through row in each later
            // wstaw call.
            f_deleted = new Font(daneTowarow.Font.FontFamily, daneTowarow.Font.Size, FontStyle.Strikeout);
        }

        /// <summary>
        /// Refills the grid with group x. In barcode mode the group key is shown as each row's
        /// barcode, because all rows in the group share it. It also updates the position label and
        /// the arrow buttons. For example, x = 1 of 5 groups shows 2 and 5, and enables both
        /// arrows.
        /// </summary>
        private void wstaw(int x)
        {
            daneTowarow.Rows.Clear();
            foreach (string s in towary[nazwy[x]])
            {
                // Entries split into the PLU at index 0 and the name at index 1.
                string[] items = s.Split('\0');
                if(kodyKreskowe || dodatkoweKody)
                {
                    daneTowarow.Rows.Add(items[0], items[1], nazwy[x]);
                }
                else
                {
                    daneTowarow.Rows.Add(items[0], items[1]);
                }
            }
            lCount.Text = Lang.ustawTekst("duplicateDialogLabelInfo1") + " " + (currItem+1) + " " + Lang.ustawTekst("duplicateDialogLabelInfo2") + " " + nazwy.Length;
            bPrev.Enabled = currItem != 0;
            bNext.Enabled = currItem != nazwy.Length-1;
            for( int i = 0; i < daneTowarow.RowCount; i++ )
            {
                string plu = daneTowarow[KOLUMNA_PLU, i].Value.ToString();
                // PLUs starting with a tab are never struck through, even if listed as deleted.
                // The same prefix keeps the delete button disabled in
                // daneTowarow_SelectionChanged.
                if( towarySkasowane.Contains(plu) && !plu.StartsWith("\t") )
                {
                    daneTowarow.Rows[i].DefaultCellStyle.ForeColor = Color.Red;
                    daneTowarow.Rows[i].DefaultCellStyle.SelectionForeColor = Color.Red;
                    daneTowarow.Rows[i].DefaultCellStyle.Font = f_deleted;
                }
            }
        }

        private void bPrev_Click(object sender, System.EventArgs e)
        {
            if (currItem > 0)
                wstaw(--currItem);
        }

        private void bNext_Click(object sender, System.EventArgs e)
        {
            if (currItem < nazwy.Length - 1)
                wstaw(++currItem);
        }

        /// <summary>
        /// Only selected rows not already deleted are collected. If all of them were already
        /// deleted, an error is shown and nothing is asked.
        /// </summary>
        private void bUsun_Click(object sender, System.EventArgs e) {
            List<string> lista = new List<string>();
            List<string[]> listaPrzekaź = new List<string[]>();
            foreach (DataGridViewRow r in daneTowarow.SelectedRows)
                if(!towarySkasowane.Contains(r.Cells[KOLUMNA_PLU].Value.ToString()))
                {
                    string plu = r.Cells[KOLUMNA_PLU].Value.ToString();
                    lista.Add(plu);
                    // Convert.ToString turns a null barcode cell into an empty string, so each
                    // pair has two strings even when the barcode column is hidden.
                    listaPrzekaź.Add(new string[] { plu, System.Convert.ToString(r.Cells[KOLUMNA_KOD].Value) });
                }
            if (lista.Count == 0)
            {
                new blad(this, Lang.ustawTekst("duplicateDialogErrorArticlesDeleted")).ShowDialog();
            }
            else
            {
                if (new pytanie(this, Lang.ustawTekst("duplicateDialogQuestionDelete")).ShowDialog() == DialogResult.Yes)
                {
                    bool ans = true; 
                    if(dodatkoweKody)
                    {
                        // Only the additionalBarcodes owner reports success. The itemsEdit path
                        // always counts as accepted.
                        ans = ((additionalBarcodes)Owner).skasuj(listaPrzekaź);
                    }
                    else
                    {
                        ((itemsEdit)Owner).skasuj(lista);
                    }
                    if (ans)
                        foreach (string s in lista)
                            towarySkasowane.Add(s);
                }
                // The grid is redrawn whether the user confirmed or not, so newly deleted rows
                // appear struck through at once.
                wstaw(currItem);
            }
        }

        private void bNext_EnabledChanged(object sender, System.EventArgs e)
        {
            bNext.BackgroundImage = bNext.Enabled ? Resources.rarrow : Resources.rarrowdis;
        }

        private void bPrev_EnabledChanged(object sender, System.EventArgs e)
        {
            bPrev.BackgroundImage = bPrev.Enabled ? Resources.larrow : Resources.larrowdis;
        }

        private void dupWindow_Shown(object sender, System.EventArgs e)
        {
            // Shows the first group once the window is visible. At least one group is expected,
            // because nazwy[0] is indexed.
            wstaw(currItem=0);
        }

        /// <summary>
        /// Each selected PLU goes to the owner, but the grid cell is cleared only for rows not
        /// marked deleted.
        /// </summary>
        private void bZerujKod_Click(object sender, System.EventArgs e)
        {
            List<string> plu = new List<string>();
            foreach (DataGridViewRow r in daneTowarow.SelectedRows)
            {
                plu.Add(r.Cells[KOLUMNA_PLU].Value.ToString());
                if(!towarySkasowane.Contains(r.Cells[KOLUMNA_PLU].Value.ToString()))
                    r.Cells[KOLUMNA_KOD].Value = "";
            }
            ((itemsEdit)Owner).zmienKodKreskowy(plu, "");
        }

        /// <summary>
        /// Does nothing when every selected row is already deleted. Otherwise it asks for a new
        /// code with a limit of 18 characters and the digits-only flag.
        /// </summary>
        private void bZmienKod_Click(object sender, System.EventArgs e)
        {
            int licznik = 0;
            foreach (DataGridViewRow r in daneTowarow.SelectedRows)
                if(!towarySkasowane.Contains(r.Cells[KOLUMNA_PLU].Value.ToString()))
                    licznik++;
            if (licznik == 0)
                return;
            changeName txt = new changeName(this);
            txt.ustawPola(Lang.ustawTekst("duplicateDialogChangeCode").Replace("&", ""), 18, Lang.ustawTekst("itemEditDialogTableColumnBarcode"), Lang.ustawTekst("duplicateDialogChangeCode"), (int)changeName.charFlags.Digits);
            if (txt.ShowDialog() != DialogResult.OK)
                return;

            string newCode = txt.tNazwa.Text;

            List<string> plu = new List<string>();
            foreach (DataGridViewRow r in daneTowarow.SelectedRows)
            {
                plu.Add(r.Cells[KOLUMNA_PLU].Value.ToString());
                if (!towarySkasowane.Contains(r.Cells[KOLUMNA_PLU].Value.ToString()))
                    r.Cells[KOLUMNA_KOD].Value = newCode;
            }
            ((itemsEdit)Owner).zmienKodKreskowy(plu, newCode);
        }

        /// <summary>
        /// With a single group there is nothing to choose between, so it is renamed at once.
        /// Otherwise a menu at the pointer offers this group or all groups.
        /// </summary>
        private void bAutomatycznaZmianaNazw_Click(object sender, System.EventArgs e)
        {
            if (towary.Count == 1)
            {
                zmianaNazwyTowaru(0);
                wstaw(currItem);
            }
            else
                menuWybor.Show(MousePosition);
        }

        /// <summary>
        /// Gives each entry of the group a unique name: the first 36 characters of its name plus "
        /// ." and a counter. When the owner reports that the upper-cased candidate exists, --j
        /// retries the same entry (k stays) with the next counter. For example, with two entries
        /// where "MLEKO .2" already exists, the first becomes "MLEKO .1" and the second "MLEKO .3".
        /// </summary>
        private void zmianaNazwyTowaru(int index)
        {
            string zmienna = nazwy[index];
            int licznik = 1;
            int k = 0;
            for (int j = 0; j < towary[zmienna].Count; j++)
            {
                string[] item = towary[zmienna][k].Split('\0');
                string zmiennaKopia = item[1];
                if (zmiennaKopia.Length > 36)
                    zmiennaKopia = zmiennaKopia.Substring(0, 36);
                zmiennaKopia = zmiennaKopia + " ." + licznik;

                if (!((itemsEdit)Owner).towarIstnieje(zmiennaKopia.ToUpper()))
                {
                    string plu = item[0];
                    // Deleted entries still use up a counter value but are neither renamed nor
                    // rewritten.
                    if (!towarySkasowane.Contains(plu))
                    {
                        ((itemsEdit)Owner).zmienNazwe(int.Parse(plu), zmiennaKopia);
                        item[1] = zmiennaKopia;
                        // Storing the joined entry back lets the next wstaw show the new name. The
                        // group key itself stays unchanged.
                        towary[zmienna][k] = string.Join("\0", item);
                    }
                    k++;
                }
                else
                    --j;
                licznik++;
            }
        }

        private void wyborTenTowar_Click(object sender, System.EventArgs e)
        {
            zmianaNazwyTowaru(currItem);
            wstaw(currItem);
        }

        /// <summary>
        /// Renames every group and then redraws only the group currently shown.
        /// </summary>
        private void wyborWszystkieTowary_Click(object sender, System.EventArgs e)
        {
            for (int i = 0; i < towary.Count; i++)
                zmianaNazwyTowaru(i);
            wstaw(currItem);
        }

        private void daneTowarow_SelectionChanged( object sender, System.EventArgs e )
        {
            bool enable = false;
            // Delete is enabled when at least one selected row has a PLU without the tab prefix. A
            // row being added can be selected before its values are set, so a null PLU is skipped.
            foreach( object o in daneTowarow.SelectedRows )
                if( ((DataGridViewRow)o).Cells[KOLUMNA_PLU].Value != null && !((DataGridViewRow)o).Cells[KOLUMNA_PLU].Value.ToString().StartsWith("\t") )
                    enable = true;
            bUsun.Enabled = enable;
        }

        /// <summary>
        /// The cannot-remove label appears only in additional-barcode mode, and only while delete
        /// is disabled.
        /// </summary>
        private void bUsun_EnabledChanged( object sender, System.EventArgs e )
        {
            if (dodatkoweKody)
                lNieMoznaUsunac.Visible = !bUsun.Enabled;
            else
                lNieMoznaUsunac.Visible = false;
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
        /// The grid is read-only, uses full-row selection and lets the user neither add nor delete
        /// rows, so all changes go through the buttons.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            this.daneTowarow = new DataGridView();
            this.PLU = new DataGridViewTextBoxColumn();
            this.Nazwa = new DataGridViewTextBoxColumn();
            this.KodKreskowy = new DataGridViewTextBoxColumn();
            this.lCount = new mLabel();
            this.bZamknij = new blButton();
            this.bUsun = new blButton();
            this.bNext = new blButton();
            this.bPrev = new blButton();
            this.bZmienKod = new blButton();
            this.bZerujKod = new blButton();
            this.bAutomatycznaZmianaNazw = new blButton();
            this.menuWybor = new ContextMenuStrip(this.components);
            this.wyborTenTowar = new ToolStripMenuItem();
            this.wyborWszystkieTowary = new ToolStripMenuItem();
            this.lNieMoznaUsunac = new mLabel();
            ((ISupportInitialize)(this.daneTowarow)).BeginInit();
            this.menuWybor.SuspendLayout();
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.Location = new Point(418, 1);
            // 
            // pMax
            // 
            this.pMax.Location = new Point(390, 1);
            // 
            // pMin
            // 
            this.pMin.Location = new Point(362, 1);
            // 
            // daneTowarow
            // 
            this.daneTowarow.AllowUserToAddRows = false;
            this.daneTowarow.AllowUserToDeleteRows = false;
            this.daneTowarow.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            this.daneTowarow.CellBorderStyle = DataGridViewCellBorderStyle.SingleHorizontal;
            this.daneTowarow.ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.daneTowarow.Columns.AddRange(new DataGridViewColumn[] {
            this.PLU,
            this.Nazwa,
            this.KodKreskowy});
            this.daneTowarow.Location = new Point(3, 55);
            this.daneTowarow.Name = "daneTowarow";
            this.daneTowarow.ReadOnly = true;
            this.daneTowarow.RowHeadersVisible = false;
            this.daneTowarow.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.daneTowarow.ShowEditingIcon = false;
            this.daneTowarow.Size = new Size(425, 228);
            this.daneTowarow.TabIndex = 3;
            this.daneTowarow.SelectionChanged += new System.EventHandler(this.daneTowarow_SelectionChanged);
            // 
            // PLU
            // 
            this.PLU.AutoSizeMode = DataGridViewAutoSizeColumnMode.None;
            this.PLU.HeaderText = "PLU";
            this.PLU.MaxInputLength = 6;
            this.PLU.Name = "PLU";
            this.PLU.ReadOnly = true;
            this.PLU.Resizable = DataGridViewTriState.True;
            this.PLU.SortMode = DataGridViewColumnSortMode.NotSortable;
            // 
            // Nazwa
            // 
            this.Nazwa.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
            this.Nazwa.HeaderText = "Nazwa";
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.ReadOnly = true;
            // 
            // KodKreskowy
            // 
            this.KodKreskowy.HeaderText = "Kod kreskowy";
            this.KodKreskowy.Name = "KodKreskowy";
            this.KodKreskowy.ReadOnly = true;
            // 
            // lCount
            // 
            this.lCount.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            this.lCount.AutoSize = true;
            this.lCount.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lCount.ForeColor = Color.Yellow;
            this.lCount.Location = new Point(184, 32);
            this.lCount.Name = "lCount";
            this.lCount.Size = new Size(67, 16);
            this.lCount.TabIndex = 6;
            this.lCount.Text = "mLabel1";
            // 
            // bZamknij
            // 
            this.bZamknij.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bZamknij.AutoSize = true;
            this.bZamknij.BackColor = Color.FromArgb(36, 50, 51);
            this.bZamknij.DialogResult = DialogResult.Cancel;
            this.bZamknij.FlatStyle = FlatStyle.Flat;
            this.bZamknij.ForeColor = Color.Yellow;
            this.bZamknij.Location = new Point(309, 300);
            this.bZamknij.Name = "bZamknij";
            this.bZamknij.Size = new Size(75, 25);
            this.bZamknij.TabIndex = 7;
            this.bZamknij.Text = "&Zamknij";
            this.bZamknij.UseVisualStyleBackColor = false;
            // 
            // bUsun
            // 
            this.bUsun.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.bUsun.AutoSize = true;
            this.bUsun.BackColor = Color.FromArgb(36, 50, 51);
            this.bUsun.FlatStyle = FlatStyle.Flat;
            this.bUsun.ForeColor = Color.Yellow;
            this.bUsun.Location = new Point(23, 300);
            this.bUsun.Name = "bUsun";
            this.bUsun.Size = new Size(104, 25);
            this.bUsun.TabIndex = 8;
            this.bUsun.Text = "&Usuń zaznaczone";
            this.bUsun.UseVisualStyleBackColor = false;
            this.bUsun.EnabledChanged += new System.EventHandler(this.bUsun_EnabledChanged);
            this.bUsun.Click += new System.EventHandler(this.bUsun_Click);
            // 
            // bNext
            // 
            this.bNext.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            this.bNext.AutoSize = true;
            this.bNext.BackColor = Color.FromArgb(36, 50, 51);
            this.bNext.BackgroundImage = Resources.rarrow;
            this.bNext.BackgroundImageLayout = ImageLayout.Center;
            this.bNext.FlatStyle = FlatStyle.Flat;
            this.bNext.ForeColor = Color.Yellow;
            this.bNext.ImageAlign = ContentAlignment.TopLeft;
            this.bNext.Location = new Point(376, 28);
            this.bNext.Name = "bNext";
            this.bNext.Size = new Size(36, 24);
            this.bNext.TabIndex = 5;
            this.bNext.UseVisualStyleBackColor = false;
            this.bNext.EnabledChanged += new System.EventHandler(this.bNext_EnabledChanged);
            this.bNext.Click += new System.EventHandler(this.bNext_Click);
            // 
            // bPrev
            // 
            this.bPrev.AutoSize = true;
            this.bPrev.BackColor = Color.FromArgb(36, 50, 51);
            this.bPrev.BackgroundImage = Resources.larrow;
            this.bPrev.BackgroundImageLayout = ImageLayout.Center;
            this.bPrev.FlatStyle = FlatStyle.Flat;
            this.bPrev.ForeColor = Color.Yellow;
            this.bPrev.Location = new Point(12, 28);
            this.bPrev.Name = "bPrev";
            this.bPrev.Size = new Size(36, 25);
            this.bPrev.TabIndex = 4;
            this.bPrev.UseVisualStyleBackColor = false;
            this.bPrev.EnabledChanged += new System.EventHandler(this.bPrev_EnabledChanged);
            this.bPrev.Click += new System.EventHandler(this.bPrev_Click);
            // 
            // bZmienKod
            // 
            this.bZmienKod.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            this.bZmienKod.AutoSize = true;
            this.bZmienKod.BackColor = Color.FromArgb(36, 50, 51);
            this.bZmienKod.FlatStyle = FlatStyle.Flat;
            this.bZmienKod.ForeColor = Color.Yellow;
            this.bZmienKod.Location = new Point(23, 336);
            this.bZmienKod.Name = "bZmienKod";
            this.bZmienKod.Size = new Size(104, 25);
            this.bZmienKod.TabIndex = 9;
            this.bZmienKod.Text = "&Zmień kod";
            this.bZmienKod.UseVisualStyleBackColor = false;
            this.bZmienKod.Click += new System.EventHandler(this.bZmienKod_Click);
            // 
            // bZerujKod
            // 
            this.bZerujKod.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            this.bZerujKod.AutoSize = true;
            this.bZerujKod.BackColor = Color.FromArgb(36, 50, 51);
            this.bZerujKod.FlatStyle = FlatStyle.Flat;
            this.bZerujKod.ForeColor = Color.Yellow;
            this.bZerujKod.Location = new Point(280, 336);
            this.bZerujKod.Name = "bZerujKod";
            this.bZerujKod.Size = new Size(104, 25);
            this.bZerujKod.TabIndex = 10;
            this.bZerujKod.Text = "Z&eruj kod";
            this.bZerujKod.UseVisualStyleBackColor = false;
            this.bZerujKod.Click += new System.EventHandler(this.bZerujKod_Click);
            // 
            // bAutomatycznaZmianaNazw
            // 
            this.bAutomatycznaZmianaNazw.Anchor = AnchorStyles.Bottom;
            this.bAutomatycznaZmianaNazw.AutoSize = true;
            this.bAutomatycznaZmianaNazw.BackColor = Color.FromArgb(36, 50, 51);
            this.bAutomatycznaZmianaNazw.FlatStyle = FlatStyle.Flat;
            this.bAutomatycznaZmianaNazw.ForeColor = Color.Yellow;
            this.bAutomatycznaZmianaNazw.Location = new Point(98, 336);
            this.bAutomatycznaZmianaNazw.Name = "bAutomatycznaZmianaNazw";
            this.bAutomatycznaZmianaNazw.Size = new Size(209, 25);
            this.bAutomatycznaZmianaNazw.TabIndex = 11;
            this.bAutomatycznaZmianaNazw.Text = "&Automatyczna zmiana nazw";
            this.bAutomatycznaZmianaNazw.UseVisualStyleBackColor = false;
            this.bAutomatycznaZmianaNazw.Click += new System.EventHandler(this.bAutomatycznaZmianaNazw_Click);
            // 
            // menuWybor
            // 
            this.menuWybor.Items.AddRange(new ToolStripItem[] {
            this.wyborTenTowar,
            this.wyborWszystkieTowary});
            this.menuWybor.Name = "menuWybor";
            this.menuWybor.Size = new Size(199, 48);
            // 
            // wyborTenTowar
            // 
            this.wyborTenTowar.Name = "wyborTenTowar";
            this.wyborTenTowar.Size = new Size(198, 22);
            this.wyborTenTowar.Text = "dla tego towaru";
            this.wyborTenTowar.Click += new System.EventHandler(this.wyborTenTowar_Click);
            // 
            // wyborWszystkieTowary
            // 
            this.wyborWszystkieTowary.Name = "wyborWszystkieTowary";
            this.wyborWszystkieTowary.Size = new Size(198, 22);
            this.wyborWszystkieTowary.Text = "dla wszystkich towarów";
            this.wyborWszystkieTowary.Click += new System.EventHandler(this.wyborWszystkieTowary_Click);
            // 
            // lNieMoznaUsunac
            // 
            this.lNieMoznaUsunac.AutoSize = true;
            this.lNieMoznaUsunac.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
            this.lNieMoznaUsunac.ForeColor = Color.Yellow;
            this.lNieMoznaUsunac.Location = new Point(3, 336);
            this.lNieMoznaUsunac.Name = "lNieMoznaUsunac";
            this.lNieMoznaUsunac.Size = new Size(175, 32);
            this.lNieMoznaUsunac.TabIndex = 12;
            this.lNieMoznaUsunac.Text = "To jest kod podstawowy\r\nnie można go usunąć";
            // 
            // dupWindow
            // 
            this.AutoScaleMode = AutoScaleMode.None;
            this.CancelButton = this.bZamknij;
            this.ClientSize = new Size(440, 382);
            this.Controls.Add(this.lNieMoznaUsunac);
            this.Controls.Add(this.bAutomatycznaZmianaNazw);
            this.Controls.Add(this.bZerujKod);
            this.Controls.Add(this.bZmienKod);
            this.Controls.Add(this.bUsun);
            this.Controls.Add(this.bZamknij);
            this.Controls.Add(this.lCount);
            this.Controls.Add(this.bNext);
            this.Controls.Add(this.daneTowarow);
            this.Controls.Add(this.bPrev);
            this.MinimumSize = new Size(400, 300);
            this.Name = "dupWindow";
            this.ShowIcon = false;
            this.StartPosition = FormStartPosition.CenterParent;
            this.Shown += new System.EventHandler(this.dupWindow_Shown);
            this.Controls.SetChildIndex(this.bPrev, 0);
            this.Controls.SetChildIndex(this.daneTowarow, 0);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.bNext, 0);
            this.Controls.SetChildIndex(this.lCount, 0);
            this.Controls.SetChildIndex(this.bZamknij, 0);
            this.Controls.SetChildIndex(this.bUsun, 0);
            this.Controls.SetChildIndex(this.bZmienKod, 0);
            this.Controls.SetChildIndex(this.bZerujKod, 0);
            this.Controls.SetChildIndex(this.bAutomatycznaZmianaNazw, 0);
            this.Controls.SetChildIndex(this.lNieMoznaUsunac, 0);
            ((ISupportInitialize)(this.daneTowarow)).EndInit();
            this.menuWybor.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

namespace ZALVATIA
{
    partial class paymentEdit
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.danePlatnosci = new System.Windows.Forms.DataGridView();
            this.bZamknij = new blButton();
            this.bZapisz = new blButton();
            this.bOdczyt = new blButton();
            this.bZapisDoKasy = new blButton();
            this.lPlatnoscDomylsna = new mLabel();
            this.nPlatnoscDomyslna = new mNumericUpDown();
            this.cNumer = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Terminal = new System.Windows.Forms.DataGridViewComboBoxColumn();
            this.Reszta = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.danePlatnosci)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPlatnoscDomyslna)).BeginInit();
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.Location = new System.Drawing.Point(941, 1);
            // 
            // pMax
            // 
            this.pMax.Location = new System.Drawing.Point(913, 1);
            // 
            // pMin
            // 
            this.pMin.Location = new System.Drawing.Point(885, 1);
            // 
            // danePlatnosci
            // 
            this.danePlatnosci.AllowUserToAddRows = false;
            this.danePlatnosci.AllowUserToDeleteRows = false;
            this.danePlatnosci.AllowUserToResizeColumns = false;
            this.danePlatnosci.AllowUserToResizeRows = false;
            this.danePlatnosci.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.danePlatnosci.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.danePlatnosci.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.danePlatnosci.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNumer,
            this.cNazwa,
            this.Terminal,
            this.Reszta});
            this.danePlatnosci.Location = new System.Drawing.Point(3, 31);
            this.danePlatnosci.Name = "danePlatnosci";
            this.danePlatnosci.RowHeadersVisible = false;
            this.danePlatnosci.Size = new System.Drawing.Size(604, 203);
            this.danePlatnosci.TabIndex = 4;
            this.danePlatnosci.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.danePlatnosci_CellClick);
            this.danePlatnosci.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.danePlatnosci_CellEndEdit);
            this.danePlatnosci.CellPainting += new System.Windows.Forms.DataGridViewCellPaintingEventHandler(this.danePlatnosci_CellPainting);
            this.danePlatnosci.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.danePlatnosci_DataError);
            this.danePlatnosci.RowsAdded += new System.Windows.Forms.DataGridViewRowsAddedEventHandler(this.danePlatnosci_RowsAdded);
            // 
            // bZamknij
            // 
            this.bZamknij.AutoSize = true;
            this.bZamknij.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.bZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bZamknij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZamknij.ForeColor = System.Drawing.Color.Yellow;
            this.bZamknij.Location = new System.Drawing.Point(578, 0);
            this.bZamknij.Name = "bZamknij";
            this.bZamknij.Size = new System.Drawing.Size(26, 25);
            this.bZamknij.TabIndex = 7;
            this.bZamknij.Text = "&X";
            this.bZamknij.UseVisualStyleBackColor = false;
            // 
            // bZapisz
            // 
            this.bZapisz.AutoSize = true;
            this.bZapisz.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.bZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZapisz.ForeColor = System.Drawing.Color.Yellow;
            this.bZapisz.Location = new System.Drawing.Point(423, 276);
            this.bZapisz.Name = "bZapisz";
            this.bZapisz.Size = new System.Drawing.Size(99, 25);
            this.bZapisz.TabIndex = 6;
            this.bZapisz.Text = "&Zapis do pliku";
            this.bZapisz.UseVisualStyleBackColor = false;
            this.bZapisz.Click += new System.EventHandler(this.bZapisz_Click);
            // 
            // bOdczyt
            // 
            this.bOdczyt.AutoSize = true;
            this.bOdczyt.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.bOdczyt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOdczyt.ForeColor = System.Drawing.Color.Yellow;
            this.bOdczyt.Location = new System.Drawing.Point(12, 248);
            this.bOdczyt.Name = "bOdczyt";
            this.bOdczyt.Size = new System.Drawing.Size(89, 25);
            this.bOdczyt.TabIndex = 8;
            this.bOdczyt.Text = "&Odczyt z kasy";
            this.bOdczyt.UseVisualStyleBackColor = false;
            this.bOdczyt.Click += new System.EventHandler(this.bOdczyt_Click);
            // 
            // bZapisDoKasy
            // 
            this.bZapisDoKasy.AutoSize = true;
            this.bZapisDoKasy.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.bZapisDoKasy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZapisDoKasy.ForeColor = System.Drawing.Color.Yellow;
            this.bZapisDoKasy.Location = new System.Drawing.Point(12, 277);
            this.bZapisDoKasy.Name = "bZapisDoKasy";
            this.bZapisDoKasy.Size = new System.Drawing.Size(89, 25);
            this.bZapisDoKasy.TabIndex = 9;
            this.bZapisDoKasy.Text = "Z&apis do kasy";
            this.bZapisDoKasy.UseVisualStyleBackColor = false;
            this.bZapisDoKasy.Click += new System.EventHandler(this.bZapisDoKasy_Click);
            // 
            // lPlatnoscDomylsna
            // 
            this.lPlatnoscDomylsna.AutoSize = true;
            this.lPlatnoscDomylsna.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lPlatnoscDomylsna.ForeColor = System.Drawing.Color.Yellow;
            this.lPlatnoscDomylsna.Location = new System.Drawing.Point(204, 245);
            this.lPlatnoscDomylsna.Name = "lPlatnoscDomylsna";
            this.lPlatnoscDomylsna.Size = new System.Drawing.Size(143, 16);
            this.lPlatnoscDomylsna.TabIndex = 10;
            this.lPlatnoscDomylsna.Text = "Domyślna płatność";
            // 
            // nPlatnoscDomyslna
            // 
            this.nPlatnoscDomyslna.BackColor = System.Drawing.Color.Black;
            this.nPlatnoscDomyslna.ForeColor = System.Drawing.Color.Yellow;
            this.nPlatnoscDomyslna.Location = new System.Drawing.Point(379, 241);
            this.nPlatnoscDomyslna.Maximum = new decimal(new int[] {
            7,
            0,
            0,
            0});
            this.nPlatnoscDomyslna.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nPlatnoscDomyslna.Name = "nPlatnoscDomyslna";
            this.nPlatnoscDomyslna.Size = new System.Drawing.Size(64, 20);
            this.nPlatnoscDomyslna.TabIndex = 11;
            this.nPlatnoscDomyslna.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // cNumer
            // 
            this.cNumer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.cNumer.HeaderText = "Numer";
            this.cNumer.Name = "cNumer";
            this.cNumer.ReadOnly = true;
            this.cNumer.Width = 70;
            // 
            // cNazwa
            // 
            this.cNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cNazwa.HeaderText = "Nazwa płatności";
            this.cNazwa.MaxInputLength = 20;
            this.cNazwa.Name = "cNazwa";
            this.cNazwa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Terminal
            // 
            this.Terminal.HeaderText = "Rodzaj płatności";
            this.Terminal.Name = "Terminal";
            this.Terminal.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // Reszta
            // 
            this.Reszta.HeaderText = "Reszta";
            this.Reszta.Name = "Reszta";
            // 
            // paymentEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.CancelButton = this.bZamknij;
            this.ClientSize = new System.Drawing.Size(607, 313);
            this.Controls.Add(this.nPlatnoscDomyslna);
            this.Controls.Add(this.lPlatnoscDomylsna);
            this.Controls.Add(this.bZapisDoKasy);
            this.Controls.Add(this.bOdczyt);
            this.Controls.Add(this.bZamknij);
            this.Controls.Add(this.bZapisz);
            this.Controls.Add(this.danePlatnosci);
            this.Name = "paymentEdit";
            this.Opacity = 0.95D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.paymentEdit_FormClosing);
            this.Load += new System.EventHandler(this.paymentEdit_Load);
            this.Shown += new System.EventHandler(this.paymentEdit_Shown);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.danePlatnosci, 0);
            this.Controls.SetChildIndex(this.bZapisz, 0);
            this.Controls.SetChildIndex(this.bZamknij, 0);
            this.Controls.SetChildIndex(this.bOdczyt, 0);
            this.Controls.SetChildIndex(this.bZapisDoKasy, 0);
            this.Controls.SetChildIndex(this.lPlatnoscDomylsna, 0);
            this.Controls.SetChildIndex(this.nPlatnoscDomyslna, 0);
            ((System.ComponentModel.ISupportInitialize)(this.danePlatnosci)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nPlatnoscDomyslna)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView danePlatnosci;
        private blButton bZamknij;
        private blButton bZapisz;
        private blButton bOdczyt;
        private blButton bZapisDoKasy;
        private mLabel lPlatnoscDomylsna;
        private mNumericUpDown nPlatnoscDomyslna;
        private System.Windows.Forms.DataGridViewButtonColumn cNumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNazwa;
        private System.Windows.Forms.DataGridViewComboBoxColumn Terminal;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Reszta;
    }
}

namespace ZALVATIA
{
    partial class additionalBarcodes
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.dgvDaneKodow = new System.Windows.Forms.DataGridView();
            this.Column1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Column3 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.DodatkowyKod = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.LiniaDanych = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bOdczytKodow = new ZALVATIA.blButton();
            this.bZapisKodow = new ZALVATIA.blButton();
            this.bKasowanieKodow = new ZALVATIA.blButton();
            this.bOdczytBazy = new ZALVATIA.blButton();
            this.lOdczyt = new ZALVATIA.mLabel();
            this.bZapisDoPliku = new ZALVATIA.blButton();
            this.bUstaw13Cyfr = new ZALVATIA.blButton();
            this.bKasujeZeraNIeznaczaceZKOdow = new ZALVATIA.blButton();
            this.bDopiszDoBazy = new ZALVATIA.blButton();
            this.bZnajdzDuplikaty = new ZALVATIA.blButton();
            this.bKasowanieKodowZKasy = new ZALVATIA.blButton();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaneKodow)).BeginInit();
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pClose.Location = new System.Drawing.Point(658, 1);
            // 
            // pMax
            // 
            this.pMax.Location = new System.Drawing.Point(633, 1);
            // 
            // pMin
            // 
            this.pMin.Location = new System.Drawing.Point(605, 1);
            // 
            // dgvDaneKodow
            // 
            this.dgvDaneKodow.AllowUserToAddRows = false;
            this.dgvDaneKodow.AllowUserToDeleteRows = false;
            this.dgvDaneKodow.AllowUserToResizeRows = false;
            this.dgvDaneKodow.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvDaneKodow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDaneKodow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Column1,
            this.Column2,
            this.Column3,
            this.DodatkowyKod,
            this.LiniaDanych});
            this.dgvDaneKodow.Location = new System.Drawing.Point(0, 25);
            this.dgvDaneKodow.Name = "dgvDaneKodow";
            this.dgvDaneKodow.RowHeadersVisible = false;
            this.dgvDaneKodow.ShowCellToolTips = false;
            this.dgvDaneKodow.ShowEditingIcon = false;
            this.dgvDaneKodow.Size = new System.Drawing.Size(680, 307);
            this.dgvDaneKodow.TabIndex = 3;
            this.dgvDaneKodow.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDaneKodow_CellEndEdit);
            // 
            // Column1
            // 
            this.Column1.HeaderText = "PLU";
            this.Column1.MaxInputLength = 6;
            this.Column1.Name = "Column1";
            this.Column1.ReadOnly = true;
            this.Column1.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column1.Width = 50;
            // 
            // Column2
            // 
            this.Column2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.None;
            this.Column2.HeaderText = "Nazwa towaru";
            this.Column2.MaxInputLength = 64;
            this.Column2.Name = "Column2";
            this.Column2.ReadOnly = true;
            this.Column2.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column2.Width = 200;
            // 
            // Column3
            // 
            this.Column3.HeaderText = "Podstawowy kod";
            this.Column3.MaxInputLength = 18;
            this.Column3.Name = "Column3";
            this.Column3.ReadOnly = true;
            this.Column3.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.Column3.Width = 146;
            // 
            // DodatkowyKod
            // 
            this.DodatkowyKod.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.AllCells;
            this.DodatkowyKod.HeaderText = "Dodatkowe kody";
            this.DodatkowyKod.Name = "DodatkowyKod";
            this.DodatkowyKod.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.DodatkowyKod.Width = 85;
            // 
            // LiniaDanych
            // 
            this.LiniaDanych.HeaderText = "Dane";
            this.LiniaDanych.Name = "LiniaDanych";
            this.LiniaDanych.ReadOnly = true;
            this.LiniaDanych.Visible = false;
            // 
            // bOdczytKodow
            // 
            this.bOdczytKodow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bOdczytKodow.AutoSize = true;
            this.bOdczytKodow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bOdczytKodow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOdczytKodow.ForeColor = System.Drawing.Color.Yellow;
            this.bOdczytKodow.Location = new System.Drawing.Point(19, 343);
            this.bOdczytKodow.Name = "bOdczytKodow";
            this.bOdczytKodow.Size = new System.Drawing.Size(85, 25);
            this.bOdczytKodow.TabIndex = 4;
            this.bOdczytKodow.Text = "&Odczyt z kasy";
            this.bOdczytKodow.UseVisualStyleBackColor = false;
            this.bOdczytKodow.Click += new System.EventHandler(this.bOdczytKodow_Click);
            // 
            // bZapisKodow
            // 
            this.bZapisKodow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bZapisKodow.AutoSize = true;
            this.bZapisKodow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bZapisKodow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZapisKodow.ForeColor = System.Drawing.Color.Yellow;
            this.bZapisKodow.Location = new System.Drawing.Point(19, 379);
            this.bZapisKodow.Name = "bZapisKodow";
            this.bZapisKodow.Size = new System.Drawing.Size(85, 25);
            this.bZapisKodow.TabIndex = 5;
            this.bZapisKodow.Text = "&Zapis do kasy";
            this.bZapisKodow.UseVisualStyleBackColor = false;
            this.bZapisKodow.Click += new System.EventHandler(this.bZapisKodow_Click);
            // 
            // bKasowanieKodow
            // 
            this.bKasowanieKodow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bKasowanieKodow.AutoSize = true;
            this.bKasowanieKodow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bKasowanieKodow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bKasowanieKodow.ForeColor = System.Drawing.Color.Yellow;
            this.bKasowanieKodow.Location = new System.Drawing.Point(201, 343);
            this.bKasowanieKodow.Name = "bKasowanieKodow";
            this.bKasowanieKodow.Size = new System.Drawing.Size(106, 25);
            this.bKasowanieKodow.TabIndex = 6;
            this.bKasowanieKodow.Text = "&Kasowanie kodów";
            this.bKasowanieKodow.UseVisualStyleBackColor = false;
            this.bKasowanieKodow.Click += new System.EventHandler(this.bKasowanieKodow_Click);
            // 
            // bOdczytBazy
            // 
            this.bOdczytBazy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bOdczytBazy.AutoSize = true;
            this.bOdczytBazy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bOdczytBazy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOdczytBazy.ForeColor = System.Drawing.Color.Yellow;
            this.bOdczytBazy.Location = new System.Drawing.Point(426, 349);
            this.bOdczytBazy.Name = "bOdczytBazy";
            this.bOdczytBazy.Size = new System.Drawing.Size(128, 25);
            this.bOdczytBazy.TabIndex = 7;
            this.bOdczytBazy.Text = "Odczyt &bazy towarowej";
            this.bOdczytBazy.UseVisualStyleBackColor = false;
            this.bOdczytBazy.Click += new System.EventHandler(this.bOdczytBazy_Click);
            // 
            // lOdczyt
            // 
            this.lOdczyt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lOdczyt.AutoSize = true;
            this.lOdczyt.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOdczyt.ForeColor = System.Drawing.Color.Yellow;
            this.lOdczyt.Location = new System.Drawing.Point(461, 383);
            this.lOdczyt.Name = "lOdczyt";
            this.lOdczyt.Size = new System.Drawing.Size(0, 16);
            this.lOdczyt.TabIndex = 8;
            this.lOdczyt.Visible = false;
            // 
            // bZapisDoPliku
            // 
            this.bZapisDoPliku.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bZapisDoPliku.AutoSize = true;
            this.bZapisDoPliku.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bZapisDoPliku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZapisDoPliku.ForeColor = System.Drawing.Color.Yellow;
            this.bZapisDoPliku.Location = new System.Drawing.Point(201, 383);
            this.bZapisDoPliku.Name = "bZapisDoPliku";
            this.bZapisDoPliku.Size = new System.Drawing.Size(106, 25);
            this.bZapisDoPliku.TabIndex = 9;
            this.bZapisDoPliku.Text = "&Zapis do pliku";
            this.bZapisDoPliku.UseVisualStyleBackColor = false;
            this.bZapisDoPliku.Click += new System.EventHandler(this.bZapisDoPliku_Click);
            // 
            // bUstaw13Cyfr
            // 
            this.bUstaw13Cyfr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bUstaw13Cyfr.AutoSize = true;
            this.bUstaw13Cyfr.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bUstaw13Cyfr.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bUstaw13Cyfr.ForeColor = System.Drawing.Color.Yellow;
            this.bUstaw13Cyfr.Location = new System.Drawing.Point(354, 383);
            this.bUstaw13Cyfr.Name = "bUstaw13Cyfr";
            this.bUstaw13Cyfr.Size = new System.Drawing.Size(200, 25);
            this.bUstaw13Cyfr.TabIndex = 10;
            this.bUstaw13Cyfr.Text = "&Ustaw kody na 13 cyfr";
            this.bUstaw13Cyfr.UseVisualStyleBackColor = false;
            this.bUstaw13Cyfr.Click += new System.EventHandler(this.bUsunZera_Click);
            // 
            // bKasujeZeraNIeznaczaceZKOdow
            // 
            this.bKasujeZeraNIeznaczaceZKOdow.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bKasujeZeraNIeznaczaceZKOdow.AutoSize = true;
            this.bKasujeZeraNIeznaczaceZKOdow.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bKasujeZeraNIeznaczaceZKOdow.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bKasujeZeraNIeznaczaceZKOdow.ForeColor = System.Drawing.Color.Yellow;
            this.bKasujeZeraNIeznaczaceZKOdow.Location = new System.Drawing.Point(354, 444);
            this.bKasujeZeraNIeznaczaceZKOdow.Name = "bKasujeZeraNIeznaczaceZKOdow";
            this.bKasujeZeraNIeznaczaceZKOdow.Size = new System.Drawing.Size(200, 25);
            this.bKasujeZeraNIeznaczaceZKOdow.TabIndex = 108;
            this.bKasujeZeraNIeznaczaceZKOdow.Text = "Kasuj &zera nieznaczące z kodów";
            this.bKasujeZeraNIeznaczaceZKOdow.UseVisualStyleBackColor = false;
            this.bKasujeZeraNIeznaczaceZKOdow.Click += new System.EventHandler(this.bKasujeZeraNIeznaczaceZKOdow_Click);
            // 
            // bDopiszDoBazy
            // 
            this.bDopiszDoBazy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bDopiszDoBazy.AutoSize = true;
            this.bDopiszDoBazy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bDopiszDoBazy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bDopiszDoBazy.ForeColor = System.Drawing.Color.Yellow;
            this.bDopiszDoBazy.Location = new System.Drawing.Point(201, 414);
            this.bDopiszDoBazy.Name = "bDopiszDoBazy";
            this.bDopiszDoBazy.Size = new System.Drawing.Size(168, 25);
            this.bDopiszDoBazy.TabIndex = 109;
            this.bDopiszDoBazy.Text = "&Stwórz plik z bazą towarową";
            this.bDopiszDoBazy.UseVisualStyleBackColor = false;
            this.bDopiszDoBazy.Click += new System.EventHandler(this.bDopiszDoBazy_Click);
            // 
            // bZnajdzDuplikaty
            // 
            this.bZnajdzDuplikaty.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bZnajdzDuplikaty.AutoSize = true;
            this.bZnajdzDuplikaty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bZnajdzDuplikaty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZnajdzDuplikaty.ForeColor = System.Drawing.Color.Yellow;
            this.bZnajdzDuplikaty.Location = new System.Drawing.Point(354, 475);
            this.bZnajdzDuplikaty.Name = "bZnajdzDuplikaty";
            this.bZnajdzDuplikaty.Size = new System.Drawing.Size(200, 25);
            this.bZnajdzDuplikaty.TabIndex = 110;
            this.bZnajdzDuplikaty.Text = "Znajdź duplikaty kodów";
            this.bZnajdzDuplikaty.UseVisualStyleBackColor = false;
            this.bZnajdzDuplikaty.Click += new System.EventHandler(this.bZnajdzDuplikaty_Click);
            // 
            // bKasowanieKodowZKasy
            // 
            this.bKasowanieKodowZKasy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.bKasowanieKodowZKasy.AutoSize = true;
            this.bKasowanieKodowZKasy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bKasowanieKodowZKasy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bKasowanieKodowZKasy.ForeColor = System.Drawing.Color.Yellow;
            this.bKasowanieKodowZKasy.Location = new System.Drawing.Point(12, 475);
            this.bKasowanieKodowZKasy.Name = "bKasowanieKodowZKasy";
            this.bKasowanieKodowZKasy.Size = new System.Drawing.Size(166, 25);
            this.bKasowanieKodowZKasy.TabIndex = 111;
            this.bKasowanieKodowZKasy.Text = "Kasuj &dodatkowe kody w kasie";
            this.bKasowanieKodowZKasy.UseVisualStyleBackColor = false;
            this.bKasowanieKodowZKasy.Click += new System.EventHandler(this.bKasowanieKodowZKasy_Click);
            // 
            // additionalBarcodes
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.pClose;
            this.ClientSize = new System.Drawing.Size(683, 506);
            this.Controls.Add(this.bKasowanieKodowZKasy);
            this.Controls.Add(this.bZnajdzDuplikaty);
            this.Controls.Add(this.bDopiszDoBazy);
            this.Controls.Add(this.bKasujeZeraNIeznaczaceZKOdow);
            this.Controls.Add(this.bUstaw13Cyfr);
            this.Controls.Add(this.bZapisDoPliku);
            this.Controls.Add(this.lOdczyt);
            this.Controls.Add(this.bOdczytBazy);
            this.Controls.Add(this.bKasowanieKodow);
            this.Controls.Add(this.bZapisKodow);
            this.Controls.Add(this.bOdczytKodow);
            this.Controls.Add(this.dgvDaneKodow);
            this.MinimumSize = new System.Drawing.Size(607, 491);
            this.Name = "additionalBarcodes";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.additionalBarcodes_FormClosing);
            this.Load += new System.EventHandler(this.additionalBarcodes_Load);
            this.Shown += new System.EventHandler(this.additionalBarcodes_Shown);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.dgvDaneKodow, 0);
            this.Controls.SetChildIndex(this.bOdczytKodow, 0);
            this.Controls.SetChildIndex(this.bZapisKodow, 0);
            this.Controls.SetChildIndex(this.bKasowanieKodow, 0);
            this.Controls.SetChildIndex(this.bOdczytBazy, 0);
            this.Controls.SetChildIndex(this.lOdczyt, 0);
            this.Controls.SetChildIndex(this.bZapisDoPliku, 0);
            this.Controls.SetChildIndex(this.bUstaw13Cyfr, 0);
            this.Controls.SetChildIndex(this.bKasujeZeraNIeznaczaceZKOdow, 0);
            this.Controls.SetChildIndex(this.bDopiszDoBazy, 0);
            this.Controls.SetChildIndex(this.bZnajdzDuplikaty, 0);
            this.Controls.SetChildIndex(this.bKasowanieKodowZKasy, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDaneKodow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.DataGridView dgvDaneKodow;
        private blButton bOdczytKodow;
        private blButton bZapisKodow;
        private blButton bKasowanieKodow;
        private blButton bOdczytBazy;
        private mLabel lOdczyt;
        private blButton bZapisDoPliku;
        private blButton bUstaw13Cyfr;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column1;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column2;
        private System.Windows.Forms.DataGridViewTextBoxColumn Column3;
        private System.Windows.Forms.DataGridViewTextBoxColumn DodatkowyKod;
        private System.Windows.Forms.DataGridViewTextBoxColumn LiniaDanych;
        private blButton bKasujeZeraNIeznaczaceZKOdow;
        private blButton bDopiszDoBazy;
        private blButton bZnajdzDuplikaty;
        private blButton bKasowanieKodowZKasy;
    }
}

namespace ZALVATIA
{
    partial class unitEdit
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

        private void InitializeComponent()
        {
            this.daneJednostek = new System.Windows.Forms.DataGridView();
            this.cNumer = new System.Windows.Forms.DataGridViewButtonColumn();
            this.cNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bZamknij = new blButton();
            this.bZapis = new blButton();
            this.bOdczyt = new blButton();
            this.bZapisDoKasy = new blButton();
            ((System.ComponentModel.ISupportInitialize)(this.daneJednostek)).BeginInit();
            this.SuspendLayout();
            // 
            // daneJednostek
            // 
            this.daneJednostek.AllowUserToAddRows = false;
            this.daneJednostek.AllowUserToDeleteRows = false;
            this.daneJednostek.AllowUserToResizeColumns = false;
            this.daneJednostek.AllowUserToResizeRows = false;
            this.daneJednostek.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.daneJednostek.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.daneJednostek.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.daneJednostek.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNumer,
            this.cNazwa});
            this.daneJednostek.Location = new System.Drawing.Point(2, 27);
            this.daneJednostek.Name = "daneJednostek";
            this.daneJednostek.RowHeadersVisible = false;
            this.daneJednostek.Size = new System.Drawing.Size(222, 376);
            this.daneJednostek.TabIndex = 4;
            this.daneJednostek.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.daneJednostek_CellClick);
            this.daneJednostek.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.daneJednostek_CellEndEdit);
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
            this.cNazwa.HeaderText = "Nazwa jednostki";
            this.cNazwa.MaxInputLength = 4;
            this.cNazwa.Name = "cNazwa";
            this.cNazwa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // bZamknij
            // 
            this.bZamknij.AutoSize = true;
            this.bZamknij.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.bZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bZamknij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZamknij.ForeColor = System.Drawing.Color.Yellow;
            this.bZamknij.Location = new System.Drawing.Point(198, 1);
            this.bZamknij.Name = "bZamknij";
            this.bZamknij.Size = new System.Drawing.Size(26, 25);
            this.bZamknij.TabIndex = 7;
            this.bZamknij.Text = "&X";
            this.bZamknij.UseVisualStyleBackColor = false;
            // 
            // bZapis
            // 
            this.bZapis.AutoSize = true;
            this.bZapis.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.bZapis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZapis.ForeColor = System.Drawing.Color.Yellow;
            this.bZapis.Location = new System.Drawing.Point(120, 435);
            this.bZapis.Name = "bZapis";
            this.bZapis.Size = new System.Drawing.Size(92, 25);
            this.bZapis.TabIndex = 6;
            this.bZapis.Text = "&Zapis do pliku";
            this.bZapis.UseVisualStyleBackColor = false;
            this.bZapis.Click += new System.EventHandler(this.bZapisz_Click);
            // 
            // bOdczyt
            // 
            this.bOdczyt.AutoSize = true;
            this.bOdczyt.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.bOdczyt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOdczyt.ForeColor = System.Drawing.Color.Yellow;
            this.bOdczyt.Location = new System.Drawing.Point(12, 406);
            this.bOdczyt.Name = "bOdczyt";
            this.bOdczyt.Size = new System.Drawing.Size(92, 25);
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
            this.bZapisDoKasy.Location = new System.Drawing.Point(12, 435);
            this.bZapisDoKasy.Name = "bZapisDoKasy";
            this.bZapisDoKasy.Size = new System.Drawing.Size(92, 25);
            this.bZapisDoKasy.TabIndex = 9;
            this.bZapisDoKasy.Text = "Z&apis do kasy";
            this.bZapisDoKasy.UseVisualStyleBackColor = false;
            this.bZapisDoKasy.Click += new System.EventHandler(this.bZapisDoKasy_Click);
            // 
            // unitEdit
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.bZamknij;
            this.ClientSize = new System.Drawing.Size(224, 470);
            this.Controls.Add(this.bZapisDoKasy);
            this.Controls.Add(this.bOdczyt);
            this.Controls.Add(this.bZamknij);
            this.Controls.Add(this.bZapis);
            this.Controls.Add(this.daneJednostek);
            this.Name = "unitEdit";
            this.Opacity = 0.95D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.unitEdit_FormClosing);
            this.Load += new System.EventHandler(this.unitEdit_Load);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.daneJednostek, 0);
            this.Controls.SetChildIndex(this.bZapis, 0);
            this.Controls.SetChildIndex(this.bZamknij, 0);
            this.Controls.SetChildIndex(this.bOdczyt, 0);
            this.Controls.SetChildIndex(this.bZapisDoKasy, 0);
            ((System.ComponentModel.ISupportInitialize)(this.daneJednostek)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DataGridView daneJednostek;
        private blButton bZamknij;
        private blButton bZapis;
        private System.Windows.Forms.DataGridViewButtonColumn cNumer;
        private System.Windows.Forms.DataGridViewTextBoxColumn cNazwa;
        private blButton bOdczyt;
        private blButton bZapisDoKasy;
    }
}

namespace ZALVATIA
{
    partial class oknoNazwPlikow
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private blButton bZaznaczWszystkie;
        private blButton bOdznaczWszystkie;
        private blButton bPobierz;
        private blButton bAnuluj;
        private System.Windows.Forms.DataGridView dgvPliki;
        private System.Windows.Forms.DataGridViewTextBoxColumn Numer;
        private System.Windows.Forms.DataGridViewCheckBoxColumn Pobranie;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazwa;
        private System.Windows.Forms.DataGridViewTextBoxColumn Data;
        private System.Windows.Forms.DataGridViewTextBoxColumn Rozmiar;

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
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.bZaznaczWszystkie = new ZALVATIA.blButton();
            this.bOdznaczWszystkie = new ZALVATIA.blButton();
            this.bPobierz = new ZALVATIA.blButton();
            this.bAnuluj = new ZALVATIA.blButton();
            this.dgvPliki = new System.Windows.Forms.DataGridView();
            this.Numer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Pobranie = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Data = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Rozmiar = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPliki)).BeginInit();
            this.SuspendLayout();
            //
            // pClose
            //
            this.pClose.Location = new System.Drawing.Point(648, 2);
            //
            // pMax
            //
            this.pMax.Location = new System.Drawing.Point(620, 2);
            //
            // pMin
            //
            this.pMin.Location = new System.Drawing.Point(592, 2);
            //
            // bZaznaczWszystkie
            //
            this.bZaznaczWszystkie.AutoSize = true;
            this.bZaznaczWszystkie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bZaznaczWszystkie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZaznaczWszystkie.ForeColor = System.Drawing.Color.Yellow;
            this.bZaznaczWszystkie.Location = new System.Drawing.Point(16, 423);
            this.bZaznaczWszystkie.Name = "bZaznaczWszystkie";
            this.bZaznaczWszystkie.Size = new System.Drawing.Size(114, 25);
            this.bZaznaczWszystkie.TabIndex = 4;
            this.bZaznaczWszystkie.Text = "Zaznacz wszystkie";
            this.bZaznaczWszystkie.UseVisualStyleBackColor = false;
            this.bZaznaczWszystkie.Click += new System.EventHandler(this.bZaznaczWszystkie_Click);
            //
            // bOdznaczWszystkie
            //
            this.bOdznaczWszystkie.AutoSize = true;
            this.bOdznaczWszystkie.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bOdznaczWszystkie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOdznaczWszystkie.ForeColor = System.Drawing.Color.Yellow;
            this.bOdznaczWszystkie.Location = new System.Drawing.Point(16, 454);
            this.bOdznaczWszystkie.Name = "bOdznaczWszystkie";
            this.bOdznaczWszystkie.Size = new System.Drawing.Size(114, 25);
            this.bOdznaczWszystkie.TabIndex = 5;
            this.bOdznaczWszystkie.Text = "Odznacz wszystkie";
            this.bOdznaczWszystkie.UseVisualStyleBackColor = false;
            this.bOdznaczWszystkie.Click += new System.EventHandler(this.bOdznaczWszystkie_Click);
            //
            // bPobierz
            //
            this.bPobierz.AutoSize = true;
            this.bPobierz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bPobierz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bPobierz.ForeColor = System.Drawing.Color.Yellow;
            this.bPobierz.Location = new System.Drawing.Point(453, 423);
            this.bPobierz.Name = "bPobierz";
            this.bPobierz.Size = new System.Drawing.Size(135, 25);
            this.bPobierz.TabIndex = 6;
            this.bPobierz.Text = "&Pobierz zaznaczone pliki";
            this.bPobierz.UseVisualStyleBackColor = false;
            this.bPobierz.Click += new System.EventHandler(this.bPobierz_Click);
            //
            // bAnuluj
            //
            this.bAnuluj.AutoSize = true;
            this.bAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAnuluj.ForeColor = System.Drawing.Color.Yellow;
            this.bAnuluj.Location = new System.Drawing.Point(513, 465);
            this.bAnuluj.Name = "bAnuluj";
            this.bAnuluj.Size = new System.Drawing.Size(75, 25);
            this.bAnuluj.TabIndex = 7;
            this.bAnuluj.Text = "&Anuluj";
            this.bAnuluj.UseVisualStyleBackColor = false;
            this.bAnuluj.Click += new System.EventHandler(this.bAnuluj_Click);
            //
            // dgvPliki
            //
            this.dgvPliki.AllowUserToAddRows = false;
            this.dgvPliki.AllowUserToDeleteRows = false;
            this.dgvPliki.AllowUserToOrderColumns = true;
            this.dgvPliki.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dgvPliki.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPliki.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Numer,
            this.Pobranie,
            this.Nazwa,
            this.Data,
            this.Rozmiar});
            this.dgvPliki.Location = new System.Drawing.Point(1, 24);
            this.dgvPliki.Name = "dgvPliki";
            this.dgvPliki.RowHeadersVisible = false;
            this.dgvPliki.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPliki.Size = new System.Drawing.Size(669, 393);
            this.dgvPliki.TabIndex = 8;
            //
            // Numer
            //
            this.Numer.FillWeight = 20F;
            this.Numer.HeaderText = "Lp.";
            this.Numer.Name = "Numer";
            this.Numer.ReadOnly = true;
            this.Numer.Visible = false;
            //
            // Pobranie
            //
            this.Pobranie.FillWeight = 30F;
            this.Pobranie.HeaderText = "Pobierz";
            this.Pobranie.Name = "Pobranie";
            //
            // Nazwa
            //
            this.Nazwa.FillWeight = 150F;
            this.Nazwa.HeaderText = "Nazwa";
            this.Nazwa.Name = "Nazwa";
            this.Nazwa.ReadOnly = true;
            this.Nazwa.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            //
            // Data
            //
            dataGridViewCellStyle1.Format = "g";
            dataGridViewCellStyle1.NullValue = null;
            this.Data.DefaultCellStyle = dataGridViewCellStyle1;
            this.Data.HeaderText = "Data modyfikacji";
            this.Data.Name = "Data";
            this.Data.ReadOnly = true;
            //
            // Rozmiar
            //
            dataGridViewCellStyle2.Format = "N0";
            dataGridViewCellStyle2.NullValue = "0";
            this.Rozmiar.DefaultCellStyle = dataGridViewCellStyle2;
            this.Rozmiar.HeaderText = "Rozmiar";
            this.Rozmiar.Name = "Rozmiar";
            this.Rozmiar.ReadOnly = true;
            //
            // oknoNazwPlikow
            //
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bAnuluj;
            this.ClientSize = new System.Drawing.Size(672, 499);
            this.Controls.Add(this.dgvPliki);
            this.Controls.Add(this.bAnuluj);
            this.Controls.Add(this.bPobierz);
            this.Controls.Add(this.bOdznaczWszystkie);
            this.Controls.Add(this.bZaznaczWszystkie);
            this.Name = "oknoNazwPlikow";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.oknoNazwPlikow_Load);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.bZaznaczWszystkie, 0);
            this.Controls.SetChildIndex(this.bOdznaczWszystkie, 0);
            this.Controls.SetChildIndex(this.bPobierz, 0);
            this.Controls.SetChildIndex(this.bAnuluj, 0);
            this.Controls.SetChildIndex(this.dgvPliki, 0);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPliki)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}

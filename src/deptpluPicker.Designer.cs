namespace ZALVATIA
{
    partial class deptpluPicker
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
            this.taby = new mTabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.dgvPLU = new System.Windows.Forms.DataGridView();
            this.Numer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Nazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.dgvDepartamenty = new System.Windows.Forms.DataGridView();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bOK = new blButton();
            this.bAnuluj = new blButton();
            this.bOdczytBazyPLU = new blButton();
            this.lPostep = new mLabel();
            this.bUsunWiazanie = new blButton();
            this.taby.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvPLU)).BeginInit();
            this.tabPage2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepartamenty)).BeginInit();
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.Location = new System.Drawing.Point(514, 0);
            // 
            // pMax
            // 
            this.pMax.Location = new System.Drawing.Point(486, 0);
            // 
            // pMin
            // 
            this.pMin.Location = new System.Drawing.Point(458, 0);
            // 
            // taby
            // 
            this.taby.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.taby.Controls.Add(this.tabPage1);
            this.taby.Controls.Add(this.tabPage2);
            this.taby.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.taby.Location = new System.Drawing.Point(0, 26);
            this.taby.Name = "taby";
            this.taby.SelectedIndex = 0;
            this.taby.Size = new System.Drawing.Size(529, 336);
            this.taby.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.BackColor = System.Drawing.Color.FromArgb(36,50,51);
            this.tabPage1.Controls.Add(this.dgvPLU);
            this.tabPage1.Location = new System.Drawing.Point(4, 25);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(521, 307);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "PLU";
            // 
            // dgvPLU
            // 
            this.dgvPLU.AllowUserToAddRows = false;
            this.dgvPLU.AllowUserToDeleteRows = false;
            this.dgvPLU.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvPLU.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Numer,
            this.Nazwa});
            this.dgvPLU.Location = new System.Drawing.Point(0, 0);
            this.dgvPLU.Name = "dgvPLU";
            this.dgvPLU.RowHeadersVisible = false;
            this.dgvPLU.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvPLU.ShowEditingIcon = false;
            this.dgvPLU.Size = new System.Drawing.Size(521, 307);
            this.dgvPLU.TabIndex = 0;
            this.dgvPLU.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvPLU_CellDoubleClick);
            // 
            // Numer
            // 
            this.Numer.HeaderText = "Numer";
            this.Numer.Name = "Numer";
            // 
            // Nazwa
            // 
            this.Nazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Nazwa.HeaderText = "Nazwa";
            this.Nazwa.Name = "Nazwa";
            // 
            // tabPage2
            // 
            this.tabPage2.BackColor = System.Drawing.Color.FromArgb(36,50,51);
            this.tabPage2.Controls.Add(this.dgvDepartamenty);
            this.tabPage2.Location = new System.Drawing.Point(4, 25);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(521, 307);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Departament";
            // 
            // dgvDepartamenty
            // 
            this.dgvDepartamenty.AllowUserToAddRows = false;
            this.dgvDepartamenty.AllowUserToDeleteRows = false;
            this.dgvDepartamenty.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dgvDepartamenty.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.dataGridViewTextBoxColumn1,
            this.dataGridViewTextBoxColumn2});
            this.dgvDepartamenty.Location = new System.Drawing.Point(0, 0);
            this.dgvDepartamenty.Name = "dgvDepartamenty";
            this.dgvDepartamenty.RowHeadersVisible = false;
            this.dgvDepartamenty.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dgvDepartamenty.ShowEditingIcon = false;
            this.dgvDepartamenty.Size = new System.Drawing.Size(521, 307);
            this.dgvDepartamenty.TabIndex = 1;
            this.dgvDepartamenty.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dgvDepartamenty_CellDoubleClick);
            // 
            // dataGridViewTextBoxColumn1
            // 
            this.dataGridViewTextBoxColumn1.HeaderText = "Numer";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.dataGridViewTextBoxColumn2.HeaderText = "Nazwa";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // bOK
            // 
            this.bOK.AutoSize = true;
            this.bOK.BackColor = System.Drawing.Color.FromArgb(36,50,51);
            this.bOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOK.ForeColor = System.Drawing.Color.Yellow;
            this.bOK.Location = new System.Drawing.Point(38, 368);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(117, 25);
            this.bOK.TabIndex = 4;
            this.bOK.Text = "&Wybierz";
            this.bOK.UseVisualStyleBackColor = false;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bAnuluj
            // 
            this.bAnuluj.AutoSize = true;
            this.bAnuluj.BackColor = System.Drawing.Color.FromArgb(36,50,51);
            this.bAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAnuluj.ForeColor = System.Drawing.Color.Yellow;
            this.bAnuluj.Location = new System.Drawing.Point(38, 421);
            this.bAnuluj.Name = "bAnuluj";
            this.bAnuluj.Size = new System.Drawing.Size(117, 25);
            this.bAnuluj.TabIndex = 5;
            this.bAnuluj.Text = "&Anuluj";
            this.bAnuluj.UseVisualStyleBackColor = false;
            this.bAnuluj.Click += new System.EventHandler(this.bAnuluj_Click);
            // 
            // bOdczytBazyPLU
            // 
            this.bOdczytBazyPLU.AutoSize = true;
            this.bOdczytBazyPLU.BackColor = System.Drawing.Color.FromArgb(36,50,51);
            this.bOdczytBazyPLU.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOdczytBazyPLU.ForeColor = System.Drawing.Color.Yellow;
            this.bOdczytBazyPLU.Location = new System.Drawing.Point(345, 374);
            this.bOdczytBazyPLU.Name = "bOdczytBazyPLU";
            this.bOdczytBazyPLU.Size = new System.Drawing.Size(166, 29);
            this.bOdczytBazyPLU.TabIndex = 6;
            this.bOdczytBazyPLU.Text = "&Aktualizuj bazy";
            this.bOdczytBazyPLU.UseVisualStyleBackColor = false;
            this.bOdczytBazyPLU.Click += new System.EventHandler(this.bOdczytBazyPLU_Click);
            // 
            // lPostep
            // 
            this.lPostep.AutoSize = true;
            this.lPostep.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lPostep.ForeColor = System.Drawing.Color.Yellow;
            this.lPostep.Location = new System.Drawing.Point(414, 421);
            this.lPostep.Name = "lPostep";
            this.lPostep.Size = new System.Drawing.Size(0, 16);
            this.lPostep.TabIndex = 8;
            // 
            // bUsunWiazanie
            // 
            this.bUsunWiazanie.AutoSize = true;
            this.bUsunWiazanie.BackColor = System.Drawing.Color.FromArgb(36,50,51);
            this.bUsunWiazanie.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bUsunWiazanie.ForeColor = System.Drawing.Color.Yellow;
            this.bUsunWiazanie.Location = new System.Drawing.Point(343, 421);
            this.bUsunWiazanie.Name = "bUsunWiazanie";
            this.bUsunWiazanie.Size = new System.Drawing.Size(165, 25);
            this.bUsunWiazanie.TabIndex = 9;
            this.bUsunWiazanie.Text = "&Usuń to wiązanie";
            this.bUsunWiazanie.UseVisualStyleBackColor = false;
            this.bUsunWiazanie.Click += new System.EventHandler(this.bUsunWiazanie_Click);
            // 
            // deptpluPicker
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.bAnuluj;
            this.ClientSize = new System.Drawing.Size(536, 464);
            this.Controls.Add(this.bUsunWiazanie);
            this.Controls.Add(this.lPostep);
            this.Controls.Add(this.bOdczytBazyPLU);
            this.Controls.Add(this.bAnuluj);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.taby);
            this.Name = "deptpluPicker";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.deptpluPicker_Load);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.taby, 0);
            this.Controls.SetChildIndex(this.bOK, 0);
            this.Controls.SetChildIndex(this.bAnuluj, 0);
            this.Controls.SetChildIndex(this.bOdczytBazyPLU, 0);
            this.Controls.SetChildIndex(this.lPostep, 0);
            this.Controls.SetChildIndex(this.bUsunWiazanie, 0);
            this.taby.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvPLU)).EndInit();
            this.tabPage2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dgvDepartamenty)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private mTabControl taby;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.DataGridView dgvPLU;
        private System.Windows.Forms.DataGridViewTextBoxColumn Numer;
        private System.Windows.Forms.DataGridViewTextBoxColumn Nazwa;
        private System.Windows.Forms.DataGridView dgvDepartamenty;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private blButton bOK;
        private blButton bAnuluj;
        private blButton bOdczytBazyPLU;
        private mLabel lPostep;
        private blButton bUsunWiazanie;
    }
}

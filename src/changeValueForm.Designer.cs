namespace ZALVATIA
{
    partial class changeValueForm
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
            this.labelZmien = new mLabel();
            this.labelZ = new mLabel();
            this.labelNa = new mLabel();
            this.cbZ = new mComboBox();
            this.cbNa = new mComboBox();
            this.bZamien = new blButton();
            this.bAnuluj = new blButton();
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.Location = new System.Drawing.Point(317, 1);
            // 
            // pMax
            // 
            this.pMax.Location = new System.Drawing.Point(289, 1);
            // 
            // pMin
            // 
            this.pMin.Location = new System.Drawing.Point(261, 1);
            // 
            // labelZmien
            // 
            this.labelZmien.AutoSize = true;
            this.labelZmien.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelZmien.ForeColor = System.Drawing.Color.Yellow;
            this.labelZmien.Location = new System.Drawing.Point(53, 35);
            this.labelZmien.Name = "labelZmien";
            this.labelZmien.Size = new System.Drawing.Size(248, 16);
            this.labelZmien.TabIndex = 3;
            this.labelZmien.Text = "Zamień wartości dla całej kolumny";
            // 
            // labelZ
            // 
            this.labelZ.AutoSize = true;
            this.labelZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelZ.ForeColor = System.Drawing.Color.Yellow;
            this.labelZ.Location = new System.Drawing.Point(26, 72);
            this.labelZ.Name = "labelZ";
            this.labelZ.Size = new System.Drawing.Size(15, 16);
            this.labelZ.TabIndex = 4;
            this.labelZ.Text = "z";
            // 
            // labelNa
            // 
            this.labelNa.AutoSize = true;
            this.labelNa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelNa.ForeColor = System.Drawing.Color.Yellow;
            this.labelNa.Location = new System.Drawing.Point(154, 72);
            this.labelNa.Name = "labelNa";
            this.labelNa.Size = new System.Drawing.Size(25, 16);
            this.labelNa.TabIndex = 5;
            this.labelNa.Text = "na";
            // 
            // cbZ
            // 
            this.cbZ.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbZ.BackColor = System.Drawing.Color.Black;
            this.cbZ.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbZ.ForeColor = System.Drawing.Color.Yellow;
            this.cbZ.FormattingEnabled = true;
            this.cbZ.ItemHeight = 16;
            this.cbZ.Location = new System.Drawing.Point(56, 64);
            this.cbZ.Name = "cbZ";
            this.cbZ.Size = new System.Drawing.Size(73, 24);
            this.cbZ.TabIndex = 6;
            // 
            // cbNa
            // 
            this.cbNa.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.cbNa.BackColor = System.Drawing.Color.Black;
            this.cbNa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbNa.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cbNa.ForeColor = System.Drawing.Color.Yellow;
            this.cbNa.FormattingEnabled = true;
            this.cbNa.ItemHeight = 16;
            this.cbNa.Location = new System.Drawing.Point(199, 64);
            this.cbNa.Name = "cbNa";
            this.cbNa.Size = new System.Drawing.Size(73, 24);
            this.cbNa.TabIndex = 7;
            // 
            // bZamien
            // 
            this.bZamien.AutoSize = true;
            this.bZamien.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.bZamien.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bZamien.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZamien.ForeColor = System.Drawing.Color.Yellow;
            this.bZamien.Location = new System.Drawing.Point(57, 132);
            this.bZamien.Name = "bZamien";
            this.bZamien.Size = new System.Drawing.Size(75, 25);
            this.bZamien.TabIndex = 8;
            this.bZamien.Text = "&Zamień";
            this.bZamien.UseVisualStyleBackColor = false;
            // 
            // bAnuluj
            // 
            this.bAnuluj.AutoSize = true;
            this.bAnuluj.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.bAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAnuluj.ForeColor = System.Drawing.Color.Yellow;
            this.bAnuluj.Location = new System.Drawing.Point(199, 132);
            this.bAnuluj.Name = "bAnuluj";
            this.bAnuluj.Size = new System.Drawing.Size(75, 25);
            this.bAnuluj.TabIndex = 9;
            this.bAnuluj.Text = "&Anuluj";
            this.bAnuluj.UseVisualStyleBackColor = false;
            // 
            // changeValueForm
            // 
            this.AcceptButton = this.bZamien;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.CancelButton = this.bAnuluj;
            this.ClientSize = new System.Drawing.Size(339, 192);
            this.Controls.Add(this.bAnuluj);
            this.Controls.Add(this.bZamien);
            this.Controls.Add(this.cbNa);
            this.Controls.Add(this.cbZ);
            this.Controls.Add(this.labelNa);
            this.Controls.Add(this.labelZ);
            this.Controls.Add(this.labelZmien);
            this.Name = "changeValueForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.changeValueForm_Load);
            this.Controls.SetChildIndex(this.labelZmien, 0);
            this.Controls.SetChildIndex(this.labelZ, 0);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.labelNa, 0);
            this.Controls.SetChildIndex(this.cbZ, 0);
            this.Controls.SetChildIndex(this.cbNa, 0);
            this.Controls.SetChildIndex(this.bZamien, 0);
            this.Controls.SetChildIndex(this.bAnuluj, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private mLabel labelZmien;
        private mLabel labelZ;
        private mLabel labelNa;
        public mComboBox cbZ;
        public mComboBox cbNa;
        private blButton bZamien;
        private blButton bAnuluj;
    }
}

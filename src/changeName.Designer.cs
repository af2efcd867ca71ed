namespace ZALVATIA
{
    partial class changeName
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
            this.tNazwa = new System.Windows.Forms.TextBox();
            this.lTekst = new System.Windows.Forms.Label();
            this.pZmien = new blButton();
            this.pAnuluj = new blButton();
            this.SuspendLayout();
            // 
            // tNazwa
            // 
            this.tNazwa.BackColor = System.Drawing.Color.LightGray;
            this.tNazwa.ForeColor = System.Drawing.Color.Black;
            this.tNazwa.Location = new System.Drawing.Point(119, 45);
            this.tNazwa.MaxLength = 40;
            this.tNazwa.Name = "tNazwa";
            this.tNazwa.Size = new System.Drawing.Size(250, 20);
            this.tNazwa.TabIndex = 1;
            this.tNazwa.TextChanged += new System.EventHandler(this.tNazwa_TextChanged);
            this.tNazwa.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tNazwa_KeyPress);
            this.tNazwa.Leave += new System.EventHandler(this.tNazwa_Leave);
            // 
            // lTekst
            // 
            this.lTekst.AutoSize = true;
            this.lTekst.ForeColor = System.Drawing.Color.Yellow;
            this.lTekst.Location = new System.Drawing.Point(28, 48);
            this.lTekst.Name = "lTekst";
            this.lTekst.Size = new System.Drawing.Size(34, 13);
            this.lTekst.TabIndex = 4;
            this.lTekst.Text = "Tekst";
            // 
            // pZmien
            // 
            this.pZmien.AutoSize = true;
            this.pZmien.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.pZmien.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.pZmien.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pZmien.ForeColor = System.Drawing.Color.Yellow;
            this.pZmien.Location = new System.Drawing.Point(75, 115);
            this.pZmien.Name = "pZmien";
            this.pZmien.Size = new System.Drawing.Size(92, 25);
            this.pZmien.TabIndex = 2;
            this.pZmien.Text = "&Zmień nazwę";
            this.pZmien.UseVisualStyleBackColor = false;
            this.pZmien.Click += new System.EventHandler(this.pZmien_Click);
            // 
            // pAnuluj
            // 
            this.pAnuluj.AutoSize = true;
            this.pAnuluj.BackColor = System.Drawing.Color.FromArgb(36, 50, 51);
            this.pAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.pAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pAnuluj.ForeColor = System.Drawing.Color.Yellow;
            this.pAnuluj.Location = new System.Drawing.Point(233, 115);
            this.pAnuluj.Name = "pAnuluj";
            this.pAnuluj.Size = new System.Drawing.Size(92, 25);
            this.pAnuluj.TabIndex = 3;
            this.pAnuluj.Text = "&Anuluj";
            this.pAnuluj.UseVisualStyleBackColor = false;
            this.pAnuluj.Click += new System.EventHandler(this.pAnuluj_Click);
            // 
            // changeName
            // 
            this.AcceptButton = this.pZmien;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.CancelButton = this.pAnuluj;
            this.ClientSize = new System.Drawing.Size(381, 192);
            this.Controls.Add(this.pAnuluj);
            this.Controls.Add(this.pZmien);
            this.Controls.Add(this.tNazwa);
            this.Controls.Add(this.lTekst);
            this.Name = "changeName";
            this.Opacity = 0.95D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.changeName_Load);
            this.Shown += new System.EventHandler(this.changeName_Shown);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.lTekst, 0);
            this.Controls.SetChildIndex(this.tNazwa, 0);
            this.Controls.SetChildIndex(this.pZmien, 0);
            this.Controls.SetChildIndex(this.pAnuluj, 0);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lTekst;
        private blButton pZmien;
        private blButton pAnuluj;
        public System.Windows.Forms.TextBox tNazwa;
    }
}

namespace ZALVATIA
{
    partial class formNumPicker
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            this.labelOdNumeru = new mLabel();
            this.labelDoNumeru = new mLabel();
            this.nNumer1 = new System.Windows.Forms.NumericUpDown();
            this.nNumer2 = new System.Windows.Forms.NumericUpDown();
            this.bOK = new blButton();
            this.bAnuluj = new blButton();
            ((System.ComponentModel.ISupportInitialize)(this.nNumer1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nNumer2)).BeginInit();
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.Location = new System.Drawing.Point(321, 1);
            // 
            // pMax
            // 
            this.pMax.Location = new System.Drawing.Point(293, 1);
            // 
            // pMin
            // 
            this.pMin.Location = new System.Drawing.Point(265, 1);
            // 
            // labelOdNumeru
            // 
            this.labelOdNumeru.AutoSize = true;
            this.labelOdNumeru.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelOdNumeru.ForeColor = System.Drawing.Color.Yellow;
            this.labelOdNumeru.Location = new System.Drawing.Point(51, 60);
            this.labelOdNumeru.Name = "labelOdNumeru";
            this.labelOdNumeru.Size = new System.Drawing.Size(82, 16);
            this.labelOdNumeru.TabIndex = 3;
            this.labelOdNumeru.Text = "Od numeru";
            // 
            // labelDoNumeru
            // 
            this.labelDoNumeru.AutoSize = true;
            this.labelDoNumeru.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelDoNumeru.ForeColor = System.Drawing.Color.Yellow;
            this.labelDoNumeru.Location = new System.Drawing.Point(51, 100);
            this.labelDoNumeru.Name = "labelDoNumeru";
            this.labelDoNumeru.Size = new System.Drawing.Size(82, 16);
            this.labelDoNumeru.TabIndex = 4;
            this.labelDoNumeru.Text = "Do numeru";
            // 
            // nNumer1
            // 
            this.nNumer1.Location = new System.Drawing.Point(199, 56);
            this.nNumer1.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nNumer1.Name = "nNumer1";
            this.nNumer1.Size = new System.Drawing.Size(68, 20);
            this.nNumer1.TabIndex = 5;
            this.nNumer1.Value = new decimal(new int[] { 1, 0, 0, 0 });
            this.nNumer1.ValueChanged += new System.EventHandler(this.nNumer1_ValueChanged);
            // 
            // nNumer2
            // 
            this.nNumer2.Location = new System.Drawing.Point(199, 100);
            this.nNumer2.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            this.nNumer2.Name = "nNumer2";
            this.nNumer2.Size = new System.Drawing.Size(68, 20);
            this.nNumer2.TabIndex = 6;
            this.nNumer2.Value = new decimal(new int[] { 1, 0, 0, 0 });
            // 
            // bOK
            // 
            this.bOK.AutoSize = true;
            this.bOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOK.ForeColor = System.Drawing.Color.Yellow;
            this.bOK.Location = new System.Drawing.Point(54, 151);
            this.bOK.Name = "bOK";
            this.bOK.Size = new System.Drawing.Size(75, 25);
            this.bOK.TabIndex = 7;
            this.bOK.Text = "&OK";
            this.bOK.UseVisualStyleBackColor = false;
            this.bOK.Click += new System.EventHandler(this.bOK_Click);
            // 
            // bAnuluj
            // 
            this.bAnuluj.AutoSize = true;
            this.bAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAnuluj.ForeColor = System.Drawing.Color.Yellow;
            this.bAnuluj.Location = new System.Drawing.Point(199, 151);
            this.bAnuluj.Name = "bAnuluj";
            this.bAnuluj.Size = new System.Drawing.Size(75, 25);
            this.bAnuluj.TabIndex = 8;
            this.bAnuluj.Text = "&Anuluj";
            this.bAnuluj.UseVisualStyleBackColor = false;
            // 
            // formNumPicker
            // 
            this.AcceptButton = this.bOK;
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.CancelButton = this.bAnuluj;
            this.ClientSize = new System.Drawing.Size(343, 199);
            this.Controls.Add(this.bAnuluj);
            this.Controls.Add(this.bOK);
            this.Controls.Add(this.nNumer2);
            this.Controls.Add(this.nNumer1);
            this.Controls.Add(this.labelDoNumeru);
            this.Controls.Add(this.labelOdNumeru);
            this.Name = "formNumPicker";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Controls.SetChildIndex(this.labelOdNumeru, 0);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.labelDoNumeru, 0);
            this.Controls.SetChildIndex(this.nNumer1, 0);
            this.Controls.SetChildIndex(this.nNumer2, 0);
            this.Controls.SetChildIndex(this.bOK, 0);
            this.Controls.SetChildIndex(this.bAnuluj, 0);
            ((System.ComponentModel.ISupportInitialize)(this.nNumer1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nNumer2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private mLabel labelOdNumeru;
        private mLabel labelDoNumeru;
        private System.Windows.Forms.NumericUpDown nNumer1;
        private System.Windows.Forms.NumericUpDown nNumer2;
        private blButton bOK;
        private blButton bAnuluj;
    }
}

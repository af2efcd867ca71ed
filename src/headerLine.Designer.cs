namespace ZALVATIA
{
    partial class headerLine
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
            this.tLinia = new System.Windows.Forms.TextBox();
            this.tekst = new mLabel();
            this.cWysokiGenerator = new mCheckBox();
            this.cSzerokiGenerator = new mCheckBox();
            this.cCentruj = new mCheckBox();
            this.SuspendLayout();
            // 
            // tLinia
            // 
            this.tLinia.Font = new System.Drawing.Font("Courier New", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tLinia.Location = new System.Drawing.Point(103, 1);
            this.tLinia.MaxLength = MAX_SZEROKOSC_K10;
            this.tLinia.Name = "tLinia";
            this.tLinia.Size = new System.Drawing.Size(466, 21);
            this.tLinia.TabIndex = 1;
            this.tLinia.TextChanged += new System.EventHandler(this.tLinia_TextChanged);
            this.tLinia.Leave += new System.EventHandler(this.tLinia_Leave);
            // 
            // tekst
            // 
            this.tekst.AutoSize = true;
            this.tekst.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tekst.ForeColor = System.Drawing.Color.Yellow;
            this.tekst.Location = new System.Drawing.Point(3, 0);
            this.tekst.Name = "tekst";
            this.tekst.Size = new System.Drawing.Size(60, 16);
            this.tekst.TabIndex = 4;
            this.tekst.Text = "mLabel1";
            // 
            // cWysokiGenerator
            // 
            this.cWysokiGenerator.AutoSize = true;
            this.cWysokiGenerator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cWysokiGenerator.ForeColor = System.Drawing.Color.Yellow;
            this.cWysokiGenerator.Location = new System.Drawing.Point(675, 5);
            this.cWysokiGenerator.Name = "cWysokiGenerator";
            this.cWysokiGenerator.Size = new System.Drawing.Size(15, 14);
            this.cWysokiGenerator.TabIndex = 3;
            this.cWysokiGenerator.UseVisualStyleBackColor = true;
            this.cWysokiGenerator.CheckedChanged += new System.EventHandler(this.cWysokiGenerator_CheckedChanged);
            // 
            // cSzerokiGenerator
            // 
            this.cSzerokiGenerator.AutoSize = true;
            this.cSzerokiGenerator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cSzerokiGenerator.ForeColor = System.Drawing.Color.Yellow;
            this.cSzerokiGenerator.Location = new System.Drawing.Point(595, 3);
            this.cSzerokiGenerator.Name = "cSzerokiGenerator";
            this.cSzerokiGenerator.Size = new System.Drawing.Size(15, 14);
            this.cSzerokiGenerator.TabIndex = 2;
            this.cSzerokiGenerator.UseVisualStyleBackColor = true;
            this.cSzerokiGenerator.CheckedChanged += new System.EventHandler(this.cSzerokiGenerator_CheckedChanged);
            // 
            // cCentruj
            // 
            this.cCentruj.AutoSize = true;
            this.cCentruj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cCentruj.ForeColor = System.Drawing.Color.Yellow;
            this.cCentruj.Location = new System.Drawing.Point(76, 4);
            this.cCentruj.Name = "cCentruj";
            this.cCentruj.Size = new System.Drawing.Size(15, 14);
            this.cCentruj.TabIndex = 0;
            this.cCentruj.UseVisualStyleBackColor = true;
            this.cCentruj.CheckedChanged += new System.EventHandler(this.cCentruj_CheckedChanged);
            // 
            // headerLine
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.Controls.Add(this.tekst);
            this.Controls.Add(this.cWysokiGenerator);
            this.Controls.Add(this.cSzerokiGenerator);
            this.Controls.Add(this.tLinia);
            this.Controls.Add(this.cCentruj);
            this.Name = "headerLine";
            this.Size = new System.Drawing.Size(703, 23);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private mCheckBox cCentruj;
        private mCheckBox cSzerokiGenerator;
        private mCheckBox cWysokiGenerator;
        public System.Windows.Forms.TextBox tLinia;
        private mLabel tekst;
    }
}

namespace ZALVATIA {
    partial class addOnsForm {
        /// <summary> 
        /// Wymagana zmienna projektanta.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Wyczyść wszystkie używane zasoby.
        /// </summary>
        /// <param name="disposing">prawda, jeżeli zarządzane zasoby powinny zostać zlikwidowane; Fałsz w przeciwnym wypadku.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta formularzy systemu Windows

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.labelCentruj = new mLabel();
            this.labelSzerokiGenerator = new mLabel();
            this.labelWysokiGenerator = new mLabel();
            this.bZamknij = new blButton();
            this.linia6 = new ZALVATIA.headerLine();
            this.bOdczyt = new ZALVATIA.blButton();
            this.bZapisz = new ZALVATIA.blButton();
            this.bZapiszDoKasy = new ZALVATIA.blButton();
            this.linia1 = new ZALVATIA.headerLine();
            this.linia2 = new ZALVATIA.headerLine();
            this.linia3 = new ZALVATIA.headerLine();
            this.linia4 = new ZALVATIA.headerLine();
            this.linia5 = new ZALVATIA.headerLine();
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.Location = new System.Drawing.Point(732, 0);
            // 
            // pMax
            // 
            this.pMax.Location = new System.Drawing.Point(729, 1);
            // 
            // pMin
            // 
            this.pMin.Location = new System.Drawing.Point(701, 0);
            // 
            // labelCentruj
            // 
            this.labelCentruj.AutoSize = true;
            this.labelCentruj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelCentruj.ForeColor = System.Drawing.Color.Yellow;
            this.labelCentruj.Location = new System.Drawing.Point(70, 46);
            this.labelCentruj.Name = "labelCentruj";
            this.labelCentruj.Size = new System.Drawing.Size(56, 16);
            this.labelCentruj.TabIndex = 4;
            this.labelCentruj.Text = "Centruj";
            this.labelCentruj.Click += new System.EventHandler(this.labelCentruj_Click);
            // 
            // labelSzerokiGenerator
            // 
            this.labelSzerokiGenerator.AutoEllipsis = true;
            this.labelSzerokiGenerator.AutoSize = true;
            this.labelSzerokiGenerator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelSzerokiGenerator.ForeColor = System.Drawing.Color.Yellow;
            this.labelSzerokiGenerator.Location = new System.Drawing.Point(567, 38);
            this.labelSzerokiGenerator.Name = "labelSzerokiGenerator";
            this.labelSzerokiGenerator.Size = new System.Drawing.Size(75, 32);
            this.labelSzerokiGenerator.TabIndex = 6;
            this.labelSzerokiGenerator.Text = "Szeroki\r\ngenerator";
            // 
            // labelWysokiGenerator
            // 
            this.labelWysokiGenerator.AutoEllipsis = true;
            this.labelWysokiGenerator.AutoSize = true;
            this.labelWysokiGenerator.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.labelWysokiGenerator.ForeColor = System.Drawing.Color.Yellow;
            this.labelWysokiGenerator.Location = new System.Drawing.Point(648, 38);
            this.labelWysokiGenerator.Name = "labelWysokiGenerator";
            this.labelWysokiGenerator.Size = new System.Drawing.Size(75, 32);
            this.labelWysokiGenerator.TabIndex = 7;
            this.labelWysokiGenerator.Text = "Wysoki\r\ngenerator";
            // 
            // bZamknij
            // 
            this.bZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.bZamknij.AutoSize = true;
            this.bZamknij.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bZamknij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZamknij.ForeColor = System.Drawing.Color.Yellow;
            this.bZamknij.Location = new System.Drawing.Point(748, 0);
            this.bZamknij.Name = "bZamknij";
            this.bZamknij.Size = new System.Drawing.Size(26, 25);
            this.bZamknij.TabIndex = 15;
            this.bZamknij.Text = "&X";
            this.bZamknij.UseVisualStyleBackColor = false;
            this.bZamknij.Click += new System.EventHandler(this.bZamknij_Click);
            // 
            // linia6
            // 
            this.linia6.AutoSize = true;
            this.linia6.Location = new System.Drawing.Point(2, 218);
            this.linia6.Name = "linia6";
            this.linia6.Size = new System.Drawing.Size(727, 31);
            this.linia6.TabIndex = 105;
            this.linia6.Tag = "6";
            // 
            // bOdczyt
            // 
            this.bOdczyt.AutoSize = true;
            this.bOdczyt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bOdczyt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOdczyt.ForeColor = System.Drawing.Color.Yellow;
            this.bOdczyt.Location = new System.Drawing.Point(85, 265);
            this.bOdczyt.Name = "bOdczyt";
            this.bOdczyt.Size = new System.Drawing.Size(99, 25);
            this.bOdczyt.TabIndex = 106;
            this.bOdczyt.Text = "&Odczyt z kasy";
            this.bOdczyt.UseVisualStyleBackColor = false;
            this.bOdczyt.Click += new System.EventHandler(this.bOdczyt_Click);
            // 
            // bZapisz
            // 
            this.bZapisz.AutoSize = true;
            this.bZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZapisz.ForeColor = System.Drawing.Color.Yellow;
            this.bZapisz.Location = new System.Drawing.Point(440, 294);
            this.bZapisz.Name = "bZapisz";
            this.bZapisz.Size = new System.Drawing.Size(99, 25);
            this.bZapisz.TabIndex = 108;
            this.bZapisz.Text = "&Zapis do pliku";
            this.bZapisz.UseVisualStyleBackColor = false;
            this.bZapisz.Click += new System.EventHandler(this.bZapisz_Click);
            // 
            // bZapiszDoKasy
            // 
            this.bZapiszDoKasy.AutoSize = true;
            this.bZapiszDoKasy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bZapiszDoKasy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZapiszDoKasy.ForeColor = System.Drawing.Color.Yellow;
            this.bZapiszDoKasy.Location = new System.Drawing.Point(85, 294);
            this.bZapiszDoKasy.Name = "bZapiszDoKasy";
            this.bZapiszDoKasy.Size = new System.Drawing.Size(99, 25);
            this.bZapiszDoKasy.TabIndex = 107;
            this.bZapiszDoKasy.Text = "Z&apis do kasy";
            this.bZapiszDoKasy.UseVisualStyleBackColor = false;
            this.bZapiszDoKasy.Click += new System.EventHandler(this.bZapiszDoKasy_Click);
            // 
            // linia1
            // 
            this.linia1.Location = new System.Drawing.Point(2, 73);
            this.linia1.Name = "linia1";
            this.linia1.Size = new System.Drawing.Size(703, 23);
            this.linia1.TabIndex = 109;
            this.linia1.Tag = "1";
            // 
            // linia2
            // 
            this.linia2.Location = new System.Drawing.Point(2, 102);
            this.linia2.Name = "linia2";
            this.linia2.Size = new System.Drawing.Size(703, 23);
            this.linia2.TabIndex = 110;
            this.linia2.Tag = "2";
            // 
            // linia3
            // 
            this.linia3.Location = new System.Drawing.Point(2, 131);
            this.linia3.Name = "linia3";
            this.linia3.Size = new System.Drawing.Size(703, 23);
            this.linia3.TabIndex = 111;
            this.linia3.Tag = "3";
            // 
            // linia4
            // 
            this.linia4.Location = new System.Drawing.Point(2, 160);
            this.linia4.Name = "linia4";
            this.linia4.Size = new System.Drawing.Size(703, 23);
            this.linia4.TabIndex = 112;
            this.linia4.Tag = "4";
            // 
            // linia5
            // 
            this.linia5.Location = new System.Drawing.Point(2, 189);
            this.linia5.Name = "linia5";
            this.linia5.Size = new System.Drawing.Size(703, 23);
            this.linia5.TabIndex = 113;
            this.linia5.Tag = "5";
            // 
            // addOnsForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.CancelButton = this.bZamknij;
            this.ClientSize = new System.Drawing.Size(779, 331);
            this.Controls.Add(this.linia5);
            this.Controls.Add(this.linia4);
            this.Controls.Add(this.linia3);
            this.Controls.Add(this.linia2);
            this.Controls.Add(this.linia1);
            this.Controls.Add(this.linia6);
            this.Controls.Add(this.bOdczyt);
            this.Controls.Add(this.bZapisz);
            this.Controls.Add(this.bZapiszDoKasy);
            this.Controls.Add(this.bZamknij);
            this.Controls.Add(this.labelWysokiGenerator);
            this.Controls.Add(this.labelSzerokiGenerator);
            this.Controls.Add(this.labelCentruj);
            this.Name = "addOnsForm";
            this.Opacity = 0.95D;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.headerForm_Load);
            this.Shown += new System.EventHandler(this.addOnsForm_Shown);
            this.Controls.SetChildIndex(this.labelCentruj, 0);
            this.Controls.SetChildIndex(this.labelSzerokiGenerator, 0);
            this.Controls.SetChildIndex(this.labelWysokiGenerator, 0);
            this.Controls.SetChildIndex(this.bZamknij, 0);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.bZapiszDoKasy, 0);
            this.Controls.SetChildIndex(this.bZapisz, 0);
            this.Controls.SetChildIndex(this.bOdczyt, 0);
            this.Controls.SetChildIndex(this.linia6, 0);
            this.Controls.SetChildIndex(this.linia1, 0);
            this.Controls.SetChildIndex(this.linia2, 0);
            this.Controls.SetChildIndex(this.linia3, 0);
            this.Controls.SetChildIndex(this.linia4, 0);
            this.Controls.SetChildIndex(this.linia5, 0);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private mLabel labelCentruj;
        private mLabel labelSzerokiGenerator;
        private mLabel labelWysokiGenerator;
        private blButton bZamknij;
        private headerLine linia6;
        private blButton bOdczyt;
        private blButton bZapisz;
        private blButton bZapiszDoKasy;
        private headerLine linia1;
        private headerLine linia2;
        private headerLine linia3;
        private headerLine linia4;
        private headerLine linia5;
    }
}

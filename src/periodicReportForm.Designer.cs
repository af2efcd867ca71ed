namespace ZALVATIA {
    partial class periodicReportForm {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private System.Windows.Forms.GroupBox grupaOpcje;
        private mRadioButton rWgDat;
        private mRadioButton rWgNumerow;
        private mRadioButton rCalosci;
        private blButton pDrukuj;
        private blButton bAnuluj;
        private System.Windows.Forms.DateTimePicker datap;
        private mLabel lDo;
        private mLabel lOd;
        private System.Windows.Forms.DateTimePicker datak;
        private mNumericUpDown nNumer1;
        private mNumericUpDown nNumer2;
        private mCheckBox cPodglad;

        protected override void Dispose(bool disposing) {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        /// <summary>
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent()
        {
            this.grupaOpcje = new System.Windows.Forms.GroupBox();
            this.nNumer2 = new ZALVATIA.mNumericUpDown();
            this.nNumer1 = new ZALVATIA.mNumericUpDown();
            this.lDo = new ZALVATIA.mLabel();
            this.lOd = new ZALVATIA.mLabel();
            this.datak = new System.Windows.Forms.DateTimePicker();
            this.datap = new System.Windows.Forms.DateTimePicker();
            this.rWgDat = new ZALVATIA.mRadioButton();
            this.rWgNumerow = new ZALVATIA.mRadioButton();
            this.rCalosci = new ZALVATIA.mRadioButton();
            this.pDrukuj = new ZALVATIA.blButton();
            this.bAnuluj = new ZALVATIA.blButton();
            this.cPodglad = new ZALVATIA.mCheckBox();
            this.grupaOpcje.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nNumer2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nNumer1)).BeginInit();
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.Location = new System.Drawing.Point(527, 1);
            // 
            // pMax
            // 
            this.pMax.Location = new System.Drawing.Point(499, 1);
            // 
            // pMin
            // 
            this.pMin.Location = new System.Drawing.Point(471, 1);
            // 
            // grupaOpcje
            // 
            this.grupaOpcje.Controls.Add(this.nNumer2);
            this.grupaOpcje.Controls.Add(this.nNumer1);
            this.grupaOpcje.Controls.Add(this.lDo);
            this.grupaOpcje.Controls.Add(this.lOd);
            this.grupaOpcje.Controls.Add(this.datak);
            this.grupaOpcje.Controls.Add(this.datap);
            this.grupaOpcje.Controls.Add(this.rWgDat);
            this.grupaOpcje.Controls.Add(this.rWgNumerow);
            this.grupaOpcje.Controls.Add(this.rCalosci);
            this.grupaOpcje.ForeColor = System.Drawing.Color.Yellow;
            this.grupaOpcje.Location = new System.Drawing.Point(37, 41);
            this.grupaOpcje.Name = "grupaOpcje";
            this.grupaOpcje.Size = new System.Drawing.Size(456, 133);
            this.grupaOpcje.TabIndex = 5;
            this.grupaOpcje.TabStop = false;
            this.grupaOpcje.Text = "Zakres raportu";
            // 
            // nNumer2
            // 
            this.nNumer2.BackColor = System.Drawing.Color.Black;
            this.nNumer2.ForeColor = System.Drawing.Color.Yellow;
            this.nNumer2.Location = new System.Drawing.Point(264, 84);
            this.nNumer2.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.nNumer2.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nNumer2.Name = "nNumer2";
            this.nNumer2.Size = new System.Drawing.Size(120, 20);
            this.nNumer2.TabIndex = 21;
            this.nNumer2.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nNumer2.Visible = false;
            // 
            // nNumer1
            // 
            this.nNumer1.BackColor = System.Drawing.Color.Black;
            this.nNumer1.ForeColor = System.Drawing.Color.Yellow;
            this.nNumer1.Location = new System.Drawing.Point(264, 58);
            this.nNumer1.Maximum = new decimal(new int[] {
            2100,
            0,
            0,
            0});
            this.nNumer1.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nNumer1.Name = "nNumer1";
            this.nNumer1.Size = new System.Drawing.Size(120, 20);
            this.nNumer1.TabIndex = 20;
            this.nNumer1.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nNumer1.Visible = false;
            this.nNumer1.ValueChanged += new System.EventHandler(this.r1_ValueChanged);
            // 
            // lDo
            // 
            this.lDo.AutoSize = true;
            this.lDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lDo.ForeColor = System.Drawing.Color.Yellow;
            this.lDo.Location = new System.Drawing.Point(223, 86);
            this.lDo.Name = "lDo";
            this.lDo.Size = new System.Drawing.Size(26, 16);
            this.lDo.TabIndex = 19;
            this.lDo.Text = "do";
            this.lDo.Visible = false;
            // 
            // lOd
            // 
            this.lOd.AutoSize = true;
            this.lOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOd.ForeColor = System.Drawing.Color.Yellow;
            this.lOd.Location = new System.Drawing.Point(223, 60);
            this.lOd.Name = "lOd";
            this.lOd.Size = new System.Drawing.Size(26, 16);
            this.lOd.TabIndex = 18;
            this.lOd.Text = "od";
            this.lOd.Visible = false;
            // 
            // datak
            // 
            this.datak.CalendarForeColor = System.Drawing.Color.Yellow;
            this.datak.CalendarMonthBackground = System.Drawing.SystemColors.InactiveCaptionText;
            this.datak.CalendarTitleBackColor = System.Drawing.Color.Black;
            this.datak.CalendarTitleForeColor = System.Drawing.Color.Yellow;
            this.datak.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.datak.CustomFormat = "";
            this.datak.Location = new System.Drawing.Point(264, 84);
            this.datak.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.datak.MinDate = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.datak.Name = "datak";
            this.datak.Size = new System.Drawing.Size(155, 20);
            this.datak.TabIndex = 23;
            this.datak.Visible = false;
            // 
            // datap
            // 
            this.datap.CalendarForeColor = System.Drawing.Color.Yellow;
            this.datap.CalendarMonthBackground = System.Drawing.SystemColors.InactiveCaptionText;
            this.datap.CalendarTitleBackColor = System.Drawing.Color.Black;
            this.datap.CalendarTitleForeColor = System.Drawing.Color.Yellow;
            this.datap.CalendarTrailingForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.datap.CustomFormat = "";
            this.datap.Location = new System.Drawing.Point(264, 58);
            this.datap.MaxDate = new System.DateTime(2099, 12, 31, 0, 0, 0, 0);
            this.datap.MinDate = new System.DateTime(2013, 1, 1, 0, 0, 0, 0);
            this.datap.Name = "datap";
            this.datap.Size = new System.Drawing.Size(155, 20);
            this.datap.TabIndex = 22;
            this.datap.Visible = false;
            // 
            // rWgDat
            // 
            this.rWgDat.AutoSize = true;
            this.rWgDat.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rWgDat.ForeColor = System.Drawing.Color.Yellow;
            this.rWgDat.Location = new System.Drawing.Point(26, 58);
            this.rWgDat.Name = "rWgDat";
            this.rWgDat.Size = new System.Drawing.Size(108, 20);
            this.rWgDat.TabIndex = 1;
            this.rWgDat.TabStop = true;
            this.rWgDat.Tag = "b";
            this.rWgDat.Text = "Według dat";
            this.rWgDat.UseVisualStyleBackColor = true;
            this.rWgDat.CheckedChanged += new System.EventHandler(this.rWgDat_CheckedChanged);
            // 
            // rWgNumerow
            // 
            this.rWgNumerow.AutoSize = true;
            this.rWgNumerow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rWgNumerow.ForeColor = System.Drawing.Color.Yellow;
            this.rWgNumerow.Location = new System.Drawing.Point(26, 84);
            this.rWgNumerow.Name = "rWgNumerow";
            this.rWgNumerow.Size = new System.Drawing.Size(147, 20);
            this.rWgNumerow.TabIndex = 2;
            this.rWgNumerow.TabStop = true;
            this.rWgNumerow.Tag = "c";
            this.rWgNumerow.Text = "Według numerów";
            this.rWgNumerow.UseVisualStyleBackColor = true;
            this.rWgNumerow.CheckedChanged += new System.EventHandler(this.rWgNumerow_CheckedChanged);
            // 
            // rCalosci
            // 
            this.rCalosci.AutoSize = true;
            this.rCalosci.Checked = true;
            this.rCalosci.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rCalosci.ForeColor = System.Drawing.Color.Yellow;
            this.rCalosci.Location = new System.Drawing.Point(26, 32);
            this.rCalosci.Name = "rCalosci";
            this.rCalosci.Size = new System.Drawing.Size(77, 20);
            this.rCalosci.TabIndex = 0;
            this.rCalosci.TabStop = true;
            this.rCalosci.Tag = "a";
            this.rCalosci.Text = "Całość";
            this.rCalosci.UseVisualStyleBackColor = true;
            this.rCalosci.CheckedChanged += new System.EventHandler(this.rCalosci_CheckedChanged);
            // 
            // pDrukuj
            // 
            this.pDrukuj.AutoSize = true;
            this.pDrukuj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.pDrukuj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pDrukuj.ForeColor = System.Drawing.Color.Yellow;
            this.pDrukuj.Location = new System.Drawing.Point(101, 214);
            this.pDrukuj.Name = "pDrukuj";
            this.pDrukuj.Size = new System.Drawing.Size(75, 25);
            this.pDrukuj.TabIndex = 101;
            this.pDrukuj.Text = "&Drukuj";
            this.pDrukuj.UseVisualStyleBackColor = false;
            this.pDrukuj.Click += new System.EventHandler(this.pDrukuj_Click);
            // 
            // bAnuluj
            // 
            this.bAnuluj.AutoSize = true;
            this.bAnuluj.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.bAnuluj.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bAnuluj.ForeColor = System.Drawing.Color.Yellow;
            this.bAnuluj.Location = new System.Drawing.Point(363, 214);
            this.bAnuluj.Name = "bAnuluj";
            this.bAnuluj.Size = new System.Drawing.Size(75, 25);
            this.bAnuluj.TabIndex = 102;
            this.bAnuluj.Text = "Z&amknij";
            this.bAnuluj.UseVisualStyleBackColor = false;
            // 
            // cPodglad
            // 
            this.cPodglad.AutoSize = true;
            this.cPodglad.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cPodglad.ForeColor = System.Drawing.Color.Yellow;
            this.cPodglad.Location = new System.Drawing.Point(51, 187);
            this.cPodglad.Name = "cPodglad";
            this.cPodglad.Size = new System.Drawing.Size(86, 20);
            this.cPodglad.TabIndex = 110;
            this.cPodglad.Text = "Podgląd";
            this.cPodglad.UseVisualStyleBackColor = true;
            // 
            // periodicReportForm
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
            this.AutoSize = true;
            this.CancelButton = this.bAnuluj;
            this.ClientSize = new System.Drawing.Size(549, 260);
            this.Controls.Add(this.cPodglad);
            this.Controls.Add(this.bAnuluj);
            this.Controls.Add(this.pDrukuj);
            this.Controls.Add(this.grupaOpcje);
            this.KeyPreview = true;
            this.Name = "periodicReportForm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.periodicReportForm_Load);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.grupaOpcje, 0);
            this.Controls.SetChildIndex(this.pDrukuj, 0);
            this.Controls.SetChildIndex(this.bAnuluj, 0);
            this.Controls.SetChildIndex(this.cPodglad, 0);
            this.grupaOpcje.ResumeLayout(false);
            this.grupaOpcje.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nNumer2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nNumer1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}

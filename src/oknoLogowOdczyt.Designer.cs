namespace ZALVATIA
{
    partial class oknoLogowOdczyt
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
            this.bOdczytIWysylka = new blButton();
            this.bOdczytDoPliku = new blButton();
            this.rCalosc = new mRadioButton();
            this.rDaty = new mRadioButton();
            this.rOstatnie = new mRadioButton();
            this.lOd = new mLabel();
            this.lDo = new mLabel();
            this.dWyborDatyOd = new System.Windows.Forms.DateTimePicker();
            this.dWyborDatyDo = new System.Windows.Forms.DateTimePicker();
            this.nOstatnie = new mNumericUpDown();
            this.lProcent = new mLabel();
            this.bPrzerwij = new blButton();
            this.pDane = new System.Windows.Forms.Panel();
            this.rLista = new mRadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.nOstatnie)).BeginInit();
            this.pDane.SuspendLayout();
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.Location = new System.Drawing.Point(540, 1);
            // 
            // pMax
            // 
            this.pMax.Location = new System.Drawing.Point(512, 1);
            // 
            // pMin
            // 
            this.pMin.Location = new System.Drawing.Point(484, 1);
            // 
            // bOdczytIWysylka
            // 
            this.bOdczytIWysylka.AutoSize = true;
            this.bOdczytIWysylka.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bOdczytIWysylka.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOdczytIWysylka.ForeColor = System.Drawing.Color.Yellow;
            this.bOdczytIWysylka.Location = new System.Drawing.Point(324, 171);
            this.bOdczytIWysylka.Name = "bOdczytIWysylka";
            this.bOdczytIWysylka.Size = new System.Drawing.Size(134, 25);
            this.bOdczytIWysylka.TabIndex = 12;
            this.bOdczytIWysylka.Text = "Odczyt i &wysyłka mailem";
            this.bOdczytIWysylka.UseVisualStyleBackColor = false;
            this.bOdczytIWysylka.Click += new System.EventHandler(this.BOdczytIWysylka_Click);
            // 
            // bOdczytDoPliku
            // 
            this.bOdczytDoPliku.AutoSize = true;
            this.bOdczytDoPliku.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bOdczytDoPliku.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bOdczytDoPliku.ForeColor = System.Drawing.Color.Yellow;
            this.bOdczytDoPliku.Location = new System.Drawing.Point(68, 171);
            this.bOdczytDoPliku.Name = "bOdczytDoPliku";
            this.bOdczytDoPliku.Size = new System.Drawing.Size(141, 25);
            this.bOdczytDoPliku.TabIndex = 11;
            this.bOdczytDoPliku.Text = "Odczyt do &pliku";
            this.bOdczytDoPliku.UseVisualStyleBackColor = false;
            this.bOdczytDoPliku.Click += new System.EventHandler(this.BOdczytDoPliku_Click);
            // 
            // rCalosc
            // 
            this.rCalosc.AutoSize = true;
            this.rCalosc.Checked = true;
            this.rCalosc.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rCalosc.ForeColor = System.Drawing.Color.Yellow;
            this.rCalosc.Location = new System.Drawing.Point(2, 3);
            this.rCalosc.Name = "rCalosc";
            this.rCalosc.Size = new System.Drawing.Size(74, 20);
            this.rCalosc.TabIndex = 13;
            this.rCalosc.TabStop = true;
            this.rCalosc.Text = "całość";
            this.rCalosc.UseVisualStyleBackColor = true;
            this.rCalosc.CheckedChanged += new System.EventHandler(this.RCalosc_CheckedChanged);
            // 
            // rDaty
            // 
            this.rDaty.AutoSize = true;
            this.rDaty.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rDaty.ForeColor = System.Drawing.Color.Yellow;
            this.rDaty.Location = new System.Drawing.Point(3, 29);
            this.rDaty.Name = "rDaty";
            this.rDaty.Size = new System.Drawing.Size(163, 20);
            this.rDaty.TabIndex = 14;
            this.rDaty.TabStop = true;
            this.rDaty.Text = "według daty i czasu";
            this.rDaty.UseVisualStyleBackColor = true;
            this.rDaty.CheckedChanged += new System.EventHandler(this.RDaty_CheckedChanged);
            // 
            // rOstatnie
            // 
            this.rOstatnie.AutoSize = true;
            this.rOstatnie.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rOstatnie.ForeColor = System.Drawing.Color.Yellow;
            this.rOstatnie.Location = new System.Drawing.Point(3, 55);
            this.rOstatnie.Name = "rOstatnie";
            this.rOstatnie.Size = new System.Drawing.Size(84, 20);
            this.rOstatnie.TabIndex = 15;
            this.rOstatnie.TabStop = true;
            this.rOstatnie.Text = "ostatnie ";
            this.rOstatnie.UseVisualStyleBackColor = true;
            this.rOstatnie.CheckedChanged += new System.EventHandler(this.ROstatnie_CheckedChanged);
            // 
            // lOd
            // 
            this.lOd.AutoSize = true;
            this.lOd.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lOd.ForeColor = System.Drawing.Color.Yellow;
            this.lOd.Location = new System.Drawing.Point(219, 6);
            this.lOd.Name = "lOd";
            this.lOd.Size = new System.Drawing.Size(25, 16);
            this.lOd.TabIndex = 16;
            this.lOd.Text = "od";
            this.lOd.Visible = false;
            // 
            // lDo
            // 
            this.lDo.AutoSize = true;
            this.lDo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lDo.ForeColor = System.Drawing.Color.Yellow;
            this.lDo.Location = new System.Drawing.Point(219, 29);
            this.lDo.Name = "lDo";
            this.lDo.Size = new System.Drawing.Size(25, 16);
            this.lDo.TabIndex = 17;
            this.lDo.Text = "do";
            this.lDo.Visible = false;
            // 
            // dWyborDatyOd
            // 
            this.dWyborDatyOd.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dWyborDatyOd.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dWyborDatyOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dWyborDatyOd.Location = new System.Drawing.Point(267, 2);
            this.dWyborDatyOd.MinDate = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.dWyborDatyOd.Name = "dWyborDatyOd";
            this.dWyborDatyOd.Size = new System.Drawing.Size(140, 20);
            this.dWyborDatyOd.TabIndex = 18;
            this.dWyborDatyOd.Visible = false;
            // 
            // dWyborDatyDo
            // 
            this.dWyborDatyDo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dWyborDatyDo.CustomFormat = "dd.MM.yyyy HH:mm:ss";
            this.dWyborDatyDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.dWyborDatyDo.Location = new System.Drawing.Point(267, 29);
            this.dWyborDatyDo.MinDate = new System.DateTime(2017, 1, 1, 0, 0, 0, 0);
            this.dWyborDatyDo.Name = "dWyborDatyDo";
            this.dWyborDatyDo.Size = new System.Drawing.Size(140, 20);
            this.dWyborDatyDo.TabIndex = 19;
            this.dWyborDatyDo.Visible = false;
            // 
            // nOstatnie
            // 
            this.nOstatnie.BackColor = System.Drawing.Color.Black;
            this.nOstatnie.ForeColor = System.Drawing.Color.Yellow;
            this.nOstatnie.Location = new System.Drawing.Point(115, 55);
            this.nOstatnie.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nOstatnie.Name = "nOstatnie";
            this.nOstatnie.Size = new System.Drawing.Size(56, 20);
            this.nOstatnie.TabIndex = 20;
            this.nOstatnie.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.nOstatnie.Visible = false;
            // 
            // lProcent
            // 
            this.lProcent.AutoSize = true;
            this.lProcent.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lProcent.ForeColor = System.Drawing.Color.Yellow;
            this.lProcent.Location = new System.Drawing.Point(48, 214);
            this.lProcent.Name = "lProcent";
            this.lProcent.Size = new System.Drawing.Size(0, 16);
            this.lProcent.TabIndex = 21;
            // 
            // bPrzerwij
            // 
            this.bPrzerwij.AutoSize = true;
            this.bPrzerwij.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bPrzerwij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bPrzerwij.ForeColor = System.Drawing.Color.Yellow;
            this.bPrzerwij.Location = new System.Drawing.Point(227, 210);
            this.bPrzerwij.Name = "bPrzerwij";
            this.bPrzerwij.Size = new System.Drawing.Size(75, 25);
            this.bPrzerwij.TabIndex = 22;
            this.bPrzerwij.Text = "&Przerwij";
            this.bPrzerwij.UseVisualStyleBackColor = false;
            this.bPrzerwij.Visible = false;
            this.bPrzerwij.Click += new System.EventHandler(this.BPrzerwij_Click);
            // 
            // pDane
            // 
            this.pDane.Controls.Add(this.rLista);
            this.pDane.Controls.Add(this.rDaty);
            this.pDane.Controls.Add(this.rCalosc);
            this.pDane.Controls.Add(this.rOstatnie);
            this.pDane.Controls.Add(this.nOstatnie);
            this.pDane.Controls.Add(this.lOd);
            this.pDane.Controls.Add(this.dWyborDatyDo);
            this.pDane.Controls.Add(this.lDo);
            this.pDane.Controls.Add(this.dWyborDatyOd);
            this.pDane.Location = new System.Drawing.Point(27, 36);
            this.pDane.Name = "pDane";
            this.pDane.Size = new System.Drawing.Size(461, 117);
            this.pDane.TabIndex = 23;
            // 
            // rLista
            // 
            this.rLista.AutoSize = true;
            this.rLista.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.rLista.ForeColor = System.Drawing.Color.Yellow;
            this.rLista.Location = new System.Drawing.Point(3, 81);
            this.rLista.Name = "rLista";
            this.rLista.Size = new System.Drawing.Size(115, 20);
            this.rLista.TabIndex = 21;
            this.rLista.TabStop = true;
            this.rLista.Text = "według nazw";
            this.rLista.UseVisualStyleBackColor = true;
            // 
            // oknoLogowOdczyt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(562, 254);
            this.Controls.Add(this.pDane);
            this.Controls.Add(this.bPrzerwij);
            this.Controls.Add(this.lProcent);
            this.Controls.Add(this.bOdczytIWysylka);
            this.Controls.Add(this.bOdczytDoPliku);
            this.Name = "oknoLogowOdczyt";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.OknoLogowOdczyt_FormClosing);
            this.Load += new System.EventHandler(this.OknoLogowOdczyt_Load);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.bOdczytDoPliku, 0);
            this.Controls.SetChildIndex(this.bOdczytIWysylka, 0);
            this.Controls.SetChildIndex(this.lProcent, 0);
            this.Controls.SetChildIndex(this.bPrzerwij, 0);
            this.Controls.SetChildIndex(this.pDane, 0);
            ((System.ComponentModel.ISupportInitialize)(this.nOstatnie)).EndInit();
            this.pDane.ResumeLayout(false);
            this.pDane.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private blButton bOdczytIWysylka;
        private blButton bOdczytDoPliku;
        private mRadioButton rCalosc;
        private mRadioButton rDaty;
        private mRadioButton rOstatnie;
        private mLabel lOd;
        private mLabel lDo;
        private System.Windows.Forms.DateTimePicker dWyborDatyOd;
        private System.Windows.Forms.DateTimePicker dWyborDatyDo;
        private mNumericUpDown nOstatnie;
        private mLabel lProcent;
        private blButton bPrzerwij;
        private System.Windows.Forms.Panel pDane;
        private mRadioButton rLista;
    }
}

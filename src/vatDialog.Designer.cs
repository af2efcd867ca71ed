namespace ZALVATIA
{
	partial class vatDialog
	{
		private System.ComponentModel.IContainer components = null;
		#region Windows Form Designer generated code
		private mLabel labelStawkaA;
		private mLabel labelStawkaB;
		private mLabel labelStawkaC;
		private mLabel labelStawkaD;
		private mLabel labelStawkaE;
		private mLabel labelStawkaF;
		private mLabel labelStawkaG;
		private blButton bZapis;
		private blButton bZamknij;
		private System.Windows.Forms.ComboBox cStawkaA;
		private System.Windows.Forms.ComboBox cStawkaB;
		private System.Windows.Forms.ComboBox cStawkaC;
		private System.Windows.Forms.ComboBox cStawkaD;
		private System.Windows.Forms.ComboBox cStawkaE;
		private System.Windows.Forms.ComboBox cStawkaF;
		private System.Windows.Forms.ComboBox cStawkaG;
		private blButton bOdczyt;
		private blButton bZapisDoKasy;

		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
				components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.labelStawkaA = new mLabel();
			this.labelStawkaB = new mLabel();
			this.labelStawkaC = new mLabel();
			this.labelStawkaD = new mLabel();
			this.labelStawkaE = new mLabel();
			this.labelStawkaF = new mLabel();
			this.labelStawkaG = new mLabel();
			this.cStawkaA = new System.Windows.Forms.ComboBox();
			this.cStawkaB = new System.Windows.Forms.ComboBox();
			this.cStawkaC = new System.Windows.Forms.ComboBox();
			this.cStawkaD = new System.Windows.Forms.ComboBox();
			this.cStawkaE = new System.Windows.Forms.ComboBox();
			this.cStawkaF = new System.Windows.Forms.ComboBox();
			this.cStawkaG = new System.Windows.Forms.ComboBox();
			this.bZapis = new blButton();
			this.bZamknij = new blButton();
			this.bOdczyt = new blButton();
			this.bZapisDoKasy = new blButton();
			this.SuspendLayout();
			// 
			// labelStawkaA
			// 
			this.labelStawkaA.AutoSize = true;
			this.labelStawkaA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelStawkaA.ForeColor = System.Drawing.Color.Yellow;
			this.labelStawkaA.Location = new System.Drawing.Point(30, 48);
			this.labelStawkaA.Name = "labelStawkaA";
			this.labelStawkaA.Size = new System.Drawing.Size(72, 16);
			this.labelStawkaA.TabIndex = 3;
			this.labelStawkaA.Text = "Stawka A";
			// 
			// labelStawkaB
			// 
			this.labelStawkaB.AutoSize = true;
			this.labelStawkaB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelStawkaB.ForeColor = System.Drawing.Color.Yellow;
			this.labelStawkaB.Location = new System.Drawing.Point(30, 82);
			this.labelStawkaB.Name = "labelStawkaB";
			this.labelStawkaB.Size = new System.Drawing.Size(72, 16);
			this.labelStawkaB.TabIndex = 4;
			this.labelStawkaB.Text = "Stawka B";
			// 
			// labelStawkaC
			// 
			this.labelStawkaC.AutoSize = true;
			this.labelStawkaC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelStawkaC.ForeColor = System.Drawing.Color.Yellow;
			this.labelStawkaC.Location = new System.Drawing.Point(30, 116);
			this.labelStawkaC.Name = "labelStawkaC";
			this.labelStawkaC.Size = new System.Drawing.Size(72, 16);
			this.labelStawkaC.TabIndex = 5;
			this.labelStawkaC.Text = "Stawka C";
			// 
			// labelStawkaD
			// 
			this.labelStawkaD.AutoSize = true;
			this.labelStawkaD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelStawkaD.ForeColor = System.Drawing.Color.Yellow;
			this.labelStawkaD.Location = new System.Drawing.Point(30, 148);
			this.labelStawkaD.Name = "labelStawkaD";
			this.labelStawkaD.Size = new System.Drawing.Size(73, 16);
			this.labelStawkaD.TabIndex = 6;
			this.labelStawkaD.Text = "Stawka D";
			// 
			// labelStawkaE
			// 
			this.labelStawkaE.AutoSize = true;
			this.labelStawkaE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelStawkaE.ForeColor = System.Drawing.Color.Yellow;
			this.labelStawkaE.Location = new System.Drawing.Point(30, 186);
			this.labelStawkaE.Name = "labelStawkaE";
			this.labelStawkaE.Size = new System.Drawing.Size(72, 16);
			this.labelStawkaE.TabIndex = 7;
			this.labelStawkaE.Text = "Stawka E";
			// 
			// labelStawkaF
			// 
			this.labelStawkaF.AutoSize = true;
			this.labelStawkaF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelStawkaF.ForeColor = System.Drawing.Color.Yellow;
			this.labelStawkaF.Location = new System.Drawing.Point(30, 224);
			this.labelStawkaF.Name = "labelStawkaF";
			this.labelStawkaF.Size = new System.Drawing.Size(71, 16);
			this.labelStawkaF.TabIndex = 8;
			this.labelStawkaF.Text = "Stawka F";
			// 
			// labelStawkaG
			// 
			this.labelStawkaG.AutoSize = true;
			this.labelStawkaG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.labelStawkaG.ForeColor = System.Drawing.Color.Yellow;
			this.labelStawkaG.Location = new System.Drawing.Point(30, 257);
			this.labelStawkaG.Name = "labelStawkaG";
			this.labelStawkaG.Size = new System.Drawing.Size(73, 16);
			this.labelStawkaG.TabIndex = 9;
			this.labelStawkaG.Text = "Stawka G";
			// 
			// cStawkaA
			// 
			this.cStawkaA.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cStawkaA.BackColor = System.Drawing.Color.Black;
			this.cStawkaA.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cStawkaA.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cStawkaA.ForeColor = System.Drawing.Color.Yellow;
			this.cStawkaA.FormattingEnabled = true;
			this.cStawkaA.ItemHeight = 16;
			this.cStawkaA.Location = new System.Drawing.Point(149, 40);
			this.cStawkaA.MaxLength = 5;
			this.cStawkaA.Name = "cStawkaA";
			this.cStawkaA.Size = new System.Drawing.Size(121, 24);
			this.cStawkaA.TabIndex = 1;
			this.cStawkaA.SelectedIndexChanged += new System.EventHandler(this.cStawka_SelectedIndexChanged);
			this.cStawkaA.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cStawka_KeyPress);
			this.cStawkaA.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cStawka_KeyDown);
			// 
			// cStawkaB
			// 
			this.cStawkaB.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cStawkaB.BackColor = System.Drawing.Color.Black;
			this.cStawkaB.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cStawkaB.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cStawkaB.ForeColor = System.Drawing.Color.Yellow;
			this.cStawkaB.FormattingEnabled = true;
			this.cStawkaB.ItemHeight = 16;
			this.cStawkaB.Location = new System.Drawing.Point(149, 74);
			this.cStawkaB.MaxLength = 5;
			this.cStawkaB.Name = "cStawkaB";
			this.cStawkaB.Size = new System.Drawing.Size(121, 24);
			this.cStawkaB.TabIndex = 2;
			this.cStawkaB.SelectedIndexChanged += new System.EventHandler(this.cStawka_SelectedIndexChanged);
			this.cStawkaB.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cStawka_KeyPress);
			this.cStawkaB.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cStawka_KeyDown);
			// 
			// cStawkaC
			// 
			this.cStawkaC.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cStawkaC.BackColor = System.Drawing.Color.Black;
			this.cStawkaC.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cStawkaC.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cStawkaC.ForeColor = System.Drawing.Color.Yellow;
			this.cStawkaC.FormattingEnabled = true;
			this.cStawkaC.ItemHeight = 16;
			this.cStawkaC.Location = new System.Drawing.Point(149, 108);
			this.cStawkaC.MaxLength = 5;
			this.cStawkaC.Name = "cStawkaC";
			this.cStawkaC.Size = new System.Drawing.Size(121, 24);
			this.cStawkaC.TabIndex = 3;
			this.cStawkaC.SelectedIndexChanged += new System.EventHandler(this.cStawka_SelectedIndexChanged);
			this.cStawkaC.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cStawka_KeyPress);
			this.cStawkaC.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cStawka_KeyDown);
			// 
			// cStawkaD
			// 
			this.cStawkaD.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cStawkaD.BackColor = System.Drawing.Color.Black;
			this.cStawkaD.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cStawkaD.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cStawkaD.ForeColor = System.Drawing.Color.Yellow;
			this.cStawkaD.FormattingEnabled = true;
			this.cStawkaD.ItemHeight = 16;
			this.cStawkaD.Location = new System.Drawing.Point(149, 140);
			this.cStawkaD.MaxLength = 5;
			this.cStawkaD.Name = "cStawkaD";
			this.cStawkaD.Size = new System.Drawing.Size(121, 24);
			this.cStawkaD.TabIndex = 4;
			this.cStawkaD.SelectedIndexChanged += new System.EventHandler(this.cStawka_SelectedIndexChanged);
			this.cStawkaD.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cStawka_KeyPress);
			this.cStawkaD.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cStawka_KeyDown);
			// 
			// cStawkaE
			// 
			this.cStawkaE.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cStawkaE.BackColor = System.Drawing.Color.Black;
			this.cStawkaE.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cStawkaE.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cStawkaE.ForeColor = System.Drawing.Color.Yellow;
			this.cStawkaE.FormattingEnabled = true;
			this.cStawkaE.ItemHeight = 16;
			this.cStawkaE.Location = new System.Drawing.Point(149, 178);
			this.cStawkaE.MaxLength = 5;
			this.cStawkaE.Name = "cStawkaE";
			this.cStawkaE.Size = new System.Drawing.Size(121, 24);
			this.cStawkaE.TabIndex = 5;
			this.cStawkaE.SelectedIndexChanged += new System.EventHandler(this.cStawka_SelectedIndexChanged);
			this.cStawkaE.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cStawka_KeyPress);
			this.cStawkaE.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cStawka_KeyDown);
			// 
			// cStawkaF
			// 
			this.cStawkaF.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cStawkaF.BackColor = System.Drawing.Color.Black;
			this.cStawkaF.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cStawkaF.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cStawkaF.ForeColor = System.Drawing.Color.Yellow;
			this.cStawkaF.FormattingEnabled = true;
			this.cStawkaF.ItemHeight = 16;
			this.cStawkaF.Location = new System.Drawing.Point(149, 216);
			this.cStawkaF.MaxLength = 5;
			this.cStawkaF.Name = "cStawkaF";
			this.cStawkaF.Size = new System.Drawing.Size(121, 24);
			this.cStawkaF.TabIndex = 6;
			this.cStawkaF.SelectedIndexChanged += new System.EventHandler(this.cStawka_SelectedIndexChanged);
			this.cStawkaF.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cStawka_KeyPress);
			this.cStawkaF.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cStawka_KeyDown);
			// 
			// cStawkaG
			// 
			this.cStawkaG.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cStawkaG.BackColor = System.Drawing.Color.Black;
			this.cStawkaG.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cStawkaG.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cStawkaG.ForeColor = System.Drawing.Color.Yellow;
			this.cStawkaG.FormattingEnabled = true;
			this.cStawkaG.ItemHeight = 16;
			this.cStawkaG.Location = new System.Drawing.Point(149, 254);
			this.cStawkaG.MaxLength = 5;
			this.cStawkaG.Name = "cStawkaG";
			this.cStawkaG.Size = new System.Drawing.Size(121, 24);
			this.cStawkaG.TabIndex = 7;
			this.cStawkaG.SelectedIndexChanged += new System.EventHandler(this.cStawka_SelectedIndexChanged);
			this.cStawkaG.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cStawka_KeyPress);
			this.cStawkaG.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cStawka_KeyDown);
			// 
			// bZapis
			// 
			this.bZapis.AutoSize = true;
			this.bZapis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bZapis.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bZapis.ForeColor = System.Drawing.Color.Yellow;
			this.bZapis.Location = new System.Drawing.Point(175, 320);
			this.bZapis.Name = "bZapis";
			this.bZapis.Size = new System.Drawing.Size(95, 25);
			this.bZapis.TabIndex = 9;
			this.bZapis.Text = "&Zapis do pliku";
			this.bZapis.UseVisualStyleBackColor = false;
			this.bZapis.Click += new System.EventHandler(this.bZapis_Click);
			// 
			// bZamknij
			// 
			this.bZamknij.AutoSize = true;
			this.bZamknij.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bZamknij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bZamknij.ForeColor = System.Drawing.Color.Yellow;
			this.bZamknij.Location = new System.Drawing.Point(290, 1);
			this.bZamknij.Name = "bZamknij";
			this.bZamknij.Size = new System.Drawing.Size(26, 25);
			this.bZamknij.TabIndex = 10;
			this.bZamknij.Text = "&X";
			this.bZamknij.UseVisualStyleBackColor = false;
			// 
			// bOdczyt
			// 
			this.bOdczyt.AutoSize = true;
			this.bOdczyt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bOdczyt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bOdczyt.ForeColor = System.Drawing.Color.Yellow;
			this.bOdczyt.Location = new System.Drawing.Point(24, 291);
			this.bOdczyt.Name = "bOdczyt";
			this.bOdczyt.Size = new System.Drawing.Size(95, 25);
			this.bOdczyt.TabIndex = 11;
			this.bOdczyt.Text = "&Odczyt z kasy";
			this.bOdczyt.UseVisualStyleBackColor = false;
			this.bOdczyt.Click += new System.EventHandler(this.bOdczyt_Click);
			// 
			// bZapisDoKasy
			// 
			this.bZapisDoKasy.AutoSize = true;
			this.bZapisDoKasy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bZapisDoKasy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bZapisDoKasy.ForeColor = System.Drawing.Color.Yellow;
			this.bZapisDoKasy.Location = new System.Drawing.Point(24, 320);
			this.bZapisDoKasy.Name = "bZapisDoKasy";
			this.bZapisDoKasy.Size = new System.Drawing.Size(95, 25);
			this.bZapisDoKasy.TabIndex = 12;
			this.bZapisDoKasy.Text = "Z&apis do kasy";
			this.bZapisDoKasy.UseVisualStyleBackColor = false;
			this.bZapisDoKasy.Click += new System.EventHandler(this.bZapisDoKasy_Click);
			// 
			// vatDialog
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Inherit;
			this.CancelButton = this.bZamknij;
			this.ClientSize = new System.Drawing.Size(317, 355);
			this.Controls.Add(this.bZapisDoKasy);
			this.Controls.Add(this.bOdczyt);
			this.Controls.Add(this.cStawkaG);
			this.Controls.Add(this.cStawkaF);
			this.Controls.Add(this.cStawkaE);
			this.Controls.Add(this.cStawkaD);
			this.Controls.Add(this.cStawkaC);
			this.Controls.Add(this.cStawkaB);
			this.Controls.Add(this.cStawkaA);
			this.Controls.Add(this.bZamknij);
			this.Controls.Add(this.bZapis);
			this.Controls.Add(this.labelStawkaG);
			this.Controls.Add(this.labelStawkaF);
			this.Controls.Add(this.labelStawkaE);
			this.Controls.Add(this.labelStawkaD);
			this.Controls.Add(this.labelStawkaC);
			this.Controls.Add(this.labelStawkaB);
			this.Controls.Add(this.labelStawkaA);
			this.Name = "vatDialog";
			this.Opacity = 0.95D;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.vatDialog_Load);
			this.Controls.SetChildIndex(this.pClose, 0);
			this.Controls.SetChildIndex(this.pMax, 0);
			this.Controls.SetChildIndex(this.pMin, 0);
			this.Controls.SetChildIndex(this.labelStawkaA, 0);
			this.Controls.SetChildIndex(this.labelStawkaB, 0);
			this.Controls.SetChildIndex(this.labelStawkaC, 0);
			this.Controls.SetChildIndex(this.labelStawkaD, 0);
			this.Controls.SetChildIndex(this.labelStawkaE, 0);
			this.Controls.SetChildIndex(this.labelStawkaF, 0);
			this.Controls.SetChildIndex(this.labelStawkaG, 0);
			this.Controls.SetChildIndex(this.bZapis, 0);
			this.Controls.SetChildIndex(this.bZamknij, 0);
			this.Controls.SetChildIndex(this.cStawkaA, 0);
			this.Controls.SetChildIndex(this.cStawkaB, 0);
			this.Controls.SetChildIndex(this.cStawkaC, 0);
			this.Controls.SetChildIndex(this.cStawkaD, 0);
			this.Controls.SetChildIndex(this.cStawkaE, 0);
			this.Controls.SetChildIndex(this.cStawkaF, 0);
			this.Controls.SetChildIndex(this.cStawkaG, 0);
			this.Controls.SetChildIndex(this.bOdczyt, 0);
			this.Controls.SetChildIndex(this.bZapisDoKasy, 0);
			this.ResumeLayout(false);
			this.PerformLayout();
		}


		#endregion
	}
}

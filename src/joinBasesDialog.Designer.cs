namespace ZALVATIA {
	partial class joinBasesDialog {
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
			this.lOdczytanychTowarow = new ZALVATIA.mLabel();
			this.lWstawOdPLU = new ZALVATIA.mLabel();
			this.nWstawDane = new ZALVATIA.mNumericUpDown();
			this.lNazwy = new ZALVATIA.mLabel();
			this.cPowtorzoneNazwy = new ZALVATIA.mComboBox();
			this.cPowtorzoneKody = new ZALVATIA.mComboBox();
			this.lPowtorzoneKody = new ZALVATIA.mLabel();
			this.bOK = new ZALVATIA.blButton();
			this.bAnuluj = new ZALVATIA.blButton();
			((System.ComponentModel.ISupportInitialize)(this.nWstawDane)).BeginInit();
			this.SuspendLayout();
			// 
			// pClose
			// 
			this.pClose.Location = new System.Drawing.Point(462, 1);
			// 
			// pMax
			// 
			this.pMax.Location = new System.Drawing.Point(434, 1);
			// 
			// pMin
			// 
			this.pMin.Location = new System.Drawing.Point(406, 1);
			// 
			// lOdczytanychTowarow
			// 
			this.lOdczytanychTowarow.AutoSize = true;
			this.lOdczytanychTowarow.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lOdczytanychTowarow.ForeColor = System.Drawing.Color.Yellow;
			this.lOdczytanychTowarow.Location = new System.Drawing.Point(31, 35);
			this.lOdczytanychTowarow.Name = "lOdczytanychTowarow";
			this.lOdczytanychTowarow.Size = new System.Drawing.Size(67, 16);
			this.lOdczytanychTowarow.TabIndex = 3;
			this.lOdczytanychTowarow.Text = "mLabel1";
			// 
			// lWstawOdPLU
			// 
			this.lWstawOdPLU.AutoSize = true;
			this.lWstawOdPLU.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lWstawOdPLU.ForeColor = System.Drawing.Color.Yellow;
			this.lWstawOdPLU.Location = new System.Drawing.Point(33, 77);
			this.lWstawOdPLU.Name = "lWstawOdPLU";
			this.lWstawOdPLU.Size = new System.Drawing.Size(228, 16);
			this.lWstawOdPLU.TabIndex = 4;
			this.lWstawOdPLU.Text = "Wstaw dane zaczynając od PLU";
			// 
			// nWstawDane
			// 
			this.nWstawDane.BackColor = System.Drawing.Color.Black;
			this.nWstawDane.ForeColor = System.Drawing.Color.Yellow;
			this.nWstawDane.Location = new System.Drawing.Point(307, 74);
			this.nWstawDane.Maximum = new decimal(new int[] {
            99999,
            0,
            0,
            0});
			this.nWstawDane.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
			this.nWstawDane.Name = "nWstawDane";
			this.nWstawDane.Size = new System.Drawing.Size(93, 20);
			this.nWstawDane.TabIndex = 5;
			this.nWstawDane.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
			this.nWstawDane.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// lNazwy
			// 
			this.lNazwy.AutoSize = true;
			this.lNazwy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lNazwy.ForeColor = System.Drawing.Color.Yellow;
			this.lNazwy.Location = new System.Drawing.Point(33, 106);
			this.lNazwy.Name = "lNazwy";
			this.lNazwy.Size = new System.Drawing.Size(134, 16);
			this.lNazwy.TabIndex = 6;
			this.lNazwy.Text = "Powtórzone nazwy";
			// 
			// cPowtorzoneNazwy
			// 
			this.cPowtorzoneNazwy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cPowtorzoneNazwy.BackColor = System.Drawing.Color.Black;
			this.cPowtorzoneNazwy.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cPowtorzoneNazwy.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cPowtorzoneNazwy.ForeColor = System.Drawing.Color.Yellow;
			this.cPowtorzoneNazwy.FormattingEnabled = true;
			this.cPowtorzoneNazwy.ItemHeight = 16;
			this.cPowtorzoneNazwy.Location = new System.Drawing.Point(307, 100);
			this.cPowtorzoneNazwy.Name = "cPowtorzoneNazwy";
			this.cPowtorzoneNazwy.Size = new System.Drawing.Size(167, 24);
			this.cPowtorzoneNazwy.TabIndex = 7;
			// 
			// cPowtorzoneKody
			// 
			this.cPowtorzoneKody.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.cPowtorzoneKody.BackColor = System.Drawing.Color.Black;
			this.cPowtorzoneKody.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
			this.cPowtorzoneKody.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.cPowtorzoneKody.ForeColor = System.Drawing.Color.Yellow;
			this.cPowtorzoneKody.FormattingEnabled = true;
			this.cPowtorzoneKody.ItemHeight = 16;
			this.cPowtorzoneKody.Location = new System.Drawing.Point(307, 130);
			this.cPowtorzoneKody.Name = "cPowtorzoneKody";
			this.cPowtorzoneKody.Size = new System.Drawing.Size(167, 24);
			this.cPowtorzoneKody.TabIndex = 9;
			// 
			// lPowtorzoneKody
			// 
			this.lPowtorzoneKody.AutoSize = true;
			this.lPowtorzoneKody.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.lPowtorzoneKody.ForeColor = System.Drawing.Color.Yellow;
			this.lPowtorzoneKody.Location = new System.Drawing.Point(33, 136);
			this.lPowtorzoneKody.Name = "lPowtorzoneKody";
			this.lPowtorzoneKody.Size = new System.Drawing.Size(134, 16);
			this.lPowtorzoneKody.TabIndex = 8;
			this.lPowtorzoneKody.Text = "Powtórzone nazwy";
			// 
			// bOK
			// 
			this.bOK.AutoSize = true;
			this.bOK.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bOK.DialogResult = System.Windows.Forms.DialogResult.OK;
			this.bOK.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bOK.ForeColor = System.Drawing.Color.Yellow;
			this.bOK.Location = new System.Drawing.Point(85, 185);
			this.bOK.Name = "bOK";
			this.bOK.Size = new System.Drawing.Size(75, 25);
			this.bOK.TabIndex = 10;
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
			this.bAnuluj.Location = new System.Drawing.Point(307, 185);
			this.bAnuluj.Name = "bAnuluj";
			this.bAnuluj.Size = new System.Drawing.Size(75, 25);
			this.bAnuluj.TabIndex = 11;
			this.bAnuluj.Text = "&Anuluj";
			this.bAnuluj.UseVisualStyleBackColor = false;
			// 
			// joinBasesDialog
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(486, 231);
			this.Controls.Add(this.bAnuluj);
			this.Controls.Add(this.bOK);
			this.Controls.Add(this.cPowtorzoneKody);
			this.Controls.Add(this.lPowtorzoneKody);
			this.Controls.Add(this.cPowtorzoneNazwy);
			this.Controls.Add(this.lNazwy);
			this.Controls.Add(this.nWstawDane);
			this.Controls.Add(this.lWstawOdPLU);
			this.Controls.Add(this.lOdczytanychTowarow);
			this.Name = "joinBasesDialog";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.joinBasesDialog_Load);
			this.Controls.SetChildIndex(this.pClose, 0);
			this.Controls.SetChildIndex(this.pMax, 0);
			this.Controls.SetChildIndex(this.pMin, 0);
			this.Controls.SetChildIndex(this.lOdczytanychTowarow, 0);
			this.Controls.SetChildIndex(this.lWstawOdPLU, 0);
			this.Controls.SetChildIndex(this.nWstawDane, 0);
			this.Controls.SetChildIndex(this.lNazwy, 0);
			this.Controls.SetChildIndex(this.cPowtorzoneNazwy, 0);
			this.Controls.SetChildIndex(this.lPowtorzoneKody, 0);
			this.Controls.SetChildIndex(this.cPowtorzoneKody, 0);
			this.Controls.SetChildIndex(this.bOK, 0);
			this.Controls.SetChildIndex(this.bAnuluj, 0);
			((System.ComponentModel.ISupportInitialize)(this.nWstawDane)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion

		private mLabel lOdczytanychTowarow;
		private mLabel lWstawOdPLU;
		private mNumericUpDown nWstawDane;
		private mLabel lNazwy;
		private mComboBox cPowtorzoneNazwy;
		private mComboBox cPowtorzoneKody;
		private mLabel lPowtorzoneKody;
		private blButton bOK;
		private blButton bAnuluj;
	}
}

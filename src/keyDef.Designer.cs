namespace ZALVATIA {
	partial class keyDef {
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

		#region Kod wygenerowany przez Projektanta składników

		/// <summary>
		/// Metoda wymagana do obsługi projektanta — nie należy modyfikować
		/// jej zawartości w edytorze kodu.
		/// </summary>
		private void InitializeComponent() {
			this.button = new System.Windows.Forms.Button();
			this.lewyNapis = new System.Windows.Forms.Label();
			this.prawyNapis = new System.Windows.Forms.Label();
			this.srodkowyNapis = new System.Windows.Forms.Label();
			this.SuspendLayout();
			// 
			// button
			// 
			this.button.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.button.BackColor = System.Drawing.SystemColors.ControlDarkDark;
			this.button.ForeColor = System.Drawing.Color.White;
			this.button.Location = new System.Drawing.Point(6, 3);
			this.button.Name = "button";
			this.button.Size = new System.Drawing.Size(71, 68);
			this.button.TabIndex = 0;
			this.button.Text = "F1";
			this.button.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.button.UseVisualStyleBackColor = false;
			this.button.Enter += new System.EventHandler(this.button_Enter);
			this.button.Leave += new System.EventHandler(this.keyDef_Leave);
			this.button.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
			// 
			// lewyNapis
			// 
			this.lewyNapis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
			this.lewyNapis.AutoSize = true;
			this.lewyNapis.ForeColor = System.Drawing.Color.White;
			this.lewyNapis.Location = new System.Drawing.Point(10, 50);
			this.lewyNapis.Name = "lewyNapis";
			this.lewyNapis.Size = new System.Drawing.Size(14, 13);
			this.lewyNapis.TabIndex = 1;
			this.lewyNapis.Text = "A";
			this.lewyNapis.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// prawyNapis
			// 
			this.prawyNapis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
			this.prawyNapis.AutoSize = true;
			this.prawyNapis.ForeColor = System.Drawing.Color.White;
			this.prawyNapis.Location = new System.Drawing.Point(55, 50);
			this.prawyNapis.Name = "prawyNapis";
			this.prawyNapis.Size = new System.Drawing.Size(15, 13);
			this.prawyNapis.TabIndex = 2;
			this.prawyNapis.Text = "Ą";
			this.prawyNapis.TextAlign = System.Drawing.ContentAlignment.BottomLeft;
			// 
			// srodkowyNapis
			// 
			this.srodkowyNapis.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
			this.srodkowyNapis.AutoSize = true;
			this.srodkowyNapis.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
			this.srodkowyNapis.ForeColor = System.Drawing.Color.White;
			this.srodkowyNapis.Location = new System.Drawing.Point(32, 23);
			this.srodkowyNapis.Name = "srodkowyNapis";
			this.srodkowyNapis.Size = new System.Drawing.Size(15, 16);
			this.srodkowyNapis.TabIndex = 3;
			this.srodkowyNapis.Text = "X";
			this.srodkowyNapis.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
			// 
			// keyDef
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.srodkowyNapis);
			this.Controls.Add(this.prawyNapis);
			this.Controls.Add(this.lewyNapis);
			this.Controls.Add(this.button);
			this.Name = "keyDef";
			this.Size = new System.Drawing.Size(80, 76);
			this.Leave += new System.EventHandler(this.keyDef_Leave);
			this.ResumeLayout(false);
			this.PerformLayout();

		}

		#endregion
	}
}

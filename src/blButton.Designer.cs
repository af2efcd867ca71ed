namespace ZALVATIA {
    partial class blButton {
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

        #region Kod generowany przez Projektanta składników

        /// <summary> 
        /// Metoda wymagana do obsługi projektanta — nie należy modyfikować 
        /// jej zawartości w edytorze kodu.
        /// </summary>
        private void InitializeComponent() {
            this.SuspendLayout();
            // 
            // blButton
            // 
            this.AutoSize = true;
            this.BackColor = System.Drawing.Color.Gray;
            this.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.UseVisualStyleBackColor = false;
            this.EnabledChanged += new System.EventHandler(this.blButton_EnabledChanged);
            this.Click += new System.EventHandler(this.mClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.blButton_MouseDown);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.blButton_MouseUp);
            this.ResumeLayout(false);

        }

        #endregion
    }
}

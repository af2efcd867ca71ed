namespace ZALVATIA
{
    partial class poleIP
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if(disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Kod generowany przez Projektanta składników

        private void InitializeComponent()
        {
            this.SuspendLayout();
            // 
            // poleIP
            // 
            this.InsertKeyMode = System.Windows.Forms.InsertKeyMode.Overwrite;
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.poleIP_KeyDown);
            this.Leave += new System.EventHandler(this.poleIP_Leave);
            this.ResumeLayout(false);

        }
        #endregion
    }
}

/*
 * A numeric up-down in the shared back and fore colours. When the user leaves it with an empty
 * text box, it writes Value back into the text.
 */
using System;
using System.Windows.Forms;

namespace ZALVATIA
{
    public class mNumericUpDown : NumericUpDown
    {
        private System.ComponentModel.IContainer components = null;

        public mNumericUpDown()
        {
            InitializeComponent();
            BackColor = constants.mBackColor;
            ForeColor = constants.mForeColor;
            this.SetStyle(ControlStyles.UserPaint, true);
            }

        private void mNumericUpDown_Paint(object sender, PaintEventArgs e)
        {
        }

        private void mNumericUpDown_Leave(object sender, EventArgs e)
        {
            // A cleared text box would otherwise stay blank; writing Value back shows the number
            // the control still holds.
            if (Text == "")
                Text = Value.ToString();
        }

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
            ((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
            this.SuspendLayout();
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.mNumericUpDown_Paint);
            this.Leave += new System.EventHandler(this.mNumericUpDown_Leave);
            ((System.ComponentModel.ISupportInitialize)(this)).EndInit();
            this.ResumeLayout(false);
        }
    }
}

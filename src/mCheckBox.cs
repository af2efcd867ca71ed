/*
 * A bold check box in the shared foreground colour that exposes its checked state as the strings
 * "0" and "1" through getValue and setValue. It skips its own background painting. When it has
 * focus and no caption, its Paint handler draws a small outline to show the focus.
 */
using System.Windows.Forms;
using System.Drawing;

namespace ZALVATIA
{
    public class mCheckBox : CheckBox
    {
        private System.ComponentModel.IContainer components = null;

        public mCheckBox()
        {
            InitializeComponent();

            this.ForeColor = constants.mForeColor;
        }

        public mCheckBox(string text)
            : this()
        {
            Text = text;
        }

        protected override CreateParams CreateParams
        {
            get
            {
                CreateParams cp = base.CreateParams;
                // ORs one extra extended-style bit into the base window styles and keeps the
                // others set.
                cp.ExStyle |= 0x00000020;
                return cp;
            }
        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
        }

        void mCheckBox_Paint(object sender, PaintEventArgs e)
        {
            Graphics g = e.Graphics;
            Rectangle r = e.ClipRectangle;

            // The 11 by 16 outline is drawn at the clip origin only when the box is focused and
            // has an empty caption.
            if (Focused && Text == "")
                g.DrawRectangle(Pens.LightYellow, new Rectangle(r.X, r.Y, 11, 16));
        }

        public string getValue()
        {
            if (!Checked) return "0";
            return "1";
        }

        public void setValue(string s)
        {
            // Any string other than exactly "1", null included, unchecks the box.
            Checked = (s == "1");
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
            this.SuspendLayout();
            this.AutoSize = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.mCheckBox_Paint);
            this.ResumeLayout(false);
        }
    }
}

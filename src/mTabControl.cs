/*
 * A flat-button tab control whose tab headers are drawn by its DrawItem handler. Each tab and its
 * page get the shared dark background. Tab text is centred in the menu colour, or in the main
 * foreground colour for the selected tab.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZALVATIA
{
    public class mTabControl : TabControl 
    {
        private System.ComponentModel.IContainer components = null;

        public mTabControl()
        {
            InitializeComponent();
        }

        void mTabControl_DrawItem(object sender, DrawItemEventArgs e)
        {
            TabPage tp = TabPages[e.Index];
            tp.BackColor = constants.dBackColor;
            Rectangle rc = GetTabRect(e.Index);
            SolidBrush b = new SolidBrush(constants.dBackColor);
            SolidBrush ft = new SolidBrush(constants.menuForeColor);
            StringFormat sf = new StringFormat();
            sf.Alignment = StringAlignment.Center;
            sf.LineAlignment = StringAlignment.Center;
            // For the selected tab the text colour changes and the rectangle grows by one pixel on
            // each side, so a 60 by 20 tab becomes 62 by 22, starting one pixel up and to the
            // left.
            if ( Convert.ToBoolean(e.State & DrawItemState.Selected)  )
            {
                b.Color = constants.dBackColor;
                ft.Color = constants.mForeColor;
                rc.Inflate(1, 1);
            }

            e.Graphics.FillRectangle(b, rc);
            e.Graphics.DrawString(tp.Text, e.Font, ft, rc, sf);
            // Both brushes are created anew on each DrawItem call and released here once the tab
            // is drawn.
            b.Dispose();
            ft.Dispose();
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
            this.Appearance = System.Windows.Forms.TabAppearance.FlatButtons;
            this.DrawMode = System.Windows.Forms.TabDrawMode.OwnerDrawFixed;
            this.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.mTabControl_DrawItem);
            this.ResumeLayout(false);
        }
    }
}

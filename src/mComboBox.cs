/*
 * A drop-down list combo box that paints itself in yellow on black, or in grey when disabled: a
 * border, the current text and a triangle arrow. Because the control owns its painting, its
 * selection, text, style, leave and drop-down-close handlers all call Invalidate(true), so the
 * custom image is redrawn after each change. A Layout handler selects the first item once items
 * exist and nothing is selected.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZALVATIA
{
    public class mComboBox : ComboBox
    {
        private System.ComponentModel.IContainer components = null;

        public mComboBox()
        {
            InitializeComponent();

            // UserPaint sends drawing to the OnPaint and OnPaintBackground overrides below instead
            // of the native control.
            this.SetStyle(ControlStyles.UserPaint, true);
            BackColor = Color.Black;
            ForeColor = Color.Yellow;
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            Rectangle r = e.ClipRectangle;
            // Four points trace a downward triangle, and the last repeats the first to close it;
            // with r.Right = 120 the corners are (100,5) and (112,5) with the tip at (106,14).
            Point[] p = new Point[4];
            p[0] = new Point(r.Right - 20, 5);
            p[1] = new Point(r.Right - 8, 5);
            p[2] = new Point(r.Right - 14, 14);
            p[3] = p[0];
            Graphics g = e.Graphics;
            if (Enabled)
            {
                g.DrawRectangle(Pens.Yellow, new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1));
                // The text starts at a fixed (1,3) offset from the control origin, not from the
                // clip rectangle.
                g.DrawString(Text, Font, Brushes.Yellow, new PointF(1, 3));
                g.DrawLines(Pens.Yellow, p);
            }
            else
            {
                g.DrawRectangle(Pens.Gray, new Rectangle(r.X, r.Y, r.Width - 1, r.Height - 1));
                g.DrawString(Text, Font, Brushes.Gray, new PointF(1, 3));
                g.DrawLines(Pens.Gray, p);
            }

        }

        protected override void OnPaintBackground(PaintEventArgs e)
        {
            base.OnPaintBackground(e);
            Rectangle rc = e.ClipRectangle;
            e.Graphics.FillRectangle(new SolidBrush(BackColor), rc);
        }

        void mComboBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Passing true also invalidates child controls, which forces a full repaint of the
            // custom image after the selection moves.
            Invalidate(true);
        }

        void mComboBox_TextChanged(object sender, EventArgs e)
        {
            Invalidate(true);
        }

        void mComboBox_SelectedValueChanged(object sender, EventArgs e)
        {
            Invalidate(true);
        }

        void mComboBox_MouseMove(object sender, MouseEventArgs e)
        {
        }

        void mComboBox_DropDownStyleChanged(object sender, EventArgs e)
        {
            Invalidate(true);
        }

        void mComboBox_DrawItem(object sender, DrawItemEventArgs e)
        {

        }

        void mComboBox_Leave(object sender, EventArgs e)
        {
            Invalidate(true);
        }

        void mComboBox_DropDownClosed(object sender, EventArgs e)
        {
            Invalidate(true);
        }

        /// <summary>
        /// after adding items to an owner mComboBox, set the first 
        /// item as selected (by default)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        void mComboBox_Layout(object sender, LayoutEventArgs e)
        {
            // This only fills an empty selection, so an item already selected before layout is
            // kept.
            if (Items.Count > 0 && SelectedItem == null)
                SelectedItem = Items[0];
            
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
            this.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.ItemHeight = 16;
            this.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.mComboBox_DrawItem);
            this.SelectedIndexChanged += new System.EventHandler(this.mComboBox_SelectedIndexChanged);
            this.DropDownStyleChanged += new System.EventHandler(this.mComboBox_DropDownStyleChanged);
            this.DropDownClosed += new System.EventHandler(this.mComboBox_DropDownClosed);
            this.SelectedValueChanged += new System.EventHandler(this.mComboBox_SelectedValueChanged);
            this.TextChanged += new System.EventHandler(this.mComboBox_TextChanged);
            this.Layout += new System.Windows.Forms.LayoutEventHandler(this.mComboBox_Layout);
            this.Leave += new System.EventHandler(this.mComboBox_Leave);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.mComboBox_MouseMove);
            this.ResumeLayout(false);
        }
    }
}

/*
 * Turns a form into a window with its own title strip, tBHeight pixels high and drawn by
 * malujTytul from tytul. The strip is redrawn on Paint, on Resize and by setTitle, and
 * flashTitleBar briefly recolours it. Three buttons at the top right minimise, toggle maximise or
 * close the window, and their tooltips come from Lang.ustawTekst. Pressing and dragging inside the
 * strip moves the window while it is in Normal state. Double-clicking the strip toggles maximise
 * on sizable windows. Resize records the last non-minimised state in ws, which pokaz later
 * restores.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Threading;
using System.Windows.Forms;

namespace ZALVATIA
{
    public class Okno : Form
    {
        string tytul = "";  // title
        /// <summary>
        /// Holds the last state other than Minimized, saved in Okno_Resize; until the first such
        /// resize it holds the enum default, Normal.
        /// </summary>
        private FormWindowState ws;

        /// <summary>
        /// Drag state: formMove is set in Okno_MouseDown and cleared in Okno_MouseUp; mp is the
        /// screen cursor position and loc the form location at the press.
        /// </summary>
        private bool formMove;
        private Point mp;
        private Point loc;
        public const Int32 tBHeight = 25; //title bar height
        #region windowsDesigner
        private IContainer components;
        private ToolTip toolTip;
        /// <summary>
        /// Protected so derived forms can move, hide or relabel the buttons.
        /// </summary>
        protected Button pClose;
        protected Button pMax;
        protected Button pMin;
        #endregion

        public Okno()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Buttons are 22 wide and placed right to left with 3-pixel gaps. If
        /// ClientSize.Width is 580, close sits at 552, maximise at 527 and minimise at 502.
        /// </summary>
        public Okno(String t, Boolean pMinVis, Boolean pMaxVis, Boolean pCloseVis, Boolean sizeable)
            : this()
        {
            this.tytul = t;
            int rightBound = this.ClientSize.Width;
            int topBound = this.Location.Y + 1;
            this.pClose.Location = new Point(rightBound - pClose.Size.Width - 6, topBound);
            this.pMax.Location = new Point(rightBound - 2 * pClose.Size.Width - 9, topBound);
            this.pMin.Location = new Point(rightBound - 3 * pClose.Size.Width - 12, topBound);
            // Without a sizable border, Okno_MouseDoubleClick will not toggle maximise.
            if (!sizeable)
            {
                this.FormBorderStyle = FormBorderStyle.Fixed3D;
            }
            this.pMin.Visible = pMinVis;
            this.pMax.Visible = pMaxVis;
            this.pClose.Visible = pCloseVis;
            this.BackColor = constants.dBackColor;
            // Replaces the AutoScaleMode.None set in InitializeComponent with DPI scaling against
            // a 96 DPI base.
            this.AutoScaleDimensions = new SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }
        /// <summary>
        /// The maximise tooltip key depends on the current state: the key ending in 2 is used while
        /// maximised, the plain key otherwise.
        /// </summary>
        protected void setToolTips()
        {
            toolTip.SetToolTip(this.pMin, Lang.ustawTekst("windowMinimizeButtonToolTip"));
            if (this.WindowState == FormWindowState.Maximized)
            {
                toolTip.SetToolTip(this.pMax, Lang.ustawTekst("windowMaximizeButtonToolTip2"));
            }
            else
            {
                toolTip.SetToolTip(this.pMax, Lang.ustawTekst("windowMaximizeButtonToolTip"));
            }
            toolTip.SetToolTip(this.pClose, Lang.ustawTekst("windowCloseButtonToolTip"));
        }

        /// <summary>
        /// Draws at once through CreateGraphics; later Paint events redraw from the stored tytul,
        /// so the new title persists.
        /// </summary>
        public void setTitle(String tytul)
        {
            this.tytul = tytul;
            this.malujTytul(this.CreateGraphics());
        }

        /// <summary> This function flashes the title bar three times.
        /// 
        /// </summary>
        public void flashTitleBar()
        {
            // Each pass sleeps twice for 300 ms on the calling thread, so the three passes hold it
            // for about 1.8 seconds before the title is redrawn.
            Graphics g = this.CreateGraphics(); 
            for (int i = 0; i < 3; i++)
            {
               g.FillRectangle(new SolidBrush(Color.Sienna), new Rectangle(0, 0, this.Size.Width, tBHeight)); 
               
               Thread.Sleep(300);
               g.FillRectangle(new SolidBrush(constants.mBackColor),
                                new Rectangle(0, 0, this.Size.Width, Okno.tBHeight));
               
               Thread.Sleep(300);
            }
            malujTytul(g);
        }
        /// <summary>
        /// Same right-to-left layout as the constructor but with 3-pixel offsets and a fixed top of
        /// 1: at ClientSize.Width 580, close goes to 555, maximise to 530 and minimise to 505.
        /// </summary>
        protected void setButtons(Boolean pMinVis, Boolean pMaxVis, Boolean pCloseVis)
        {
            int rightBound = this.ClientSize.Width;
            int topBound = 1;
            this.pClose.Location = new Point(rightBound - pClose.Size.Width - 3, topBound);
            this.pMax.Location = new Point(rightBound - 2 * pClose.Size.Width - 6, topBound);
            this.pMin.Location = new Point(rightBound - 3 * pClose.Size.Width - 9, topBound);
            this.pMin.Visible = pMinVis;
            this.pMax.Visible = pMaxVis;
            this.pClose.Visible = pCloseVis;
        }
        protected void zamknij()
        {
            // Activating the owner first gives focus back to it when this window closes.
            if (this.Owner != null)
            {
                this.Owner.Activate();
            }
            this.Close();
        }
        #region Buttons

        private void pClose_Click(object sender, EventArgs e)
        {
            this.zamknij();
           }

        private void pMin_Click(object sender, EventArgs e)
        {
            this.WindowState = FormWindowState.Minimized;
        }
        private void pMax_Click(object sender, EventArgs e)
        {
            // Keeps the tooltip in step with the new state; Okno_MouseDoubleClick also calls this
            // with null event args, which it never reads.
            if (this.WindowState == FormWindowState.Maximized)
            {
                this.WindowState = FormWindowState.Normal;
                toolTip.SetToolTip(this.pMax, Lang.ustawTekst("windowMaximizeButtonToolTip"));
            }
            else
            {
                this.WindowState = FormWindowState.Maximized;
                toolTip.SetToolTip(this.pMax, Lang.ustawTekst("windowMaximizeButtonToolTip2"));
            }
        }
#endregion

        private void malujTytul(Graphics drawHere)
        {
            
            // Clears the full-width strip first so a shorter new title leaves no old text behind.
            drawHere.FillRectangle(new SolidBrush(constants.mBackColor),
                                    new Rectangle(0, 0, this.Size.Width, Okno.tBHeight));

            Font titleF = new Font("Courier New", 11, FontStyle.Bold | FontStyle.Italic);
            Brush titleB = new SolidBrush(constants.mForeColor);
            // Centres the text: Size.Width 580 and a measured width of 200 give dx 190; text wider
            // than the form gives a negative dx and is cut at both edges.
            int dx = (int)((this.Size.Width - drawHere.MeasureString(this.tytul, titleF).Width) / 2);
            drawHere.DrawString(this.tytul, titleF, titleB, new Point(dx, 2),
                                 StringFormat.GenericDefault);

            drawHere.Flush();

        }

        private void Okno_Resize(object sender, EventArgs e)
        {
           // Minimising is not recorded, so pokaz restores Normal or Maximized, whichever the
           // window had before it was minimised.
           if (this.WindowState != FormWindowState.Minimized)
            {
                this.ws = this.WindowState;
               this.malujTytul(this.CreateGraphics());
            }
        }
        protected void pokaz()
        {
            // Restores the saved state and brings the window to the front.
            this.WindowState = this.ws;
            this.Activate();
        }
        private void Okno_Paint(object sender, PaintEventArgs e)
        {
             this.malujTytul(e.Graphics);
        }
        #region FormMovement


        private void Okno_MouseDown(object sender, MouseEventArgs e)
        {
            // A drag starts only in Normal state and only for a press in the top tBHeight pixels
            // of the client area.
            if (this.WindowState != FormWindowState.Normal) return;
            if (e.Location.X >= this.Size.Width) return;
            if (e.Location.Y >= Okno.tBHeight) return;
            formMove = true;
            // MousePosition is in screen coordinates, so the drag offset stays correct while the
            // form itself moves.
            mp = MousePosition;
            loc = Location;
        }

        private void Okno_MouseUp(object sender, MouseEventArgs e)
        {
            formMove = false;
        }

        private void Okno_MouseMove(object sender, MouseEventArgs e)
        {
            if (!formMove) return;
            // New location = start location + cursor travel: loc (100,50), mp (300,60) and cursor
            // (320,65) give (120,55).
            Location = new Point(loc.X + MousePosition.X - mp.X, loc.Y + MousePosition.Y - mp.Y);
            
        }
#endregion
        private void Okno_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Applies the same title-strip test as Okno_MouseDown, but in any window state, so a
            // maximised window can be restored this way.
            if (e.Location.X >= this.Size.Width) return;
            if (e.Location.Y >= Okno.tBHeight) return;
            // window must be sizable
            if (this.FormBorderStyle == FormBorderStyle.SizableToolWindow || this.FormBorderStyle == FormBorderStyle.Sizable)
                this.pMax_Click(sender, null);
        }

        private void Okno_Shown(object sender, EventArgs e)
        {
            // The designer gives pMax no tooltip, so one matching the initial state is set when
            // the window is first shown.
            if (this.WindowState == FormWindowState.Maximized)
            {
                toolTip.SetToolTip(this.pMax, Lang.ustawTekst("windowMaximizeButtonToolTip2"));
            }
            else
            {
                toolTip.SetToolTip(this.pMax, Lang.ustawTekst("windowMaximizeButtonToolTip"));
            }
        }
        #region Windows Form Designer generated code

        protected override void Dispose(bool disposing)
        {
            // components owns toolTip, so disposing it releases the tooltip too.
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }


        /// <summary>
        /// Buttons are anchored Top|Right so they stay at the right edge on resize; the system
        /// control box is turned off and these handlers wire up painting, dragging and resizing.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Okno));
            this.pClose = new System.Windows.Forms.Button();
            this.pMax = new System.Windows.Forms.Button();
            this.pMin = new System.Windows.Forms.Button();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pClose.BackColor = System.Drawing.Color.Black;
            this.pClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pClose.ForeColor = System.Drawing.Color.Yellow;
            this.pClose.Location = new System.Drawing.Point(558, 1);
            this.pClose.Name = "pClose";
            this.pClose.Size = new System.Drawing.Size(22, 23);
            this.pClose.TabIndex = 0;
            this.pClose.TabStop = false;
            this.pClose.Text = "X";
            this.toolTip.SetToolTip(this.pClose, "Zamknij");
            this.pClose.UseVisualStyleBackColor = false;
            this.pClose.Click += new System.EventHandler(this.pClose_Click);
            // 
            // pMax
            // 
            this.pMax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pMax.BackColor = System.Drawing.Color.Black;
            this.pMax.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pMax.ForeColor = System.Drawing.Color.Yellow;
            this.pMax.Location = new System.Drawing.Point(530, 1);
            this.pMax.Name = "pMax";
            this.pMax.Size = new System.Drawing.Size(22, 23);
            this.pMax.TabIndex = 1;
            this.pMax.TabStop = false;
            this.pMax.Text = "~";
            this.pMax.UseVisualStyleBackColor = false;
            this.pMax.Click += new System.EventHandler(this.pMax_Click);
            // 
            // pMin
            // 
            this.pMin.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.pMin.BackColor = System.Drawing.Color.Black;
            this.pMin.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.pMin.ForeColor = System.Drawing.Color.Yellow;
            this.pMin.Location = new System.Drawing.Point(502, 1);
            this.pMin.Name = "pMin";
            this.pMin.Size = new System.Drawing.Size(22, 23);
            this.pMin.TabIndex = 2;
            this.pMin.TabStop = false;
            this.pMin.Text = "_";
            this.toolTip.SetToolTip(this.pMin, "Minimalizuj");
            this.pMin.UseVisualStyleBackColor = false;
            this.pMin.Click += new System.EventHandler(this.pMin_Click);
            // 
            // Okno
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoScroll = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.ClientSize = new System.Drawing.Size(580, 368);
            this.ControlBox = false;
            this.Controls.Add(this.pMin);
            this.Controls.Add(this.pMax);
            this.Controls.Add(this.pClose);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MinimumSize = new System.Drawing.Size(200, 200);
            this.Name = "Okno";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Shown += new System.EventHandler(this.Okno_Shown);
            this.Paint += new System.Windows.Forms.PaintEventHandler(this.Okno_Paint);
            this.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.Okno_MouseDoubleClick);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Okno_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Okno_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.Okno_MouseUp);
            this.Resize += new System.EventHandler(this.Okno_Resize);
            this.ResumeLayout(false);
        }

        #endregion
    }
}

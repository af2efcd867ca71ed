/*
 * A movable, resizable tile that wraps one button on a desktop of the owner window and runs an
 * action when clicked. Clicking calls a delegate picked by Tag from MainWnd.methodList; a negative
 * Tag with parameters instead connects using the connection data held in parametryFunkcji. The
 * mouse handlers share the flags isPressed, isDragged, toBeRemoved and panelPressed: a press
 * records the start point, a move past 10 px turns it into a drag, and a release or leave clears
 * the flags. A middle press starts a thread that blinks the cursor, and a middle release removes
 * the tile. Each change to position, size, looks, desktop or membership sets
 * MainWnd.zmianaLayoutu.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using System.IO;
using System.Threading;

namespace ZALVATIA
{
    [Serializable]
    public partial class panBut : UserControl
    {           
        /// <summary>
        /// Limits for the right and bottom edges while dragging; resizing adds them to the parent's
        /// Location. Only changeSize updates them later.
        /// </summary>
        private int maxWidth;
        private int maxHeight;
        /// <summary>
        /// Taken from MainWnd.methodList[tag] when tag &gt;= 0 and called with the click's
        /// MouseEventArgs; it stays null for negative tags.
        /// </summary>
        private Action<object> klikniecie;
        private Okno owner;
        /// <summary>
        /// Zero-based desktop index; it marks the checked item in the move-to-desktop submenu and
        /// decides visibility in kliknij.
        /// </summary>
        public int numerPulpitu;
        /// <summary>
        /// One submenu item per desktop, each with its index in Tag.
        /// </summary>
        private ToolStripMenuItem[] naPulpit;
        /// <summary>
        /// For negative tags the code reads [0] as connOptions.typyKasy, [1] as connOptions.dane
        /// and the last element as the button label.
        /// </summary>
        public List<object> parametryFunkcji;
        public string nazwaPlikuObrazu = "";
        /// <summary>
        /// True while the left button is held and has not yet moved more than 10 px;
        /// button_MouseClick acts only while it is set, so a drag suppresses the click.
        /// </summary>
        public bool isPressed;
        public bool isDragged;
        public bool toBeRemoved;
        /// <summary>
        /// Press point in button coordinates, kept so the grabbed spot stays under the pointer
        /// while dragging.
        /// </summary>
        public Point bLocation;
        /// <summary>
        /// Screen position of the press, used for the 10 px drag threshold.
        /// </summary>
        private Point x0Loc;
        private bool panelPressed;

        public panBut(Okno owner, int tag, int maxX, int maxY, Point loc, Size size, int dNum, List<object> parametry)
        {
            // Setting Location and Size after this line raises the events wired here, so building
            // a tile already sets MainWnd.zmianaLayoutu.
            InitializeComponent();

            this.owner = owner;
            Parent = owner;
            Tag = tag;
            this.maxWidth = maxX;
            this.maxHeight = maxY;
            Location = loc;
            Size = size;
            this.numerPulpitu = dNum;
            remMenu.Renderer = new menuRenderer();

            this.parametryFunkcji = parametry;
            // A negative tag with null parameters returns here: no action, no tooltip and an empty
            // move-to-desktop submenu.
            if (tag < 0 && parametry == null)
                return;
            if (tag >= 0)
            {
                // tag indexes MainWnd.methodList and MainWnd.toolTips in parallel.
                klikniecie = MainWnd.methodList[tag];
                toolTip.SetToolTip(button, MainWnd.toolTips[tag]);
            }
            else
            {
                var ss = (string)parametryFunkcji[parametryFunkcji.Count - 1];
                button.Text = ss;
                toolTip.SetToolTip(button, ss);
            }            
            

            // Items are labelled "&1", "&2", … so each digit is the item's mnemonic.
            naPulpit = new ToolStripMenuItem[constants.numOfDesktops];
            for (int i = 0; i < naPulpit.Length; i++)
            {
                naPulpit[i] = new System.Windows.Forms.ToolStripMenuItem("&" + (i + 1));
                naPulpit[i].Tag = i;
                if (i == numerPulpitu)
                    naPulpit[i].Checked = true;
                naPulpit[i].Click += new System.EventHandler(kliknij);
            }
            przeniesMenuItem.DropDownItems.AddRange(naPulpit);            
        }



        /// <summary>
        /// Moves the tile to the desktop chosen in the submenu by changing numerPulpitu and hiding
        /// it unless that desktop is active; the tile stays in the parent's Controls.
        /// </summary>
        void kliknij(object sender, EventArgs e)
        {            
            MainWnd.zmianaLayoutu = true;
            numerPulpitu = (int)((ToolStripMenuItem)sender).Tag;
            if (numerPulpitu == MainWnd.obiektMain.activeDesktop())
                Visible = true;
            else
                Visible = false;
        }

        /// <summary>
        /// Only stores the new limits; the tile is neither moved nor clipped.
        /// </summary>
        public void changeSize(int x, int y)
        {
            maxWidth = x;
            maxHeight = y;
        }

        private void button_MouseDown(object sender, MouseEventArgs e)
        {
            // A middle press only marks the tile for removal; the removal happens on the middle
            // release, and any move or leave in between clears toBeRemoved, which cancels it and
            // ends the blinking thread.
            if (e.Button == System.Windows.Forms.MouseButtons.Middle)
            {
                toBeRemoved = true;
                new Thread(migajKursorem).Start();
                return;
            }
            // x0Loc is recorded only on a fresh press, so repeated MouseDown events keep the
            // original start point.
            if (!isPressed)
                x0Loc = MousePosition;
            // The status bar is brought to front after the tile so it stays above it; the parent
            // is cast to MainWnd here.
            BringToFront();
            ((MainWnd)Parent).statusBar.BringToFront();
            if (e.Button == MouseButtons.Left)
            {
                bLocation = e.Location;
                isPressed = true;
            }            
        }

        private void button_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == System.Windows.Forms.MouseButtons.Middle && toBeRemoved)
            {
                toBeRemoved = false;
                // PerformClick runs odepnijOdPulpituToolStripMenuItem_Click, which removes the
                // tile from its parent.
                odepnijOdPulpituToolStripMenuItem.PerformClick();
                return;
            }
            toBeRemoved = false;
            isPressed = false;
            isDragged = false;
            Cursor = System.Windows.Forms.Cursors.Default;
            if (e.Button == MouseButtons.Right)
            {
                // The menu opens 2 px below the pointer.
                remMenu.Show(PointToScreen(new Point(e.X, e.Y + 2)));
            }
        }

        /// <summary>
        /// Runs on a worker thread and switches the cursor every 250 ms, one full blink per 500 ms,
        /// until toBeRemoved is cleared, then restores the default cursor.
        /// </summary>
        void migajKursorem()
        {
            while (toBeRemoved)
            {
                ustawKursor(MainWnd.kursorUsuwania);
                System.Threading.Thread.Sleep(250);
                ustawKursor(MainWnd.kursorZwykly);
                System.Threading.Thread.Sleep(250);
            }
            ustawKursor(System.Windows.Forms.Cursors.Default);
        }

        /// <summary>
        /// Cursor is set through BeginInvoke so the worker thread never touches the control
        /// directly; without a handle BeginInvoke cannot be used, so the call is skipped.
        /// </summary>
        private void ustawKursor(Cursor c)
        {
            if (IsHandleCreated)
                BeginInvoke((Action)(() => this.Cursor = c));
        }

        private void button_MouseMove(object sender, MouseEventArgs e)
        {            
            toBeRemoved = false;
            this.Cursor = Cursors.Default;
            if (isPressed)
            {
                // Example: a press at screen (100,100) and a pointer at (108,111) gives |11| > 10,
                // so the press becomes a drag.
                if (Math.Abs(MousePosition.X - x0Loc.X) > 10 || Math.Abs(MousePosition.Y - x0Loc.Y) > 10)
                {
                    isDragged = true;
                    isPressed = false;
                }
            }
            if (isDragged)
            {
                this.Cursor = Cursors.Hand;
                Point dLocation = e.Location;
                // e.Location and bLocation are both relative to the button, so their difference is
                // the pointer's shift. Example: grabbed at (20,15), Location (200,120), pointer
                // now at (35,15) gives newX = 35 + 200 − 20 = 215, a 15 px move right.
                int newX = dLocation.X + Location.X - bLocation.X;
                int newY = dLocation.Y + Location.Y - bLocation.Y;
                // The left edge must stay at 0 or more and the top at tBHeight or more. Math.Min keeps
                // the right and bottom edges within maxWidth and maxHeight.
                if (newX >= 0 && newY >= Okno.tBHeight && Location.X + Size.Width <= maxWidth && Location.Y + Size.Height <= maxHeight)
                    Location = new Point(Math.Min(newX, maxWidth - Size.Width), Math.Min(newY, maxHeight - Size.Height));
            }
        }

        private void button_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicks are ignored while connectDialog.wPolaczeniu is set.
            if (connectDialog.wPolaczeniu)
                return;
            if (isPressed)
            {
                // A non-null button.Tag is stored as the active language before the action runs.
                if (button.Tag != null)
                    MainWnd.activeLanguage = (string)button.Tag;
                if ((int)Tag >= 0 || parametryFunkcji == null)
                {
                    if (klikniecie != null)
                        klikniecie(e);
                }
                else if ((connOptions.typyKasy)parametryFunkcji[0] == connOptions.typyKasy.wydru)
                {
                    // Calls _UstawieniePozostawiacOtwartyPortSzeregowy(false) and waits 100 ms. It
                    // then writes a config from the stored dane, connects through a new
                    // connectDialog using those options, and clears the status text if the
                    // connection succeeds but ustawTypKasy returns false.
                    comm._UstawieniePozostawiacOtwartyPortSzeregowy(false);
                    Thread.Sleep(100);
                    fileFunctions.stworzKonfig((connOptions.dane)parametryFunkcji[1], "1", 5);
                    connectDialog opcje = new connectDialog(MainWnd.obiektMain);
                    connectDialog.opcje = (connOptions.dane)parametryFunkcji[1];
                    opcje.polacz(false, false);
                    if (MainWnd.polaczonyZKasa && !MainWnd.obiektMain.ustawTypKasy())
                        MainWnd.obiektMain.ustawStatus("");
                }
                // Switching Active off and on hides a tooltip that is showing and keeps it enabled
                // for later hovers.
                toolTip.Active = false;
                toolTip.Active = true;
            }
        }

        private void button_MouseLeave(object sender, EventArgs e)
        {
            isPressed = false;
            toBeRemoved = false;
            Cursor = Cursors.Default;
        }

        #region panel

        /// <summary>
        /// Also wired to the tile's own MouseDown, so a left press on the corner grip or on the
        /// tile's border starts a resize.
        /// </summary>
        private void panel_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Left)
            {
                panelPressed = true;
            }
        }

        private void panel_MouseUp(object sender, MouseEventArgs e)
        {
            toBeRemoved = false;
            panelPressed = false;            
        }

        /// <summary>
        /// Makes the bottom-right corner follow the pointer. Example: tile left at screen X 300 and
        /// pointer at 380 give width 80, accepted only when it is at least MinimumSize.Width (30)
        /// and the pointer is left of Parent.Location.X + maxWidth.
        /// </summary>
        private void panel_MouseMove(object sender, MouseEventArgs e)
        {
            toBeRemoved = false;
            if (panelPressed)
            {
                Point panLocation = MousePosition;
                Point buttonLoc = PointToScreen(Point.Empty);
                Point formLoc = Parent.Location;
                Size formSize = Parent.Size;
                if (panLocation.X >= buttonLoc.X + MinimumSize.Width && 
                    panLocation.Y >= buttonLoc.Y + MinimumSize.Height && 
                    panLocation.X < formLoc.X + maxWidth && 
                    panLocation.Y < formLoc.Y + maxHeight)
                        Size = new Size(panLocation.X - buttonLoc.X, panLocation.Y - buttonLoc.Y);
            }
        }

        private void panel_MouseLeave(object sender, EventArgs e)
        {
            toBeRemoved = false;
            panelPressed = false;
        }

        #endregion panel


        /// <summary>
        /// Removes only this tile from the parent's Controls; it is not disposed here.
        /// </summary>
        private void odepnijOdPulpituToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainWnd.zmianaLayoutu = true;
            Parent.Controls.Remove(this);
        }
            
        /// <summary>
        /// zmianaLayoutu is set before the question, so it is set even when the answer is No. Only
        /// visible tiles, those on the active desktop, are removed, walking from the end so
        /// RemoveAt does not shift indexes still to be visited.
        /// </summary>
        private void odepnijwszystkieToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainWnd.zmianaLayoutu = true;
            if (new pytanie(owner, Lang.ustawTekst("buttonsDelAllQuestion")).ShowDialog() == DialogResult.Yes)
            {
                for (int i = Parent.Controls.Count - 1; i > 0; i--)
                {
                    if (Parent.Controls[i] is panBut && ((panBut)Parent.Controls[i]).Visible)
                        Parent.Controls.RemoveAt(i);
                }
             }
            owner.Invalidate(true);
        }     

        private void zmienNazweToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The label keeps "&" doubled as "&&" so it shows as a literal character rather than a
            // mnemonic; the dialog gets the single form and the result is escaped again. Example:
            // text shown as "A&B" is stored as "A&&B".
            changeName ch = new changeName(owner, button.Text.Replace("&&", "&"));
            if (ch.ShowDialog() == DialogResult.OK)
            {
                button.Text = ch.tNazwa.Text.Replace("&", "&&");
                MainWnd.zmianaLayoutu = true;
            }
        }
               
        private void wybierzKolorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            ColorDialog newColor = new ColorDialog();
            newColor.Color = button.BackColor;
            newColor.FullOpen = true;
            if (newColor.ShowDialog() == DialogResult.OK)
            {
                MainWnd.zmianaLayoutu = true;
                button.BackColor = newColor.Color;
            }
        }

        private void wybierzToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog w = new OpenFileDialog();
            // CheckFileExists is off, so existence is checked after the dialog and reported with
            // its own message.
            w.CheckFileExists = false;
            w.Filter = Lang.ustawTekst("buttonsImageFiles") + " (jpg, gif, bmp, png)|*.jpg; *.gif; *.bmp; *.png";            
            w.InitialDirectory = ".";  //katalog z którego aplikacja została uruchomiona.
            w.RestoreDirectory = true;
            w.Title = Lang.ustawTekst("imageConverterDialogChooseGraphics");
            if (w.ShowDialog() == DialogResult.OK)
            {
                if (File.Exists(w.FileName))
                {                                        
                    try
                    {
                        MainWnd.zmianaLayoutu = true;
                        nazwaPlikuObrazu = w.FileName;
                        button.BackgroundImage = System.Drawing.Image.FromFile(nazwaPlikuObrazu);
                    }
                    catch (Exception ex)
                    {
                        // On a load error the exception is logged only when MainWnd.logowanie is
                        // set, an error dialog is shown, and both the file name and the image are
                        // cleared.
                        if (MainWnd.logowanie)
                            fileFunctions.loguj(ex.ToString());
                        new blad(owner, Lang.ustawTekst("errorDataReadError") + ex.Message).ShowDialog();
                        nazwaPlikuObrazu = null;
                        button.BackgroundImage = null;
                    }
                }
                else
                    new blad(owner, Lang.ustawTekst("chooseFileFileNotExists")).ShowDialog();
            }
        }

        private void skasujToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MainWnd.zmianaLayoutu = true;
                button.BackgroundImage = null;
                nazwaPlikuObrazu = null;
        }

        /// <summary>
        /// Unlike the current-desktop variant, this removes every panBut, including hidden tiles on
        /// other desktops.
        /// </summary>
        private void zeWszystkichPulpitówToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (new pytanie(owner, Lang.ustawTekst("buttonsClearAllDesktops")).ShowDialog() == DialogResult.Yes)
            {
                for (int i = Parent.Controls.Count - 1; i > 0; i--)
                {
                    if (Parent.Controls[i] is panBut)
                        Parent.Controls.RemoveAt(i);
                }
            }
            owner.Invalidate(true);
            MainWnd.zmianaLayoutu = true;
        }

        private void remMenu_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // The texts are set each time the menu opens, so they follow whichever language is
            // active at that moment.
            zmienNazweMenuItem.Text = Lang.ustawTekst("buttonsMenuChangeName");
            zmienKolorMenuItem.Text = Lang.ustawTekst("buttonsMenuChangeBackColor");
            zmienKolorTekstuMenuItem.Text = Lang.ustawTekst("buttonsMenuChangeTextkColor");
            obrazTlaMenuItem.Text = Lang.ustawTekst("buttonsMenuBackImage");
            wybierzToolStripMenuItem.Text = Lang.ustawTekst("buttonsMenuBackImageChoose");
            skasujToolStripMenuItem.Text = Lang.ustawTekst("buttonsMenuBackImageRemove");
            odepnijOdPulpituToolStripMenuItem.Text = Lang.ustawTekst("buttonsMenuDelFromDesktop");
            odepnijwszystkieToolStripMenuItem.Text = Lang.ustawTekst("buttonsMenuDelAll");
            zBieżącegoPulpituToolStripMenuItem.Text = Lang.ustawTekst("buttonsMenuDelAllThisDesktop");
            zeWszystkichPulpitówToolStripMenuItem.Text = Lang.ustawTekst("buttonsMenuDelAllAllDesktops");
            przeniesMenuItem.Text = Lang.ustawTekst("buttonsMenuMoveToDesktop");
            // _fpreset resets the C runtime floating-point state; any exception from the call,
            // including a failure to load the library, is swallowed.
            try { _fpreset(); }
            catch { }
            // Checks the current desktop again, since kliknij changes numerPulpitu without
            // updating the checks.
            for (int i = 0; i < przeniesMenuItem.DropDownItems.Count; i++)
                ((ToolStripMenuItem)przeniesMenuItem.DropDownItems[i]).Checked = i == numerPulpitu ;
        }

        [DllImport("msvcr70.dll", EntryPoint = "_fpreset", CallingConvention = CallingConvention.Cdecl)]
        public static extern int _fpreset();

        private void toolStripMenuItem2_Click(object sender, EventArgs e)
        {
            ColorDialog newColor = new ColorDialog();
            newColor.Color = button.ForeColor;
            newColor.FullOpen = true;
            if (newColor.ShowDialog() == DialogResult.OK)
            {
                button.ForeColor = newColor.Color;
                MainWnd.zmianaLayoutu = true;
            }            
        }

        private void panBut_SizeChanged(object sender, EventArgs e)
        {
            MainWnd.zmianaLayoutu = true;
        }

        private void panBut_LocationChanged(object sender, EventArgs e)
        {            
            MainWnd.zmianaLayoutu = true;
        }
    }
}

namespace ZALVATIA
{
    partial class panBut
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.obrazTlaMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wybierzToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.skasujToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button = new System.Windows.Forms.Button();
            this.panel = new System.Windows.Forms.Panel();
            this.remMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.zmienNazweMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zmienKolorMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zmienKolorTekstuMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.odepnijOdPulpituToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.odepnijwszystkieToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zBieżącegoPulpituToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zeWszystkichPulpitówToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.przeniesMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolTip = new System.Windows.Forms.ToolTip(this.components);
            this.remMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // obrazTlaMenuItem
            // 
            this.obrazTlaMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.wybierzToolStripMenuItem,
            this.skasujToolStripMenuItem});
            this.obrazTlaMenuItem.Name = "obrazTlaMenuItem";
            this.obrazTlaMenuItem.Size = new System.Drawing.Size(174, 22);
            this.obrazTlaMenuItem.Text = "&Obraz tła";
            // 
            // wybierzToolStripMenuItem
            // 
            this.wybierzToolStripMenuItem.Name = "wybierzToolStripMenuItem";
            this.wybierzToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.wybierzToolStripMenuItem.Text = "&Wybierz";
            this.wybierzToolStripMenuItem.Click += new System.EventHandler(this.wybierzToolStripMenuItem_Click);
            // 
            // skasujToolStripMenuItem
            // 
            this.skasujToolStripMenuItem.Name = "skasujToolStripMenuItem";
            this.skasujToolStripMenuItem.Size = new System.Drawing.Size(152, 22);
            this.skasujToolStripMenuItem.Text = "&Skasuj";
            this.skasujToolStripMenuItem.Click += new System.EventHandler(this.skasujToolStripMenuItem_Click);
            // 
            // button
            // 
            this.button.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.button.BackColor = System.Drawing.SystemColors.ActiveCaption;
            this.button.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button.Cursor = System.Windows.Forms.Cursors.Default;
            this.button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button.Location = new System.Drawing.Point(3, 3);
            this.button.Name = "button";
            this.button.Size = new System.Drawing.Size(63, 63);
            this.button.TabIndex = 0;
            this.button.Text = "button1";
            this.button.UseVisualStyleBackColor = false;
            this.button.MouseClick += new System.Windows.Forms.MouseEventHandler(this.button_MouseClick);
            this.button.MouseDown += new System.Windows.Forms.MouseEventHandler(this.button_MouseDown);
            this.button.MouseLeave += new System.EventHandler(this.button_MouseLeave);
            this.button.MouseMove += new System.Windows.Forms.MouseEventHandler(this.button_MouseMove);
            this.button.MouseUp += new System.Windows.Forms.MouseEventHandler(this.button_MouseUp);
            // 
            // panel
            // 
            this.panel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.panel.BackColor = System.Drawing.Color.Transparent;
            this.panel.Cursor = System.Windows.Forms.Cursors.SizeNWSE;
            this.panel.Location = new System.Drawing.Point(66, 66);
            this.panel.Name = "panel";
            this.panel.Size = new System.Drawing.Size(3, 3);
            this.panel.TabIndex = 1;
            this.panel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.panel.MouseLeave += new System.EventHandler(this.panel_MouseLeave);
            this.panel.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_MouseMove);
            this.panel.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_MouseUp);
            // 
            // remMenu
            // 
            this.remMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zmienNazweMenuItem,
            this.zmienKolorMenuItem,
            this.zmienKolorTekstuMenuItem,
            this.obrazTlaMenuItem,
            this.toolStripMenuItem1,
            this.odepnijOdPulpituToolStripMenuItem,
            this.odepnijwszystkieToolStripMenuItem,
            this.przeniesMenuItem});
            this.remMenu.Name = "remMenu";
            this.remMenu.Size = new System.Drawing.Size(175, 186);
            this.remMenu.Opening += new System.ComponentModel.CancelEventHandler(this.remMenu_Opening);
            // 
            // zmienNazweMenuItem
            // 
            this.zmienNazweMenuItem.Name = "zmienNazweMenuItem";
            this.zmienNazweMenuItem.Size = new System.Drawing.Size(174, 22);
            this.zmienNazweMenuItem.Text = "&Zmień nazwę";
            this.zmienNazweMenuItem.Click += new System.EventHandler(this.zmienNazweToolStripMenuItem_Click);
            // 
            // zmienKolorMenuItem
            // 
            this.zmienKolorMenuItem.Name = "zmienKolorMenuItem";
            this.zmienKolorMenuItem.Size = new System.Drawing.Size(174, 22);
            this.zmienKolorMenuItem.Text = "Zmień &kolor tła";
            this.zmienKolorMenuItem.Click += new System.EventHandler(this.wybierzKolorToolStripMenuItem_Click);
            // 
            // zmienKolorTekstuMenuItem
            // 
            this.zmienKolorTekstuMenuItem.Name = "zmienKolorTekstuMenuItem";
            this.zmienKolorTekstuMenuItem.Size = new System.Drawing.Size(174, 22);
            this.zmienKolorTekstuMenuItem.Text = "Z&mień kolor tekstu";
            this.zmienKolorTekstuMenuItem.Click += new System.EventHandler(this.toolStripMenuItem2_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(171, 6);
            // 
            // odepnijOdPulpituToolStripMenuItem
            // 
            this.odepnijOdPulpituToolStripMenuItem.Name = "odepnijOdPulpituToolStripMenuItem";
            this.odepnijOdPulpituToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.odepnijOdPulpituToolStripMenuItem.Text = "&Odepnij od pulpitu";
            this.odepnijOdPulpituToolStripMenuItem.Click += new System.EventHandler(this.odepnijOdPulpituToolStripMenuItem_Click);
            // 
            // odepnijwszystkieToolStripMenuItem
            // 
            this.odepnijwszystkieToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.zBieżącegoPulpituToolStripMenuItem,
            this.zeWszystkichPulpitówToolStripMenuItem});
            this.odepnijwszystkieToolStripMenuItem.Name = "odepnijwszystkieToolStripMenuItem";
            this.odepnijwszystkieToolStripMenuItem.Size = new System.Drawing.Size(174, 22);
            this.odepnijwszystkieToolStripMenuItem.Text = "Odepnij &wszystkie";
            // 
            // zBieżącegoPulpituToolStripMenuItem
            // 
            this.zBieżącegoPulpituToolStripMenuItem.Name = "zBieżącegoPulpituToolStripMenuItem";
            this.zBieżącegoPulpituToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.zBieżącegoPulpituToolStripMenuItem.Text = "Z &bieżącego pulpitu";
            this.zBieżącegoPulpituToolStripMenuItem.Click += new System.EventHandler(this.odepnijwszystkieToolStripMenuItem_Click);
            // 
            // zeWszystkichPulpitówToolStripMenuItem
            // 
            this.zeWszystkichPulpitówToolStripMenuItem.Name = "zeWszystkichPulpitówToolStripMenuItem";
            this.zeWszystkichPulpitówToolStripMenuItem.Size = new System.Drawing.Size(196, 22);
            this.zeWszystkichPulpitówToolStripMenuItem.Text = "Ze &wszystkich pulpitów";
            this.zeWszystkichPulpitówToolStripMenuItem.Click += new System.EventHandler(this.zeWszystkichPulpitówToolStripMenuItem_Click);
            // 
            // przeniesMenuItem
            // 
            this.przeniesMenuItem.Name = "przeniesMenuItem";
            this.przeniesMenuItem.Size = new System.Drawing.Size(174, 22);
            this.przeniesMenuItem.Text = "&Przenieś na pulpit";
            // 
            // toolTip
            // 
            this.toolTip.AutomaticDelay = 1000;
            // 
            // panBut
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.BackColor = System.Drawing.SystemColors.HotTrack;
            this.Controls.Add(this.panel);
            this.Controls.Add(this.button);
            this.Cursor = System.Windows.Forms.Cursors.Default;
            this.MinimumSize = new System.Drawing.Size(30, 30);
            this.Name = "panBut";
            this.Size = new System.Drawing.Size(69, 69);
            this.LocationChanged += new System.EventHandler(this.panBut_LocationChanged);
            this.SizeChanged += new System.EventHandler(this.panBut_SizeChanged);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.panel_MouseMove);
            this.MouseUp += new System.Windows.Forms.MouseEventHandler(this.panel_MouseUp);
            this.remMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Panel panel;
        private System.Windows.Forms.ContextMenuStrip remMenu;
        private System.Windows.Forms.ToolStripMenuItem odepnijOdPulpituToolStripMenuItem;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem odepnijwszystkieToolStripMenuItem;
        private System.Windows.Forms.ToolTip toolTip;
        private System.Windows.Forms.ToolStripMenuItem zmienNazweMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zmienKolorMenuItem;
        public System.Windows.Forms.Button button;
        private System.Windows.Forms.ToolStripMenuItem wybierzToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem skasujToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zBieżącegoPulpituToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zeWszystkichPulpitówToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem przeniesMenuItem;
        private System.Windows.Forms.ToolStripMenuItem zmienKolorTekstuMenuItem;
        private System.Windows.Forms.ToolStripMenuItem obrazTlaMenuItem;
    }
}

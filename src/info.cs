/*
 * Builds a small message window with a picture, one text label and an OK button. The parameterless
 * constructor sets up the controls, the localized OK caption and a fixed dialog border. The
 * constructor taking an owner and a message places the label and button in the middle, moves the
 * button down for longer messages and sets the window height to end just below the button. OK
 * closes the window through zamknij, and on Shown the owner is activated first and then this
 * window.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// Okno informacyjne
    /// </summary>
    public partial class info : Okno
    {
        /// <summary>
        /// konstruktor do abstrakcji
        /// </summary>
        public info()
            : base("Informacja", false, false, false, false)
        {
            InitializeComponent();
            
            if (Owner != null)
                setTitle(Lang.ustawTekst("infoTitle"));

            bOK.Text = Lang.ustawTekst("OKButtonText");
            FormBorderStyle = FormBorderStyle.FixedDialog;
            
            bOK.Focus();
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }
        /// <summary>
        /// Konstruktor
        /// </summary>
        /// <param name="owner">rodzic</param>
        /// <param name="s">komunikat do wyświetlenia</param>
        public info(Okno owner, string s)
            : this()
        {
            Owner = owner;
            if (Owner != null)
                setTitle(Lang.ustawTekst("infoTitle"));


            bOK.Text = Lang.ustawTekst("OKButtonText");
            label1.Text = s;

            Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;
            label1.Location = new Point((Size.Width - label1.Size.Width) / 2, label1.Location.Y);
            bOK.Location =
                new Point((Size.Width - bOK.Size.Width) / 2, bOK.Location.Y);
            // Counts lines by splitting on '\n': "a\nb\nc" gives ile = 3, which moves the button
            // down 3 * 6 = 18 px.
            int ile = s.Split('\n').Length;
            if (ile > 2)
            {

                bOK.Location = new Point((Size.Width - bOK.Size.Width) / 2, bOK.Location.Y + ile * 6);
            }
            // Keeps the width and sets the height to the button's bottom edge plus a 10 px margin.
            Size = new Size(Size.Width, bOK.Location.Y + bOK.Size.Height + 10);
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        private void blButton1_Click(object sender, EventArgs e)
        {
            zamknij();
        }

        private void info_FormClosed(object sender, FormClosedEventArgs e)
        {
        }

        private void info_Shown(object sender, EventArgs e)
        {
            // Activating the owner before this window leaves the message window in front of it.
            if (Owner != null)
                Owner.Activate();
            Activate();
        }
    }
}

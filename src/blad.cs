/*
 * Error dialog that shows a message above an OK button, centres the text, fits its height to the
 * number of lines and brings itself to the front when shown.
 */
using System;
using System.Windows.Forms;

namespace ZALVATIA {
    public partial class blad : Okno {
        public blad()
            : base("", false, false, false, false) {
            InitializeComponent();
            this.FormBorderStyle = FormBorderStyle.FixedDialog;
            bOK.Focus();

            // ----------------------------------------------------
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // ----------------------------------------------------
            if (Owner != null) setTitle(Lang.ustawTekst("errorTitle"));
            this.bOK.Text = Lang.ustawTekst("OKButtonText");
        }

        public blad(Okno owner, string s)
            : this() {
            this.Owner = owner;
            label1.Text = s;
            this.Opacity = MainWnd.ustawienia.nieprzezroczystosc;
            // Centres the label within the outer form width, e.g. a 350-pixel form and a 200-pixel
            // label give x = 75.
            label1.Location = new System.Drawing.Point((Size.Width - label1.Size.Width) / 2, label1.Location.Y);
            // Three or more lines centre the button and move it down 6 pixels per line, e.g. 4
            // lines shift it 24 pixels; the height then ends 20 pixels below the button.
            int rows = s.Split('\n').Length;
            if (rows > 2)
                bOK.Location = new System.Drawing.Point((Size.Width - bOK.Size.Width) / 2, bOK.Location.Y + (rows * 6));
            this.Size = new System.Drawing.Size(this.Size.Width, bOK.Location.Y + bOK.Size.Height + 20);

            // ----------------------------------------------------
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            // ----------------------------------------------------
            if (Owner != null) setTitle(Lang.ustawTekst("errorTitle"));
            this.bOK.Text = Lang.ustawTekst("OKButtonText");
        }

        private void blButton1_Click(object sender, EventArgs e) {
            zamknij();
        }

        private void blad_FormClosed(object sender, FormClosedEventArgs e) {
        }

        private void blad_Shown(object sender, EventArgs e) {
            // Activating the owner first and then this form brings the dialog to the front.
            if (Owner != null)
                Owner.Activate();
            this.Activate();
        }
    }
}

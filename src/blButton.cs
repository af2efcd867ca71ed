/*
 * A flat Button with a dark background and yellow text that turns DeepSkyBlue while pressed,
 * returns to its background on release and greys out while disabled; one constructor also makes it
 * run a delegate on each click.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace ZALVATIA {
    public partial class blButton : Button {
        /// <summary>
        /// Called by mClick with the click's EventArgs, not the sender; stays null unless the
        /// delegate constructor is used.
        /// </summary>
        private Action<Object> funkcja;

        /// <summary>
        /// Setting tlo here also changes the colour restored on mouse-up and re-enable.
        /// </summary>
        public blButton(Color tlo)
            : this() {
            this.tlo = tlo;
            BackColor = tlo;
        }

        private Color tlo = Color.FromArgb(36, 50, 51);
        public blButton() {
            InitializeComponent();
            BackColor = tlo;
            ForeColor = Color.Yellow;
        }

        public blButton(string title)
            : this() {
            Text = title;
        }

        public blButton(Action<Object> f, string text) {
            InitializeComponent();
            Text = text;
            BackColor = tlo;
            ForeColor = Color.Yellow;
            funkcja = f;
        }

        private void mClick(Object sender, EventArgs e) {
            if (funkcja != null)
                funkcja(e);
        }

        private void blButton_MouseDown(object sender, MouseEventArgs e) {
            BackColor = Color.DeepSkyBlue;
        }

        private void blButton_MouseUp(object sender, MouseEventArgs e) {
            BackColor = tlo;
        }

        private void blButton_EnabledChanged(object sender, EventArgs e) {
            if (Enabled) {
                BackColor = tlo;
                ForeColor = Color.Yellow;
            }
            else {
                BackColor = Color.DimGray;
                ForeColor = Color.WhiteSmoke;
            }
        }

    }
}

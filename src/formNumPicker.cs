/*
 * Dialog that asks for a range of numbers and returns it in r1 and r2 after OK. Both spinners run
 * from 1, set in the designer, up to comm.kolejnyRaport() minus one, and nNumer1's change handler
 * keeps nNumer2 at or above nNumer1.
 */
using System;
using System.Windows.Forms;
namespace ZALVATIA
{
    public partial class formNumPicker : Okno
    {
        public int r1 { get; set; }
        public int r2 { get; set; }
        public formNumPicker(Okno owner) : base("Wybierz zakres numerów", false, false, false, false) {
            InitializeComponent();
            Owner					=  owner;
			Opacity					= (double)MainWnd.ustawienia.nieprzezroczystosc;
            nNumer1.BackColor       = nNumer2.BackColor = constants.dBackColor;
            nNumer1.ForeColor       = nNumer2.ForeColor = constants.mForeColor;
            nNumer1.Maximum         = nNumer2.Maximum = comm.kolejnyRaport() - 1;

            this.setTitle(Lang.ustawTekst("numbersPickerDialogTitle"));
            bOK.Text = Lang.ustawTekst("OKButtonText");
            bAnuluj.Text = Lang.ustawTekst("cancelButtonText");
            labelOdNumeru.Text = Lang.ustawTekst("numbersPickerDialogLabelFrom");
            labelDoNumeru.Text = Lang.ustawTekst("numbersPickerDialogLabelTo");

            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        private void bOK_Click(object sender, EventArgs e) {
            r1 = (int)nNumer1.Value;
            r2 = (int)nNumer2.Value;
            // Both values are copied before closing, and DialogResult is then set to OK so the
            // caller can tell this from cancel.
            Close();
            this.DialogResult = DialogResult.OK;
        }

        private void nNumer1_ValueChanged(object sender, EventArgs e) {
            // Raising Minimum above nNumer2's current value lifts that value to it, so r2 is never
            // less than r1.
            nNumer2.Minimum = nNumer1.Value;
        }
    }
}

/*
 * Dialog for choosing a value to replace and its replacement across a column: the public lists cbZ
 * and cbNa carry the choices, and the Zamień button closes it with OK through its designer
 * DialogResult.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZALVATIA
{
    public partial class changeValueForm : Okno
    {
        public changeValueForm(Okno owner)
            : base("Zmiana wartości", false, false, false, false)
        {
            InitializeComponent();
            this.Owner = owner;
            Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;
            // Switches the designer's fixed scaling to DPI scaling against a 96 dpi baseline.
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        private void changeValueForm_Load(object sender, EventArgs e)
        {
            this.setTitle(Lang.ustawTekst("changeValueDialogTitle"));
            bAnuluj.Text = Lang.ustawTekst("cancelButtonText");
            bZamien.Text = Lang.ustawTekst("changeValueDialogChangeButtonText");
            labelZ.Text = Lang.ustawTekst("changeValueDialogLabelFrom");
            labelNa.Text = Lang.ustawTekst("changeValueDialogLabelTo");
            labelZmien.Text = Lang.ustawTekst("changeValueDialogLabelChangevalues");
        }
    }
}

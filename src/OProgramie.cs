/*
 * Shows the program's about dialog. The constructor builds the designer controls, then overwrites
 * their texts and tooltips with localized strings from Lang.ustawTekst, appending MainWnd.wersja
 * and MainWnd.wersjaZDnia to the version and date labels. Clicking the mail label starts a mailto
 * address, clicking the top picture starts the localized link, and the OK button closes the dialog
 * through zamknij.
 */
using System;
using System.Windows.Forms;
using System.Diagnostics;

namespace ZALVATIA
{
    public partial class OProgramie : Okno
    {
        public OProgramie(Okno owner)
            : base("O programie TELNELIX Eureka", false, false, false, false)
        {
            // This must run first, because it creates the controls that every following line
            // writes to.
            InitializeComponent();
            Owner = owner;
            Opacity = MainWnd.ustawienia.nieprzezroczystosc;
            mTabControl1.TabPages[0].Text= Lang.ustawTekst("aboutDialogTabText");
            labelProgram.Text = Lang.ustawTekst("aboutDialogProgramLabel");
            lWersja.Text = Lang.ustawTekst("aboutDialogVersionLabel") + MainWnd.wersja;
            lZDnia.Text = Lang.ustawTekst("aboutDialogFromLabel") + MainWnd.wersjaZDnia;
            toolTip1.SetToolTip(this.lMail, Lang.ustawTekst("aboutDialogTipOnMail"));
            toolTip1.SetToolTip(this.pictureBox1, Lang.ustawTekst("aboutDialogLink"));
            lMail.Text = Lang.ustawTekst("aboutDialogMailLabel");
            setTitle(Lang.ustawTekst("aboutDialogTitle"));
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F); 
            this.AutoScaleMode = AutoScaleMode.Dpi;
        }

        private void lLabel_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            // lWersja.Text already holds the version label plus MainWnd.wersja, set in the
            // constructor, so the subject carries the version once.
            Process.Start("mailto:" + Lang.ustawTekst("aboutDialogMailLabel") + "?Subject=" + Lang.ustawTekst("aboutDialogProgramLabel") + " " + lWersja.Text);
        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {
            Process.Start(Lang.ustawTekst("aboutDialogLink"));
        }

        private void blButton1_Click(object sender, EventArgs e)
        {
            zamknij();
        }

        private void OProgramie_Load(object sender, EventArgs e)
        {

        }

    }
}

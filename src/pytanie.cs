/*
 * Shows a yes/no question with the info icon. The buttons carry DialogResult.Yes and No, so
 * ShowDialog returns the answer; Enter answers yes and Esc answers no. Layout is adjusted only
 * after the texts are set, because the auto-sized label width depends on them.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// Okno pytania: tak (DialogResult.Yes) albo nie (DialogResult.No), w stylu okien blad i info.
    /// </summary>
    public class pytanie : Okno
    {
        private blButton bTak;
        private blButton bNie;
        private Label label1;
        private PictureBox pictureBox1;

        public pytanie(Okno owner, string s)
            : base("", false, false, false, false)
        {
            InitializeComponent();
            FormBorderStyle = FormBorderStyle.FixedDialog;
            Owner = owner;
            setTitle(Lang.ustawTekst("questionTitle"));
            bTak.Text = Lang.ustawTekst("questionYesButtonTitle");
            bNie.Text = Lang.ustawTekst("questionNoButtonTitle");
            label1.Text = s;
            Opacity = MainWnd.ustawienia.nieprzezroczystosc;
            // Like blad: the label is centred and the buttons move down 6 px per line above two.
            label1.Location = new Point(Math.Max((Size.Width - label1.Size.Width) / 2, 5), label1.Location.Y);
            // Four text lines push the buttons down by 24 px; one or two lines leave them in
            // place.
            int rows = s.Split('\n').Length;
            int y = bTak.Location.Y + (rows > 2 ? rows * 6 : 0);
            bTak.Location = new Point(Size.Width / 2 - bTak.Size.Width - 10, y);
            bNie.Location = new Point(Size.Width / 2 + 10, y);
            // The height is fitted to the buttons plus a 20 px margin.
            Size = new Size(Size.Width, y + bTak.Size.Height + 20);
            bTak.Focus();
        }

        private void InitializeComponent()
        {
            this.bTak = new blButton();
            this.bNie = new blButton();
            this.label1 = new Label();
            this.pictureBox1 = new PictureBox();
            this.SuspendLayout();
            this.bTak.AutoSize = true;
            this.bTak.DialogResult = DialogResult.Yes;
            this.bTak.FlatStyle = FlatStyle.Flat;
            this.bTak.Location = new Point(80, 190);
            this.bTak.Size = new Size(82, 25);
            this.bTak.Name = "bTak";
            this.bNie.AutoSize = true;
            this.bNie.DialogResult = DialogResult.No;
            this.bNie.FlatStyle = FlatStyle.Flat;
            this.bNie.Location = new Point(180, 190);
            this.bNie.Size = new Size(82, 25);
            this.bNie.Name = "bNie";
            this.label1.AutoSize = true;
            this.label1.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = Color.Yellow;
            this.label1.Location = new Point(34, 97);
            this.label1.TextAlign = ContentAlignment.MiddleCenter;
            this.pictureBox1.Image = global::ZALVATIA.Properties.Resources.info;
            this.pictureBox1.Location = new Point(12, 31);
            this.pictureBox1.Size = new Size(100, 50);
            this.pictureBox1.SizeMode = PictureBoxSizeMode.Zoom;
            this.AcceptButton = this.bTak;
            this.CancelButton = this.bNie;
            this.AutoSize = true;
            this.AutoSizeMode = AutoSizeMode.GrowOnly;
            this.ClientSize = new Size(334, 227);
            this.Controls.Add(this.pictureBox1);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.bTak);
            this.Controls.Add(this.bNie);
            this.Name = "pytanie";
            this.StartPosition = FormStartPosition.CenterParent;
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}

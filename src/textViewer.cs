/*
 * Shows text in a read-only, monospace, yellow-on-black box with a single OK button. Enter and Esc
 * both press that button, so the dialog always returns DialogResult.OK. The anchors let the text
 * box grow with the window while the button stays near the bottom edge.
 */
using System.Drawing;
using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// Pokazuje tekst raportu (podgląd) w polu tylko do odczytu.
    /// </summary>
    public class textViewer : Okno
    {
        private RichTextBoxEx tekst;
        private blButton bOK;

        public textViewer(Okno owner, string tytul, string s)
            : base(tytul, false, true, true, true)
        {
            Owner = owner;
            Opacity = MainWnd.ustawienia.nieprzezroczystosc;
            ClientSize = new Size(520, 560);
            tekst = new RichTextBoxEx();
            tekst.ReadOnly = true;
            tekst.BackColor = Color.Black;
            tekst.ForeColor = Color.Yellow;
            tekst.Font = new Font(FontFamily.GenericMonospace, 9.75F);
            tekst.Location = new Point(10, tBHeight + 5);
            tekst.Size = new Size(500, 480);
            // Anchoring all four sides makes the text box stretch in both directions when the
            // window is resized.
            tekst.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            tekst.Text = s;
            bOK = new blButton(Lang.ustawTekst("OKButtonText"));
            bOK.DialogResult = DialogResult.OK;
            bOK.FlatStyle = FlatStyle.Flat;
            bOK.Size = new Size(82, 25);
            bOK.Location = new Point(219, 522);
            // Anchored only at the bottom, the button keeps its relative horizontal position; its
            // centre is 219 + 41 = 260, half of 520.
            bOK.Anchor = AnchorStyles.Bottom;
            AcceptButton = bOK;
            CancelButton = bOK;
            Controls.Add(tekst);
            Controls.Add(bOK);
            setTitle(tytul);
        }
    }
}

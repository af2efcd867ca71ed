using System;
using System.Windows.Forms;

namespace ZALVATIA
{
    public partial class poleIP : MaskedTextBox
    {
        public poleIP()
        {
            InitializeComponent();
        }

        private bool czyCyfra(Keys znak)
        {
            if((znak >= Keys.D0 && znak <= Keys.D9) ||
                (znak >= Keys.NumPad0 && znak <= Keys.NumPad9) ||
                znak == Keys.Back ||
                znak == Keys.Left ||
                znak == Keys.Right ||
                znak == Keys.Delete)
                return true;
            return false;
        }

        /// <summary>
        /// A period moves the caret to the next three-digit group (positions 4, 8, 12), and it is
        /// then suppressed because it is not an allowed key. For example, a caret at 5 jumps to 8.
        /// A caret at 3, right after a full first group, jumps to 4.
        /// </summary>
        private void poleIP_KeyDown(object sender, KeyEventArgs e)
        {
            if(e.KeyCode == Keys.OemPeriod) {
                int selStart = SelectionStart;
                if(selStart <= 3)
                    SelectionStart = 4;
                else if(selStart <= 7)
                    SelectionStart = 8;
                else if(selStart <= 11)
                    SelectionStart = 12;
            }
            if(!czyCyfra(e.KeyCode))
                e.SuppressKeyPress = true;
        }

        private void poleIP_Leave(object sender, EventArgs e)
        {
            var text = ((poleIP) sender).Text;
            if(text == null)
                return;
            string[] liczby = text.Replace(',', '.').Split('.');
            for(var n = 0; n < liczby.Length; n++) {
                string ip = liczby[n].Trim();
                int p;
                var zleIP = !int.TryParse(ip, out p) || p > 255;
                liczby[n] = ip.PadLeft(3, '0');
                if(!zleIP)
                    continue;
                ((poleIP) sender).Focus();
                new blad(MainWnd.obiektMain, Lang.ustawTekst("IPFieldHasWrongValues")).ShowDialog();
                return;
            }
            ((poleIP) sender).Text = String.Join(".", liczby);
        }

        public String getText() {
            return this.Text.Replace(',', '.');
        }
    }
}

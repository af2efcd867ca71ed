using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// Niewidoczne okno, które liczy komunikaty postępu wysyłane przez bibliotekę komunikacyjną
    /// (komunikat zarejestrowany przez RegisterWindowMessage i zapisany w serwkonf.txt).
    /// </summary>
    public class commPicker : Form
    {
        public static int licznik;
        /// <summary>
        /// Etap odczytu lub zapisu ustawień, ustawiany przez comm.
        /// </summary>
        public static uint licznikUstawien;
        private uint komunikat;

        public commPicker(uint komunikat)
        {
            this.komunikat = komunikat;
            ShowInTaskbar = false;
            FormBorderStyle = FormBorderStyle.None;
            Opacity = 0;
        }

        protected override void WndProc(ref Message m)
        {
            if ((uint)m.Msg == komunikat)
                licznik++;
            base.WndProc(ref m);
        }
    }
}

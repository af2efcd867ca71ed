using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// Okno połączenia z kasą. opcje to dane połączenia, z których comm i fileFunctions tworzą
    /// konfig.txt; wPolaczeniu jest prawdą w czasie łączenia.
    /// </summary>
    public partial class connectDialog : Okno
    {
        public static connOptions.dane opcje = domyslneOpcje();
        public static bool polaczenieLAN;
        public static bool wPolaczeniu;

        public connectDialog(Okno owner)
            : base(Lang.ustawTekst("connectDialogTitle"), false, false, true, false)
        {
            Owner = owner;
            Opacity = MainWnd.ustawienia.nieprzezroczystosc;
        }

        private static connOptions.dane domyslneOpcje()
        {
            connOptions.dane d = new connOptions.dane();
            d.port = "COM1";
            d.predkosc = "9600";
            d.typMultiplexera = 4;
            d.kanal = 1;
            d.IP = "";
            d.portLan = "";
            return d;
        }

        /// <summary>
        /// Łączy z kasą według opcje: konfig.txt, numer kasy, model (odrzucony, gdy
        /// constants.typUrzadzenia() go nie przyjmuje). Przy powodzeniu ustawia
        /// MainWnd.polaczonyZKasa i pasek stanu; gdy zamknij, zamyka okno z wynikiem OK.
        /// </summary>
        public bool polacz(bool automatycznie, bool zamknij)
        {
            MainWnd glowne = MainWnd.obiektMain;
            wPolaczeniu = true;
            Cursor = Cursors.WaitCursor;
            try
            {
                MainWnd.polaczonyZKasa = false;
                glowne.ustawStatus(Lang.ustawTekst("connectDialogStatusConnecting") + (automatycznie ? Lang.ustawTekst("connectDialogStatusAutoConnecting") : ""));
                Application.DoEvents();
                polaczenieLAN = opcje.zakladka == 2;
                comm._UstawieniePozostawiacOtwartyPortSzeregowy(opcje.nieZamykajPortu);
                string blad = null;
                if (!fileFunctions.stworzKonfig(opcje, "1", 5))
                    blad = Lang.ustawTekst("connectDialogConfigFileMissing") + fileFunctions.konfig;
                else if (comm.numerKasy() == null || comm.kodModelu() < 0)
                    blad = constants.getErrorCode();
                else
                    blad = constants.typUrzadzenia();
                if (blad != null)
                {
                    glowne.ustawStatus("");
                    new blad(this.Visible ? (Okno)this : glowne, blad).ShowDialog();
                    return false;
                }
                MainWnd.polaczonyZKasa = true;
                glowne.ustawTypKasy();
                if (zamknij)
                    DialogResult = DialogResult.OK;
                return true;
            }
            finally
            {
                Cursor = Cursors.Default;
                wPolaczeniu = false;
            }
        }
    }
}

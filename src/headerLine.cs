using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// Jedna linia nagłówka parametrów
    /// </summary>
    public partial class headerLine : UserControl
    {
        /// <summary>
        /// Maksymalna szerokość znaków dla sigma 2"
        /// </summary>
        public const int MAX_SZEROKOSC_SIGMA_2CALE = 48;

        /// <summary>
        /// Stays false until setMaxLengthDlaLinii is called, so the "characters left" tooltip is
        /// never shown before a limit has been given.
        /// </summary>
        private bool sprawdzajMaxLength;

        /// <summary>
        /// Tooltip reused for the "characters left" hint, made when it is first shown.
        /// </summary>
        private ToolTip ttZnaki;

        /// <summary>
        /// Maksymalna szerokość znaków dla sigma 3"
        /// </summary>
        public const int MAX_SZEROKOSC_SIGMA_3CALE = 64;
        /// <summary>
        /// Maksymalna szerokość znaków dla K10
        /// </summary>
        public const int MAX_SZEROKOSC_K10 = 42;
        /// <summary>
        /// Sigma 2"
        /// </summary>
        public const int TYP_SIGMA2CALE = 0;
        /// <summary>
        /// Sigma 3"
        /// </summary>
        public const int TYP_SIGMA3CALE = 1;
        /// <summary>
        /// Typ K10
        /// </summary>
        public const int TYP_K10 = 2;
        /// <summary>
        /// Typ Online
        /// </summary>
        public const int TYP_ONLINE = 3;
        /// <summary>
        /// Aktualnie wybrany typ linii (K10, online,...)
        /// </summary>
        public int typLinii = TYP_SIGMA3CALE;
        /// <summary>
        /// Extra cap applied after the per-model width in ustawLinie. It only ever lowers
        /// MaxLength, never raises it.
        /// </summary>
        private int maxLengthDlaLinii = MAX_SZEROKOSC_K10;

        /// <summary>
        /// Linia jest linią nagłówka
        /// </summary>
        public const int liniaNaglowka = 0x01;
        /// <summary>
        /// Linia jest linią poczty
        /// </summary>
        public const int liniaPoczty = 0x02;
        /// <summary>
        /// Linia jest linią NIPu
        /// </summary>
        public const int liniaNIPu = 0x03;

        /// <summary>
        /// konstruktor — ustawia pusty tekst
        /// </summary>
        public headerLine()
        {
            InitializeComponent();
            tekst.Text = "";
            // typLinii still holds its initializer TYP_SIGMA3CALE here, so a new line always
            // starts at 64 characters, replacing the designer's 42.
            tLinia.MaxLength = getMaxWidth();
        }
        /// <summary>
        /// Konstruktor - wstawia podany tekst
        /// </summary>
        /// <param name="s">tekst for-linii</param>
        public headerLine(string s)
        {
            InitializeComponent();
            tekst.Text = s;
            tLinia.MaxLength = getMaxWidth();
        }

        /// <summary>
        /// zmienia tekst na liniii
        /// </summary>
        /// <param name="s">nowy tekst na linii</param>
        public void setTekst(string s)
        {
            tekst.Text = s;
        }
        /// <summary>
        /// zmienia tekst w polu edycyjnym
        /// </summary>
        /// <param name="s">text</param>
        public void setTekstPola(string s)
        {
            tLinia.Text = s;
        }
        /// <summary>
        /// pobiera tekst z pola edycyjnego linii
        /// </summary>
        /// <returns>tekst z linii</returns>
        public string getTekstPola()
        {
            return tLinia.Text;
        }
        /// <summary>
        /// pobiera ilość znaków w linii edycyjnej
        /// </summary>
        /// <returns>ilość znaków</returns>
        public int getIloscZnakowWLinii()
        {
            return tLinia.Text.Length;
        }
        /// <summary>
        /// zmienia maksymalną ilość znaków w linii
        /// </summary>
        /// <param name="maxDlugosc">max. długość lini</param>
        public void setMaxLengthDlaLinii(int maxDlugosc)
        {
            // Store the cap before ustawLinie, because ustawLinie reads it. A zero or negative
            // length makes the field read-only.
            maxLengthDlaLinii = maxDlugosc;
            ustawLinie();
            tLinia.ReadOnly = maxDlugosc <= 0;
            sprawdzajMaxLength = true;
        }
        /// <summary>
        /// Wyłącza sprawdzanie linii na trzewa
        /// </summary>
        public void wylaczSprawdzanieLinii()
        {
            sprawdzajMaxLength = false;
        }
        /// <summary>
        /// centruje linię (lub nie) na 
        /// środku
        /// </summary>
        public void centruj()
        {
            if (cCentruj.Checked)
            {
                tLinia.TextAlign = HorizontalAlignment.Center;
            }
            else
            {
                tLinia.TextAlign = HorizontalAlignment.Left;
            }
            // The box is placed midway between the centring and double-width checkboxes, whatever
            // the flag says. With designer positions and K10: 595 - 76 - 10 = 509, (509 - 306) / 2
            // = 101, so X = 177.
            int poz = cSzerokiGenerator.Location.X - cCentruj.Location.X - 10;
            poz = (poz - tLinia.Size.Width) / 2;
            tLinia.Location = new Point(cCentruj.Location.X + poz, tLinia.Location.Y);
        }

        private void cCentruj_CheckedChanged(object sender, EventArgs e)
        {
            centruj();
        }
        /// <summary>
        /// Ustaw typ dla linii nagłówka
        /// </summary>
        /// <param name="typ">SIGMA2CALE, SIGMA3CALE, K10, ONLINE</param>
        public void ustawTypLinii(int typ = TYP_K10)
        {
            // Only stores the type. The width changes on the next ustawLinie call.
            typLinii = typ;
        }

        /// <summary>
        /// metoda dostosowuje szerokość linii 
        /// oraz wyniesienie pól wyboru podwójnej szerokości
        ///  lub obszaru do edycji względem zaznaczonego pola wyboru
        /// </summary>
        public void ustawLinie()
        {
            // Double width halves the character count: Sigma 2" 48 to 24, Sigma 3" 64 to 32, K10
            // 42 to 21. Online always gets 42 and ignores the double-width flag. Unknown types are
            // treated as K10.
            switch (typLinii)
            {
                case TYP_SIGMA2CALE:
                    if (cSzerokiGenerator.Checked)
                    {
                        tLinia.MaxLength = MAX_SZEROKOSC_SIGMA_2CALE / 2;

                        if (tLinia.Text != null)
                        {
                            string s = tLinia.Text;
                            // When centring, surrounding spaces are not counted. The text is
                            // rewritten, trimmed and cut, only when the trimmed length is still
                            // too long.
                            if(cCentruj.Checked)
                                s = s.Trim();
                            if (s.Length > MAX_SZEROKOSC_SIGMA_2CALE / 2)
                            {
                                tLinia.Text = s.Substring(0, (MAX_SZEROKOSC_SIGMA_2CALE / 2));
                            }
                        }

                    }
                    else
                        tLinia.MaxLength = MAX_SZEROKOSC_SIGMA_2CALE;

                    break;

                case TYP_SIGMA3CALE:
                    if (cSzerokiGenerator.Checked)
                    {
                        tLinia.MaxLength = MAX_SZEROKOSC_SIGMA_3CALE / 2;

                        if (tLinia.Text != null)
                        {
                            string s = tLinia.Text;
                            if(cCentruj.Checked)
                                s = s.Trim();
                            if (s.Length > MAX_SZEROKOSC_SIGMA_3CALE / 2)
                            {
                                tLinia.Text = s.Substring(0, (MAX_SZEROKOSC_SIGMA_3CALE / 2));
                            }
                        }
                    }
                    else
                        tLinia.MaxLength = MAX_SZEROKOSC_SIGMA_3CALE;
                    break;

                case TYP_ONLINE:
                    tLinia.MaxLength = MAX_SZEROKOSC_K10;
                    break;

                default:
                case TYP_K10:
                    if (cSzerokiGenerator.Checked)
                    {
                        tLinia.MaxLength = MAX_SZEROKOSC_K10 / 2;
                        string s = tLinia.Text;
                        if (cCentruj.Checked)
                            s = s.Trim();
                        if (s.Length > MAX_SZEROKOSC_K10 / 2)
                        {
                            tLinia.Text = s.Substring(0, (MAX_SZEROKOSC_K10 / 2));
                        }

                    }
                    else
                        tLinia.MaxLength = MAX_SZEROKOSC_K10;
                    break;
            }
            // Applies to every type, non-wide lines included, and cuts the raw text, spaces
            // included.
            string line = tLinia.Text;
            if (line.Length > tLinia.MaxLength)
            {
                tLinia.Text = line.Substring(0, tLinia.MaxLength);
            }
            // About 7.3 px per character, e.g. 42 * 7.3 = 306.6, giving 306 px. It is sized before
            // the cap below, so the box follows the device width.
            tLinia.Size = new Size((int)(tLinia.MaxLength * 7.3), 21);
            // The cap limits further typing only. Text was cut above to the device width, not to
            // this cap.
            if (tLinia.MaxLength > maxLengthDlaLinii)
                tLinia.MaxLength = Math.Max(0, maxLengthDlaLinii);

            // Width has changed, so the box must be re-centred.
            centruj();

        }

        private void cSzerokiGenerator_CheckedChanged(object sender, EventArgs e)
        {
            ustawLinie();
        }

        private string getBool(object b)
        {
            if (Convert.ToBoolean(b))
                return "1";
            return "0";
        }
        /// <summary>
        /// pobierz tekst linii wg wybranego formatu
        /// </summary>
        /// <param name="linia">rodzaj linii: NAGLOWEK,</param>
        /// <returns>linia nagłówka</returns>
        public string getLine(int linia = 0)
        {
            centruj();
            string s;

            // Non-zero values match liniaNaglowka, liniaPoczty and liniaNIPu. Fields are prefixed
            // and separated by 0x1E. Any other non-zero value writes only the flags.
            if (linia != 0)
            {
                s = "$\t";
                switch (linia)
                {
                    case liniaNaglowka:
                        s += "va" + this.Tag + "\u001eb" + tLinia.Text + "\x1e";
                        break;
                    case liniaPoczty:
                        s += "Ch" + tLinia.Text + "\x1e";

                        break;
                    case liniaNIPu:
                        s += "xi" + tLinia.Text + "\x1e";
                        break;
                }
                s += "C" + getBool(cSzerokiGenerator.Checked) + "\x1e";
                s += "D" + getBool(cWysokiGenerator.Checked) + "\x1e";
                s += "E" + getBool(cCentruj.Checked) + "\r\n";
            }
            else
            {
                // Tab-separated form, e.g. Tag "1", text "ABC", double width and centring on:
                // "$1\tABC\t1\t0\t1\r\n". A null Tag gives "$\t".
                s = "$" + this.Tag + "\t";
                s += tLinia.Text + "\t";
                s += getBool(cSzerokiGenerator.Checked) + "\t";
                s += getBool(cWysokiGenerator.Checked) + "\t";
                s += getBool(cCentruj.Checked) + "\r\n";
            }
            // Every 'ÿ' in the output, including in the text, becomes a space.
            return s.Replace('ÿ', ' ');
        }
        /// <summary>
        /// wpisz linię nagłówka zgodnie z formatem
        /// </summary>
        /// <param name="data">linia nagłówka</param>
        /// <param name="online">parametr obecny z powodów kompatybilności z online</param>
        public void setLine(string[] data, bool online = false)
        {
            // Needs at least five elements. data[0] is not read. A null field leaves its value
            // unchanged, except centring, which turns on.
            if (data[1] != null)
            {
                tLinia.Text = data[1];
            }
            if (data[2] != null)
            {
                // Changing this fires ustawLinie, which may cut the text just loaded above to the
                // half width.
                cSzerokiGenerator.Checked = data[2].Equals("1");
            }
            if (data[3] != null)
            {
                cWysokiGenerator.Checked = data[3].Equals("1");
            }
            if (data[4] != null)
            {
                cCentruj.Checked = data[4].Equals("1");
            }
            else
                cCentruj.Checked = true;
            centruj();
        }

        private void tLinia_Leave(object sender, EventArgs e)
        {
            centruj();
        }

        private int getMaxWidth()
        {
            switch (typLinii)
            {
                case TYP_SIGMA2CALE:
                    return MAX_SZEROKOSC_SIGMA_2CALE;
                case TYP_SIGMA3CALE:
                    return MAX_SZEROKOSC_SIGMA_3CALE;
                default:
                case TYP_K10:
                    return MAX_SZEROKOSC_K10;
            }
        }

        private void tLinia_TextChanged(object sender, EventArgs e)
        {
            if (sprawdzajMaxLength)
            {
                // Goes negative when the text is longer than the cap. Each change shows the
                // tooltip for 500 ms, 20 px above the field.
                int i = maxLengthDlaLinii - tLinia.Text.Length;
                if (i < 20)
                {
                    if (ttZnaki == null)
                        ttZnaki = new ToolTip();
                    ttZnaki.Show(Lang.ustawTekst("charactersLeft") + i.ToString(), tLinia, 0, -20, 500);
                }
            }
        }
        /// <summary>
        /// zmiana flagi centrowania — używane przez skróty klawiszowe
        /// </summary>
        public void zmienCentrowanie()
        {
            // Fires cCentruj_CheckedChanged, which re-centres the line.
            cCentruj.Checked = !cCentruj.Checked;
        }
        /// <summary>
        /// Ustawia focus na polu edycyjnym
        /// </summary>
        public void ustawFocus()
        {
            tLinia.Focus();
        }

        private void cWysokiGenerator_CheckedChanged(object sender, EventArgs e)
        {

        }
    }
}

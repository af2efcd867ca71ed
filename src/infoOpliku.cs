/*
 * Decodes a hex-text file record into a size, a name and a DOS-style packed modification date and
 * time, each byte written as two hex digits.
 */
using System;

namespace ZALVATIA
{
    public class infoOpliku
    {
        public string data = "", czas = "", nazwa = "";

        public infoOpliku(string dane)
        {
            string napis;
            long tmp, rok, miesiac, dzien, godzina, minuta, sekunda;

            napis = dane.Substring(0, 4);
            long x1 = Convert.ToInt32(dane.Substring(0,2),16), x2 = Convert.ToInt32(dane.Substring(2, 2), 16), x3 = Convert.ToInt32(dane.Substring(4, 2), 16), x4 = Convert.ToInt32(dane.Substring(6, 2), 16);
            // The first four bytes form the size, most significant first, so "0000012C" gives 300.
            this.rozmiar = (x1 << 24) + (x2 << 16) + (x3 << 8) + x4;
            // Bytes 9 to 21 hold the name, read up to the first zero byte.
            napis = dane.Substring(18, 26);
            for (int i = 0; i < napis.Length && i < 26; i++, i++)
            {
                char znak = (char)Convert.ToInt16(napis.Substring(i, 2), 16);
                if (znak == '\0') break;
                this.nazwa += znak.ToString();
            }
            string nazwa2 = "";
            if (dane.Length > 52)
            {
                // Any bytes after character 52 form a second name, passed through lat2win, which
                // replaces the first name when it is not empty.
                napis = dane.Substring(52);
                for (int i = 0; i < napis.Length; i++, i++)
                {
                    char znak = (char)Convert.ToInt16(napis.Substring(i, 2), 16);
                    if (znak == '\0') break;
                    nazwa2 += Utils.lat2win((byte)znak).ToString();
                }
                if (nazwa2.Length > 0) this.nazwa = nazwa2;
            }
            // With no name, the date, time and log entry are skipped, so data and czas stay empty.
            if (this.nazwa.Length == 0)
                return;
            this.data = dane.Substring(8, 4);
            tmp = Convert.ToInt32(this.data, 16);
            // Bits 15-9 are years since 1980, bits 8-5 the month and bits 4-0 the day, so 0x5A21
            // gives 2025-01-01.
            rok = tmp & 0xfe00;
            rok >>= 9;
            rok = 1980 + rok;
            miesiac = tmp & 0x1E0;
            miesiac >>= 5;
            dzien = tmp & 0x1F;
            this.czas = dane.Substring(12, 4);
            int x = Convert.ToInt32(this.czas, 16);
            godzina = x & 0xF800;
            godzina >>= 11;
            minuta = x & 0x7E0;
            minuta >>= 5;
            // Seconds are stored in two-second units.
            sekunda = ((x & 0x1F))*2;
            try
            {
                this.dataCzasModyfikacji = new DateTime((int)rok, (int)miesiac, (int)dzien, (int)godzina, (int)minuta, (int)sekunda);
            }
            catch
            {
                // Out-of-range fields such as month zero make the constructor throw, so the
                // current time is used.
                this.dataCzasModyfikacji = DateTime.Now;
            }
            if (MainWnd.logowanie) fileFunctions.loguj("zwrócono plik: " + this.nazwa + "/rozmiar=" + this.rozmiar.ToString());
        }

        public long rozmiar;
        public System.DateTime dataCzasModyfikacji;
        public byte atrybut;
    }
}

/*
 * Edits a time with three spinners for hours, minutes and seconds, placed 44 px apart, and
 * converts between them and a count of seconds. setValue and getValue clamp to minValue and
 * maxValue, but WartoscPoczatkowa does not. Changing the limits does not re-clamp the values
 * already shown.
 */
using System;
using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// Edits a time given in seconds as hours, minutes and seconds. getValue returns the seconds,
    /// kept between minValue and maxValue.
    /// </summary>
    public class timeSetter : UserControl
    {
        private mNumericUpDown nGodziny = new mNumericUpDown();
        private mNumericUpDown nMinuty = new mNumericUpDown();
        private mNumericUpDown nSekundy = new mNumericUpDown();
        private decimal min = 0;
        /// <summary>
        /// 86399 is 23:59:59 expressed in seconds.
        /// </summary>
        private decimal max = 86399;

        public timeSetter()
        {
            mNumericUpDown[] pola = { nGodziny, nMinuty, nSekundy };
            for (int i = 0; i < pola.Length; i++)
            {
                pola[i].Maximum = i == 0 ? 23 : 59;
                pola[i].Width = 40;
                pola[i].Location = new System.Drawing.Point(i * 44, 0);
                Controls.Add(pola[i]);
            }
            BackColor = constants.dBackColor;
        }

        public decimal minValue
        {
            get { return min; }
            set { min = value; }
        }

        public decimal maxValue
        {
            get { return max; }
            set { max = value; }
        }

        /// <summary>
        /// Initial time as "h:m:s".
        /// </summary>
        public string WartoscPoczatkowa
        {
            get { return nGodziny.Value + ":" + nMinuty.Value + ":" + nSekundy.Value; }
            set
            {
                string[] czesci = value.Split(':');
                decimal sekundy = 0;
                foreach (string czesc in czesci)
                    sekundy = sekundy * 60 + decimal.Parse(czesc);
                pokaz(sekundy);
            }
        }

        public void setValue(decimal sekundy)
        {
            pokaz(Math.Min(Math.Max(sekundy, min), max));
        }

        public decimal getValue()
        {
            // For example, spinners at 1, 2 and 3 give 3723, which is then clamped to the limits.
            return Math.Min(Math.Max(nGodziny.Value * 3600 + nMinuty.Value * 60 + nSekundy.Value, min), max);
        }

        private void pokaz(decimal sekundy)
        {
            // Fractional seconds are dropped.
            int s = (int)sekundy;
            // Hours are capped at 23, while minutes and seconds come from the full count; 90000
            // seconds shows as 23:00:00.
            nGodziny.Value = Math.Min(s / 3600, 23);
            nMinuty.Value = s / 60 % 60;
            nSekundy.Value = s % 60;
        }
    }
}

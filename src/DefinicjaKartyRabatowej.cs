/*
 * Holds the layout of one discount card: where the name, expiry date and discount level sit within
 * a card number of up to 23 characters, plus ten discount rates. pobierzDane fills the fields from
 * tagged lines. daneKartyDoZapisu writes them back with the same tags as one tab-separated record.
 * sprawdzPoprawnosc lays every part over a 23-character template and reports whether any positions
 * collide.
 */
using System;
namespace ZALVATIA
{
	class definicjaKartyRabatowej
	{
		public const int maksymalnaDlugoscKarty = 23;
		public int numerKarty;
		public int indexNazwyKarty;
		public string nazwaKarty="";
		public int indexDatyWaznosci;
		public int dlugoscDatyWaznosci;
		public int indexPoziomuRabatu;
		public bool sprawdzanieSumyEAN;
		/// <summary>
		/// Ten rates; the 'H' entry fills at most this many.
		/// </summary>
		public double[] poziomyRabatow = new double[10];
        /// <summary>
        /// Read once from the language texts; only its first dlugoscDatyWaznosci characters are
        /// used.
        /// </summary>
        public static string maskaDatyWaznosci = Lang.ustawTekst("cardsDatePattern");
		public definicjaKartyRabatowej()
		{
		}
		public void pobierzDane(string[] dane)
		{
			foreach (string linia in dane)
			{
				// The first character is a tag from A to H that picks the field, and the rest is
				// the value; lines with any other tag are ignored.
				char znacznik = linia[0];
				string wartosc = linia.Substring(1);
				switch (znacznik)
				{
				case 'A':
					numerKarty = int.Parse(wartosc);
					break;
				case 'B':
					indexNazwyKarty = int.Parse(wartosc);
					break;
				case 'C':
					nazwaKarty = wartosc;
					break;
				case 'D':
					indexDatyWaznosci = int.Parse(wartosc);
					break;
				case 'E':
					dlugoscDatyWaznosci = int.Parse(wartosc);
					break;
				case 'F':
					indexPoziomuRabatu = int.Parse(wartosc);
					break;
				case 'G':
					sprawdzanieSumyEAN = wartosc.Equals("1");
					break;
				case 'H':
					// Each piece carries a one-character prefix (rabatyStr writes 'a', 'b', …),
					// which Substring(1) drops. Pieces past the tenth are ignored, and rates with
					// no piece keep their previous value.
					string[] poziomy=wartosc.Split('\u001E');
					for (int i = 0; i < poziomy.Length && i < poziomyRabatow.Length; i++)
					{
						poziomyRabatow[i] = constants.parseDouble(poziomy[i].Substring(1));
					}
					break;
				}
			}
		}
		public int numerKartyRabatowej()
		{
			return numerKarty;
		}
		public string zwrocDateWaznosci()
		{
			return maskaDatyWaznosci.Substring(0, dlugoscDatyWaznosci);
		}
		private string[] rabatyStr()
		{
			string[] wynik = new string[poziomyRabatow.Length];
			for (int ind = 0; ind < poziomyRabatow.Length; ind++)
			{
				// For example, a rate of 5 at index 1 becomes "b5,0".
				wynik[ind] = (char)('a'+ind)+ string.Format("{0:0.0}",poziomyRabatow[ind]).Replace('.', ',');
			}
			return wynik;
		}
		public string daneKartyDoZapisu()
		{
			// The tags match the cases in pobierzDane, so the record can be read back field for
			// field.
			return "$" + '\t' +
				   "A" + numerKarty +
				   '\t' +
				   "B" + indexNazwyKarty +
				   '\t' +
				   "C" + nazwaKarty +
				   '\t' +
				   "D" + indexDatyWaznosci +
				   '\t' +
				   "E" + dlugoscDatyWaznosci +
				   '\t' +
				   "F" + indexPoziomuRabatu +
				   '\t' +
				   "G" + (sprawdzanieSumyEAN ? "1" : "0") +
				   '\t' +
				   "H" + string.Join("\u001E", rabatyStr()) +
				   "\r\n";
		}
		public bool sprawdzPoprawnosc()
		{
			bool kolizja = false;
			// '-' marks a free position; each part then claims its positions and flags any that
			// are already taken.
			char[] znaki = new char[maksymalnaDlugoscKarty];
			for (int ind = 0; ind < znaki.Length; ind++)
			{
				znaki[ind] = '-';
			}
			for (int ind = 0; ind < nazwaKarty.Length; ind++)
			{
				znaki[indexNazwyKarty + ind] = nazwaKarty[ind];
			}
			for (int ind = 0; ind < dlugoscDatyWaznosci; ind++)
			{
				if (znaki[indexDatyWaznosci + ind] != '-')
					kolizja = true;
				znaki[indexDatyWaznosci + ind] = maskaDatyWaznosci[ind];
			}
			if (znaki[indexPoziomuRabatu] != '-')
				kolizja = true;
			znaki[indexPoziomuRabatu] = 'I';
			// With the EAN check on, position 12 is reserved and positions 13–22 must all stay
			// free. For example, name at 0 (5 chars), date at 5 (4 chars) and level at 9 passes,
			// but level at 14 fails.
			if (sprawdzanieSumyEAN)
			{
				if (znaki[12] != '-')
					kolizja = true;
				znaki[12] = 'X';
				bool niePusty=false;
				if (!kolizja)
				{
					for (int ind = 13; ind < znaki.Length; ind++)
					{
						if (znaki[ind] != '-')
						{
							niePusty = true;
							break;
						}
					}
					if (niePusty)
						kolizja = true;
				}
			}
			return !kolizja;
		}
	}
}

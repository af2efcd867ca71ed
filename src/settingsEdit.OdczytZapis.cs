/*
 * Loads and saves the cash-register settings form through a text file, and moves that file to and
 * from the register. wczytajPlik reads constants.plikUstawien line by line and fills the form's
 * controls. wpiszUstawienia does the reverse, building the same line format from the controls of
 * one tab or of every tab. bOdczyt_Click and bZapisDoKasy_Click run comm.odczytUstawien or
 * comm.zapisUstawien on a worker thread, and the UI thread waits for comm.opEnd. The shared
 * zapisDoKasy flag is true while a register write is in progress, and it stops bZapisz_Click and
 * bOdczyt_Click from showing their own confirmations or closing the form.
 */
using System;
using System.IO;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;

namespace ZALVATIA
{
	public partial class settingsEdit : Okno
	{
		/// <summary>
		/// Fills the controls from the settings file, and does nothing when the file does not
		/// exist. Each line is chosen by its three-character prefix. In most groups the next
		/// character picks a record, and the rest is split on U+001E into fields whose first
		/// character is a key and whose remainder is the value. Unknown prefixes, records and keys
		/// are skipped, and controls the file does not mention keep their current values. Nothing
		/// here catches parse errors, so a malformed number or an empty field throws out of this
		/// method.
		/// </summary>
		void wczytajPlik()
		{
			if (File.Exists(constants.plikUstawien)) 
			{
				// The file is decoded with constants.codePageLatin2, the same encoding
				// wpiszUstawienia writes with.
				string[] lines = File.ReadAllLines(constants.plikUstawien, constants.codePageLatin2);
				foreach (string line in lines)
				{
					if (line.StartsWith("xh$"))
					{
						// ustawienia ogólne
						string wiersz = line.Substring(3);
						if (wiersz.Length>1)
						{
							char numer = wiersz[0];
							string[] pola = wiersz.Substring(1).Split('\u001E');

							switch (numer) {
								case 'b':
									// podświetlanie
									foreach (string pole in pola)
									{
										// Every field must be non-empty, and keys such as 'E' also
										// read pole[1], so they need at least two characters.
										char ch = pole[0];
										switch (ch) {
											case 'A':
												czasW1.setValue(decimal.Parse(pole.Substring(1)));
												break;
											case 'C':
												nPoziomPodswietlenia1.Value = decimal.Parse(pole.Substring(1));
												break;
											case 'E':
												// Only '1' or '2' select a colour radio; any other
												// digit leaves both unchecked.
												rKolor1.Checked = pole[1] == '1';
												rKolor2.Checked = pole[1] == '2';
												break;
										}
									}
									break;
								case 'd':
									// wygaszacz
									foreach (string pole in pola)
									{
										char ch = pole[0];
										switch (ch) {
											case 'A':
												czasW2.setValue(decimal.Parse(pole.Substring(1)));
												break;
											case 'C':
												nPoziomPodswietlenia2.Value = decimal.Parse(pole.Substring(1));
												break;
											case 'D':
												rWygaszaczBrak.Checked = pole[1] == '1';
												rWygaszaczZegar.Checked = pole[1] == '2';
												break;
										}
									}
									break;
								case 'f':
									// auto off
									foreach (string pole in pola)
									{
										char ch = pole[0];
										switch (ch) {
											case 'A':
												tAutoPwrOff.setValue(decimal.Parse(pole.Substring(1)));
												break;
											case 'B':
												tAutoAccOff.setValue(decimal.Parse(pole.Substring(1)));
												break;
										}
									}
									break;
								// Records h to m are recognised and deliberately ignored.
								case 'h': // nic
									break;
								case 'i': // nic
									break;
								case 'j': // nic
									break;
								case 'k': // nic
									break;
								case 'l': // nic
									break;
								case 'm': // nic
									break;
								case 'g':
									// dźwięk
									foreach (string pole in pola)
									{
										char ch = pole[0];
										switch (ch) {
											case ' ':
												cDzwiekKlawiszy.Checked = pole[1] == '1';
												break;
											case '!':
												cDzwiekBledow.Checked = pole[1] == '1';
												break;
											case '"':
												cDzwiekPotwierdzenia.Checked = pole[1] == '1';
												break;
											case '#':
												cDzwiekSlabejBaterii.Checked = pole[1] == '1';
												break;
										}
									}
									break;
								case 'a':
									// zmniejszanie podświetlania
									foreach (string pole in pola)
									{
										// Single-flag records carry one field written by
										// getBoolOption(32, …), so the key is a space and the
										// value is '1' or '0'.
										if (pole[0] == ' ')
										{
											this.cZmiejszNaBaterii1.Checked = pole[1] == '1';
										}
									}
									break;
								case 'c':
									// zmniejszanie wygaszacza
									foreach (string pole in pola)
									{
										if (pole[0] == ' ')
										{
											this.cZmnieszNaBaterii2.Checked = pole[1] == '1';
										}
									}
									break;
								case 'e':
									// autoOff
									foreach (string pole in pola)
									{
										if (pole[0] == ' ')
										{
											this.cAutoOff.Checked = pole[1] == '1';
										}
									}
									break;
								case 'D':
									// port
									foreach (string pole in pola)
									{
										// The port record compares the whole field, as written by
										// wpiszUstawienia ("A1", "A2" or "A3"). Any other value
										// leaves the three port radios as they are.
										switch (pole)
										{
											case "A1":
												this.rPortStaly.Checked = true;
												break;
											case "A2":
												this.rPortZmienny.Checked = true;
												break;
											case "A3":
												this.rPortStalyDlaModelu.Checked = true;
												break;
										}
									}
									break;
								case 'n':
									// silę wydruku
									foreach (string pole in pola)
									{
										if (pole[0] == 'A')
										{
											// The print strength is copied as raw text with no
											// parsing.
											this.mSilaWydruku.Text = pole.Substring(1);
										}
									}
									break;
							}
						}
					}
					else if (line.StartsWith("yy$"))
					{
						// ustawienia sprzedaży
						string wiersz = line.Substring(3);
						if (wiersz.Length>1)
						{
							char numer = wiersz[0];
							string[] pola = wiersz.Substring(1).Split('\u001E');

							switch (numer) {
								case 'a':
									// bity sprzedaży
									foreach (string pole in pola)
									{
										char ch = pole[0];
										switch (ch) {
											case ' ':
												cUzycieKasjerow.Checked = pole[1] == '1';
												break;
											case '#':
												cKontrolaLicznikow.Checked = pole[1] == '1';
												break;
											case '(':
												cBlokadaSzuflady.Checked = pole[1] == '1';
												break;
											case '+':
												cKasjerzySumacyjni.Checked = pole[1] == '1';
												break;
											case '.':
												cKontrolaRaportuDobowego.Checked = pole[1] == '1';
												break;
											case '/':
												cKontrolaRaportuMiesiecznego.Checked = pole[1] == '1';
												break;
											case ':':
												cDrukujInformacjeOPrzegladzieNaParagonie.Checked = pole[1] == '1';
												break;
										}
									}
									break;
								case 'c':
									// serwis
									foreach (string pole in pola)
									{
										char ch = pole[0];
										switch (ch) {
											case 'B':
												// data przeglądu
												string dat = pole.Substring(1);
												// "000000" means no inspection date is stored, so
												// the checkbox is cleared.
												if ("000000".Equals(dat))
												{
													this.mZapiszSkasujPrzeglad.CheckState = CheckState.Unchecked;
												}
												else
												{
													try
													{
														// The date is six digits in yyMMdd form. If it fails
														// to parse, the checkbox is set to Indeterminate,
														// and wpiszUstawienia then omits the whole yy$c line
														// instead of writing back a bad date.
														DateTime d = DateTime.ParseExact(dat, "yyMMdd", null);
														this.dataPrzegladu.Value = d;
														this.mZapiszSkasujPrzeglad.CheckState = CheckState.Checked;
													}
													catch
													{
														this.mZapiszSkasujPrzeglad.CheckState = CheckState.Indeterminate;
													}
												}
												break;
											case 'C':
												tInfoSerwisowe.Text = pole.Substring(1);
												break;
											case 'G':
												// szybka sprzedaż
												this.rSprzedazNormalna.Checked = (pole[1] == '1');
												this.rSzybkaSprzedaz.Checked = (pole[1] == '3');
												break;
										}
									}
									break;
							}
						}
					}
					else if (line.StartsWith("ya$"))
					{
						// ustawienia sprzedaży
						string wiersz = line.Substring(3);
						if (wiersz.Length>1)
						{
							char numer = wiersz[0];
							string[] pola = wiersz.Substring(1).Split('\u001E');

							switch (numer) {
								case 'a':
									// bity ustawień 1
									foreach (string pole in pola)
									{
										char ch = pole[0];
										switch (ch) {
											// Each key is a character code produced by
											// getBoolOption. For example, '"' is 34, '#' is 35 and
											// '7' is 55, matching the codes wpiszUstawienia
											// passes.
											case '"':
												cCyfraKontrolna.Checked = pole[1] == '1';
												break;
											case '#':
												cZmiennaCena.Checked = pole[1] == '1';
												break;
											case '$':
												cObowiazekWpisania.Checked = pole[1] == '1';
												break;
											case '\'':
												cWylogowaniePoParagonie.Checked = pole[1] == '1';
												break;
											case '.':
												cDomyslniePLU.Checked = pole[1] == '1';
												break;
											case '/':
												cSprawdzajMaksymalneSumy.Checked = pole[1] == '1';
												break;
											case '0':
												cDrukujStawkiNaParagonie.Checked = pole[1] == '1';
												break;
											case '1':
												cDrukujRaportOtwarciaSzuflady.Checked = pole[1] == '1';
												break;
											case '2':
												cNieDodawajLicznikowParagonowDoDepartamentow.Checked = pole[1] == '1';
												break;
											case '3':
												cDozwoloneUzycieWalut.Checked = pole[1] == '1';
												break;
											case '4':
												cZezwalajNaZerowaCeneTowaruWiazanego.Checked = pole[1] == '1';
												break;
											case '5':
												cArtykulywStawceDMogaByRabatowane.Checked = pole[1] == '1';
												break;
											case '6':
												cUzyj500Stawek.Checked = pole[1] == '1';
												break;
											case '7':
												cDrukujNumerAlboKod.Checked = pole[1] == '1';
												break;
										}
									}
									break;
								case 'b':
									// parametry
									foreach (string pole in pola)
									{
										char ch = pole[0];
										switch (ch) {
											case 'A':
												nMaksymalnyRabat.Value = decimal.Parse(pole.Substring(1));
												break;
											case 'B':
												nMaksymalnyNarzut.Value = decimal.Parse(pole.Substring(1));
												break;
											case 'C':
												nMaksymalnaSumaNaParagon.Value = decimal.Parse(pole.Substring(1));
												break;
											case 'E':
												// The barcode length field holds 6 or 7. Any other
												// number leaves both radios unchecked.
												this.r6Cyfr.Checked = decimal.Parse(pole.Substring(1)) == 6;
												this.r7cyfr.Checked = decimal.Parse(pole.Substring(1)) == 7;
												break;
											case 'G':
												nZnakWiodacy.Value = decimal.Parse(pole.Substring(1));
												break;
											case 'K':
												nMaksymalnaCena.Value = decimal.Parse(pole.Substring(1));
												break;
											case 'L':
												nMaksymalnaWartoscPozycji.Value = decimal.Parse(pole.Substring(1));
												break;
										}
									}
									break;
							}
						}
					}
					else if (line.StartsWith("pk$"))
					{
						// PLU klawisze skrótu
						string[] pola = line.Substring(3).Split('\t');
						// The order of these ten boxes must match the array in wpiszUstawienia,
						// because the tab-separated fields are assigned by position. Boxes beyond
						// the last field are cleared. More than ten fields would index past the
						// array.
						TextBox[] ilosciICeny = new TextBox[]{tZIloscia1, tZIloscia2, tZIloscia3, tZCena1, tZCena2, tZCena3, tZIloscia4, tZIloscia5, tZCena4, tZCena5};
						int i;
						for (i=0; i<pola.Length; i++)
						{
							ilosciICeny[i].Text = pola[i];
						}
						for (; i<ilosciICeny.Length; i++)
						{
							ilosciICeny[i].Text = "";
						}
					}
					else if (line.StartsWith("id$"))
					{
						// identyfikator operatora
						string wiersz = line.Substring(3);
						// The operator identifier is everything after the prefix, taken verbatim.
						tIdentyfikator.Text = wiersz;
					}
					else if (line.StartsWith("wz$"))
					{
						// wyświetlacz
						string[] pola = line.Substring(4).Split('\u001E');
						foreach (string pole in pola)
						{
							string wartosc = pole.Substring(1);
							switch (pole[0]) {
								case 'B': // nic
									break;
								case ' ':
									cWZZmniejszNaAkumulatorze.Checked = wartosc.Equals("1");
									break;
								case 'A':
									tWZCzas.setValue(decimal.Parse(wartosc));
									break;
								case 'C':
									nWZPoziomPodswietlenia.Text = wartosc;
									break;
								case 'D':
									// The screensaver type 1 means none, and 2, 3 or 4 mean clock.
									// Other values change neither radio. wpiszUstawienia writes
									// only 1 or 2.
									switch (int.Parse(wartosc)) {
										case 1:
											rWZWygaszaczBrak.Checked = true;
											break;
										case 2:
										case 3:
										case 4:
											rWZWygaszaczZegar.Checked = true;
											break;
									}
									break;
								case 'E':
									rWZKolor1.Checked = wartosc == "1";
									rWZKolor2.Checked = wartosc == "2";
									break;
								case 'F':
									// kolory
									string[] kolory = wartosc.Split('\u001F');
									foreach (string kolor in kolory)
									{
										switch (kolor[0])
										{
											case 'A':
												pKolorLinii.BackColor = getColor(kolor.Substring(1));
												break;
											case 'B':
												pKolorTla.BackColor = getColor(kolor.Substring(1));
												break;
											case 'C':
												pKolorPozycjiSprzedazy.BackColor = getColor(kolor.Substring(1));
												break;
											case 'D':
												pKolorWartoscxCena.BackColor = getColor(kolor.Substring(1));
												break;
											case 'E':
												pKolorCeny.BackColor = getColor(kolor.Substring(1));
												break;
											case 'F':
												pKolorPodsumy.BackColor = getColor(kolor.Substring(1));
												break;
											case 'G':
												pKolorSumy.BackColor = getColor(kolor.Substring(1));
												break;
										}
									}
									break;
							}
						}

					}
					else if (line.StartsWith("oh$"))
					{
						// online
						string[] zewnetrzne = line.Substring(3).Split('\u001E');
						if (zewnetrzne.Length==2)
						{
							if (zewnetrzne[1].Length>1)
							{
								char statement = zewnetrzne[1][0];
								string[] pola = zewnetrzne[1].Substring(1).Split('\u001F');
								switch (statement)
								{
									case 'E':
										// LAN
										foreach (string pole in pola)
										{
											switch(pole[0])
											{
												case 'B':
													this.cOnlineLANDHCPWlaczone.Checked = (pole.Substring(1) == "1");
													break;
												case 'C':
													this.tOnlineLANIP.Text = popraw(pole.Substring(1));
													break;
												case 'D':
													this.tOnlineLANMaska.Text = popraw(pole.Substring(1));
													break;
												case 'E':
													this.tOnlineLANBrama.Text = popraw(pole.Substring(1));
													break;
												case 'F':
													this.tOnlineLANDNS1.Text = popraw(pole.Substring(1));
													break;
												case 'G':
													this.tOnlineLANDNS2.Text = popraw(pole.Substring(1));
													break;
											}
										}
										break;
									case 'F':
										// RS
										foreach (string pole in pola)
										{
											switch(pole[0])
											{
												case 'B':
													this.cOnlineRSPredkosc.Text = pole.Substring(1);
													break;
												case 'C':
													// The parity value is an index into the combo box
													// items, and wpiszUstawienia writes SelectedIndex
													// back the same way.
													this.cOnlineRSParzystosc.SelectedIndex = int.Parse(pole.Substring(1));
													break;
											}
										}
										break;
								}
							}
						}
					}
					else if (line.StartsWith("uu$"))
					{
						// usługi komunikacyjne
						string[] pola = line.Substring(3).Split((char)0x1D);
						int nrGniazda = 0;
						int nrKontekstu = 0;

						string options = "";
						bool komunikatBRAK = false;

						foreach (string pole in pola)
						{
							// Empty fields, such as one left by a trailing separator, are skipped
							// here, unlike in the other groups.
							if (pole.Length>=1)
							{
								switch (pole[0])
								{
									case 'A':
										// numer gniazda
										nrGniazda = int.Parse(pole.Substring(1));
										break;
									case 'B':
										// numer kontekstu
										nrKontekstu = int.Parse(pole.Substring(1));
										break;
									case 'C':
										// numer kontekstu na którym jest BRAK
										komunikatBRAK = true;
										break;
									case 'D':
										// dane usługi
										options = pole.Substring(1);
										break;
								}
							}
						}
						if (nrGniazda>0 && nrKontekstu>0)
						{
							if (nrGniazda==1)
							{
								if (komunikatBRAK)
								{
									if (nrKontekstu == 1)
									{
										rSocket1UslugaBrak.Checked = true;
									}
									else if (nrKontekstu == 2)
									{
										rSocket2UslugaBrak.Checked = true;
									}
									else if (nrKontekstu == 3)
									{
										rSocket3UslugaBrak.Checked = true;
									}
								}
								else
								{
									// Defaults are applied when an option is absent: port 1001,
									// empty host, and both flags off. The leading "ASTX" entry
									// that wpiszUstawienia writes starts with 'A', which no case
									// handles, so it is ignored.
									string[] uslugi = options.Split('\u001E');
									decimal portUSL = 1001;
									string hostUSL = "";
									bool szyfrUSL = false;
									bool trybUSL = false;

									foreach (string usl in uslugi)
									{
										if (usl.Length>=2)
										{
											switch (usl[0])
											{
												case 'B':
													portUSL = decimal.Parse(usl.Substring(1));
													break;
												case 'C':
													hostUSL = usl.Substring(1);
													break;
												case 'D':
													trybUSL = usl.Substring(1)=="1";
													break;
												case 'E':
													szyfrUSL = usl.Substring(1)=="1";
													break;
											}
										}

										// The controls are rewritten after each option entry, so
										// after the loop they hold the values gathered from all
										// entries. Split always yields at least one element, so
										// even an empty or missing D field selects the protocol
										// radio with the defaults.
										if (nrKontekstu==1)
										{
											rSocket1UslugaProtokol.Checked = true;
											nSocket1NumerPortu.Value = portUSL;
											cSocket1TrybSerwera.Checked = trybUSL;
											tSocket1AdresSerwera.Text = hostUSL;
											cSocket1Szyfrowanie.Checked = szyfrUSL;
										}
										else if (nrKontekstu==2)
										{
											rSocket2UslugaProtokol.Checked = true;
											nSocket2NumerPortu.Value = portUSL;
											cSocket2TrybSerwera.Checked = trybUSL;
											tSocket2AdresSerwera.Text = hostUSL;
											cSocket2Szyfrowanie.Checked = szyfrUSL;
										}
										else if (nrKontekstu==3)
										{
											rSocket3UslugaProtokol.Checked = true;
											nSocket3NumerPortu.Value = portUSL;
											cSocket3TrybSerwera.Checked = trybUSL;
											tSocket3AdresSerwera.Text = hostUSL;
											cSocket3Szyfrowanie.Checked = szyfrUSL;
										}
									}
								}
							}
							else
							{
								// usługi lokalne - na razie nie ma
								
							}
						}
					}
				}
			}
		}
		
		/// <summary>
		/// Formats a colour as six uppercase hex digits RRGGBB and drops alpha. For example,
		/// (255,128,0) becomes "FF8000".
		/// </summary>
		string getColor(Color c)
		{
			return c.R.ToString("X2") + c.G.ToString("X2") + c.B.ToString("X2");
		}

		/// <summary>
		/// The inverse of getColor(Color). It reads the first six characters as three hex bytes, so
		/// "FF8000" gives (255,128,0) with full opacity. A shorter string throws, and extra
		/// characters are ignored.
		/// </summary>
		Color getColor(string s)
		{
			return Color.FromArgb(Convert.ToInt16(s.Substring(0,2), 16),Convert.ToInt16(s.Substring(2,2), 16),Convert.ToInt16(s.Substring(4,2), 16));
		}
		
		/// <summary>
		/// The controls are filled from the file before the external-display group is enabled or
		/// disabled according to comm.
		/// </summary>
		void settingsEdit_Load(object sender, EventArgs e)
		{
			wczytajPlik();
			this.gWyswietlaczZewnetrzny.Enabled = comm.kasaObslugujeWyswietlaczZewnetrzny();
		}
		
		/// <summary>
		/// Builds a flag field as the character with the given code followed by '1' or '0'. For
		/// example, (35, true) gives "#1", which wczytajPlik reads under key '#'.
		/// </summary>
		string getBoolOption(int modifPoleOpcja, bool modifPoleWartosc)
		{
			return ((char)modifPoleOpcja).ToString() + (modifPoleWartosc?"1":"0");
		}

		/// <summary>
		/// Pads a keypad entry to at least two characters: empty or null becomes two spaces, and
		/// "5" becomes "5 ". Each tab-separated field in the pk$ line is therefore never empty.
		/// </summary>
		string poprawnyBarkod(string kod)
		{
			if (String.IsNullOrEmpty(kod)) return "  ";
			if (kod.Length==1) return kod + " ";
			return kod;
		}

		/// <summary>
		/// Produces the U+001F-separated colour list in the A to G order that wczytajPlik's 'F'
		/// case reads back.
		/// </summary>
		string koloryWyswietlacza()
		{
			return
				"A" + getColor(pKolorLinii.BackColor) + "\u001F" +
				"B" + getColor(pKolorTla.BackColor) + "\u001F" +
				"C" + getColor(pKolorPozycjiSprzedazy.BackColor) + "\u001F" +
				"D" + getColor(pKolorWartoscxCena.BackColor) + "\u001F" +
				"E" + getColor(pKolorCeny.BackColor) + "\u001F" +
				"F" + getColor(pKolorPodsumy.BackColor) + "\u001F" +
				"G" + getColor(pKolorSumy.BackColor);
		}
		
		/// <summary>
		/// Writes every tab to the settings file. On failure it logs and/or reports according to
		/// the user settings and returns before any confirmation. When zapisDoKasy is true (the
		/// call comes from bZapisDoKasy_Click), the confirmation and the window close are
		/// suppressed so the register write can continue.
		/// </summary>
		void bZapisz_Click(object sender, EventArgs e)
		{
			try
			{
				wpiszUstawienia(TAB_WSZYSTKO, constants.plikUstawien);
			}
			catch (Exception ex)
			{
				if (MainWnd.logowanie) { fileFunctions.loguj(ex.ToString()); }
				if (MainWnd.ustawienia.informujOBledach) { new blad(this, Lang.ustawTekst("errorWritingFile") + ex.Message).ShowDialog(); }
				return;
			}
			if (MainWnd.ustawienia.potwierdzajZapis && zapisDoKasy==false) { new info(this, Lang.ustawTekst("infoDataSaved")).ShowDialog(); }
			if (MainWnd.ustawienia.zamykajOkna && zapisDoKasy==false) { this.Close(); }
		}
		
		void pDodatki_Click(object sender, EventArgs e)
		{
			// The add-ons dialog is owned by this form's owner, not by this form. It is disposed
			// after closing, and focus then returns here.
			addOnsForm ef = new addOnsForm((Okno)this.Owner);
			ef.ShowDialog();
			ef.Dispose();
			this.Activate();
		}
		
		/// <summary>
		/// Allows only digits and control keys such as Backspace. Every other character is
		/// swallowed by setting Handled.
		/// </summary>
		void textBox_KeyPress(object sender, KeyPressEventArgs e)
		{
			// tylko te zakresy!
			if (Char.IsDigit(e.KeyChar) ||  Char.IsControl(e.KeyChar))
			{
				e.Handled = false;
			}
			else
			{
				e.Handled = true;
			}
		}
		
		void bOdczyt_Click(object sender, EventArgs e)
		{
			// Does nothing without a connection to the register.
			if (MainWnd.obiektMain.isConnected() == false) return;

			// opEnd must be reset before the worker starts. A value left true by an earlier
			// operation would end the wait loop at once. The loop ends only when comm sets it to
			// true.
			comm.opEnd = false;
			bool batchResult = false;

			fileFunctions.zapiszKonfigSerwisSpecialny();
			taby.Invalidate();

			// The register read runs on its own thread. The UI thread polls comm.opEnd every 200
			// ms and pumps messages so the splash stays responsive. batchResult is only read after
			// the worker has ended.
			Thread watek = new Thread(new ThreadStart(delegate { batchResult = comm.odczytUstawien(); }));
			watek.Start();
			MainWnd.obiektMain.pokazSplash(this);

			while (comm.opEnd == false)
			{
				Application.DoEvents();
				Thread.Sleep(200);
			}
			// Join makes sure the worker's assignment to batchResult has completed before it is
			// read.
			watek.Join();

			if (batchResult == false)
			{
			  	new blad(this, constants.getErrorCode()).ShowDialog();
			}
			else
			{
				// On success, the settings file is reread into the controls. The "read OK" message
				// is skipped when this handler runs as the read-back step of a register write.
				wczytajPlik();
				if (MainWnd.ustawienia.potwierdzajOdczytZKasy && zapisDoKasy==false) { new info(this, Lang.ustawTekst("infoDataReadOK")).ShowDialog(); }
			}

			MainWnd.obiektMain.setTaskBarTitle(null);
			taby.Invalidate();
		}
		
		/// <summary>
		/// Writes the settings file from the controls. zakladka selects one tab's groups, or all of
		/// them for TAB_WSZYSTKO, so a single-tab call produces a file holding only that tab's
		/// lines after the header. The file always starts with constants.naglowekDomyslny and is
		/// overwritten, not appended to.
		/// </summary>
		void wpiszUstawienia (int zakladka, string nazwaPliku)
		{
			List<string> linie = new List<string>();
			string tresc = constants.naglowekDomyslny;

			if (zakladka==TAB_WSZYSTKO || zakladka==TAB_PARAGON)
			{
				// ustawienia sprzedaży 1

				linie.Add("ya$" + "b" + 'A' + nMaksymalnyRabat.Value.ToString() + '\u001E' + 
				         	     'B' + nMaksymalnyNarzut.Value.ToString() + '\u001E' + 
				         	     'C' + nMaksymalnaSumaNaParagon.Value.ToString() + '\u001E' + 
				         	     'K' + nMaksymalnaCena.Value.ToString() + '\u001E' + 
				         	     'L' + nMaksymalnaWartoscPozycji.Value.ToString());
				// Normal sale is written as '1' and fast sale as '3', the two values wczytajPlik
				// recognises.
				linie.Add("yy$" + 'c' + 'G' + (rSprzedazNormalna.Checked?'1':'3'));
				// The ya$a flags are split across several lines by tab. Codes 34, 49 and 54 are
				// written in other blocks, and each line is parsed independently when read back.
				linie.Add("ya$" + 'a' + 
				          	getBoolOption(35,cZmiennaCena.Checked)+(char)0x1E+
				          	getBoolOption(36,cObowiazekWpisania.Checked)+(char)0x1E+
				          	getBoolOption(39,cWylogowaniePoParagonie.Checked)+(char)0x1E+
				          	getBoolOption(46,cDomyslniePLU.Checked)+(char)0x1E+
				          	getBoolOption(47,cSprawdzajMaksymalneSumy.Checked)+(char)0x1E+
				          	getBoolOption(48,cDrukujStawkiNaParagonie.Checked)+(char)0x1E+
				          	getBoolOption(50,cNieDodawajLicznikowParagonowDoDepartamentow.Checked)+(char)0x1E+
				          	getBoolOption(51,cDozwoloneUzycieWalut.Checked)+(char)0x1E+
				          	getBoolOption(52,cZezwalajNaZerowaCeneTowaruWiazanego.Checked)+(char)0x1E+
				          	getBoolOption(53,cArtykulywStawceDMogaByRabatowane.Checked)+(char)0x1E+
				          	getBoolOption(55,cDrukujNumerAlboKod.Checked));
				// Code 58 is ':', the key wczytajPlik maps to printing inspection info on the
				// receipt.
				linie.Add("yy$" + 'a' + 
				          	getBoolOption(58,cDrukujInformacjeOPrzegladzieNaParagonie.Checked));
			}
			if (zakladka==TAB_WSZYSTKO || zakladka==TAB_KODY)
			{
				// ustawienia sprzedaży 2

				linie.Add("ya$" + 'b' + 
				          	'E' + (r6Cyfr.Checked?'6':'7') + '\u001E' +
				          	'G' + nZnakWiodacy.Value.ToString());
				linie.Add("ya$" + 'a' + 
				          	getBoolOption(34,cCyfraKontrolna.Checked));
			}
			if (zakladka==TAB_WSZYSTKO || zakladka==TAB_KODY)
			{
				// klawiatura programowalna
				TextBox[] ilosciICeny = new TextBox[]{tZIloscia1, tZIloscia2, tZIloscia3, tZCena1, tZCena2, tZCena3, tZIloscia4, tZIloscia5, tZCena4, tZCena5};

				// The same ten boxes, in the same order as in wczytajPlik, padded by
				// poprawnyBarkod and joined with tabs.
				string[] polaKP = new string[ilosciICeny.Length];
				for (int i=0; i<ilosciICeny.Length; i++)
				{
					polaKP[i] = poprawnyBarkod(ilosciICeny[i].Text);
				}
				
				linie.Add("pk$" + String.Join("\t", polaKP));
			}
			if (zakladka==TAB_WSZYSTKO || zakladka==TAB_WYSWIETLACZE)
			{
				// podświetlanie i wyświetlacz

				linie.Add("xh$" + 'a' + 
				          	getBoolOption(32,cZmiejszNaBaterii1.Checked));
				linie.Add("xh$" + 'b' + 
				          	'A' + czasW1.getValue().ToString() + '\u001E' +
				          	'C' + nPoziomPodswietlenia1.Value.ToString() + '\u001E' +
				          	'E' + (rKolor1.Checked?'1':'2'));
				linie.Add("xh$" + 'c' + 
				          	getBoolOption(32,cZmnieszNaBaterii2.Checked));
				linie.Add("xh$" + 'd' + 
				          	'A' + czasW2.getValue().ToString() + '\u001E' +
				          	'C' + nPoziomPodswietlenia2.Value.ToString() + '\u001E' +
				          	'D' + (rWygaszaczBrak.Checked?'1':'2'));
				
				// The clock screensaver is written as 2 and anything else as 1. wczytajPlik treats
				// 2 to 4 as clock.
				int wygaszTyp = 1;
				if (rWZWygaszaczZegar.Checked) {
					wygaszTyp=2;
				} else {
					wygaszTyp=1;
				}
				
				string wystKolor2 = "1";
				if (rWZKolor2.Checked) {
					wystKolor2 = "2";
				}
				
				// The record letter after "wz$" is skipped by wczytajPlik, so the A and B lines
				// only need distinct field keys.
				linie.Add("wz$A" + getBoolOption(32, cWZZmniejszNaAkumulatorze.Checked));
				linie.Add("wz$B" + 
				         	"A" + tWZCzas.getValue().ToString() + '\u001E' + 
				         	"C" + nWZPoziomPodswietlenia.Value.ToString() + '\u001E' + 
				         	"D" + wygaszTyp.ToString() + '\u001E' +
				         	"E" + wystKolor2 + '\u001E' +
				         	"F" + koloryWyswietlacza());
			}
			if (zakladka==TAB_WSZYSTKO || zakladka==TAB_OGOLNE)
			{
				// ustawienia ogólne

				linie.Add("xh$" + 'e' + 
				          	getBoolOption(32,cAutoOff.Checked));
				linie.Add("xh$" + 'f' + 
				          	'A' + tAutoPwrOff.getValue().ToString() + '\u001E' + 
				          	'B' + tAutoAccOff.getValue().ToString());
				linie.Add("xh$" + 'g' + 
				          	getBoolOption(32,cDzwiekKlawiszy.Checked) + '\u001E' +
				          	getBoolOption(33,cDzwiekBledow.Checked) + '\u001E' +
				          	getBoolOption(34,cDzwiekPotwierdzenia.Checked) + '\u001E' +
				          	getBoolOption(35,cDzwiekSlabejBaterii.Checked));
				linie.Add("xh$" + 'n' + 
				          	'A' + mSilaWydruku.Text);
				string por = "A1";
				if (rPortZmienny.Checked) {
					por = "A2";
				}
				else if (rPortStalyDlaModelu.Checked) {
					por = "A3";
				}
				linie.Add("xh$" + 'D' + por);

				linie.Add("yy$" + 'a' + 
				          	getBoolOption(32,cUzycieKasjerow.Checked) + '\u001E' +
				          	getBoolOption(35,cKontrolaLicznikow.Checked) + '\u001E' +
				          	getBoolOption(40,cBlokadaSzuflady.Checked) + '\u001E' +
				          	getBoolOption(43,cKasjerzySumacyjni.Checked) + '\u001E' +
				          	getBoolOption(46,cKontrolaRaportuDobowego.Checked) + '\u001E' +
				          	getBoolOption(47,cKontrolaRaportuMiesiecznego.Checked));

				// Builds yyMMdd from the picker, taking the year modulo 100 and zero-padding each
				// part to two digits.
				string dataPrzegUST = String.Format("{0:00}{1:00}{2:00}", dataPrzegladu.Value.Year%100, dataPrzegladu.Value.Month, dataPrzegladu.Value.Day);

				// An unchecked box writes "000000", which wczytajPlik reads back as no date, and
				// it also clears the service info text box.
				if (mZapiszSkasujPrzeglad.CheckState == CheckState.Unchecked) {
					dataPrzegUST = "000000";
					this.tInfoSerwisowe.Text = "";
				}

				// An Indeterminate box, which is set when the stored date could not be parsed,
				// leaves the yy$c line out entirely.
				if (mZapiszSkasujPrzeglad.CheckState != CheckState.Indeterminate) {
					linie.Add("yy$" + 'c' + 'B' + dataPrzegUST + '\u001E' + 'C' + this.tInfoSerwisowe.Text);
				}
				linie.Add("ya$" + 'a' + 
				          	getBoolOption(54,cUzyj500Stawek.Checked) + '\u001E' +
				          	getBoolOption(49,cDrukujRaportOtwarciaSzuflady.Checked));

				linie.Add("id$" + tIdentyfikator.Text);
			}
			if (zakladka==TAB_WSZYSTKO || zakladka==TAB_LACZNOSC)
			{
				// online

				linie.Add("oh$" + 
				          	"ZA1"+'\u001E' + 
				          	"EB" + cOnlineLANDHCPWlaczone.getValue() + '\u001F' +
				          	"C" + popraw(tOnlineLANIP.Text) + '\u001F' +
				          	"D" + popraw(tOnlineLANMaska.Text) + '\u001F' +
				          	"E" + popraw(tOnlineLANBrama.Text) + '\u001F' +
				          	"F" + popraw(tOnlineLANDNS1.Text) + '\u001F' +
				          	"G" + popraw(tOnlineLANDNS2.Text)
				         );
				// The serial line uses the same header, with statement 'F': baud rate text in B
				// and the parity index in C.
				linie.Add("oh$" + 
				          	"ZA1"+'\u001E' + 
				          	"FB" + cOnlineRSPredkosc.Text + '\u001F' +
				          	"C" + cOnlineRSParzystosc.SelectedIndex.ToString()
				         );
			}
			if (zakladka==TAB_WSZYSTKO || zakladka==TAB_USLUGI)
			{
				// usługi komunikacyjne

				string opcjaUslugi = "";

				// Socket 1: 'C' alone marks no service. Otherwise the D option list is written
				// with port B, host C, server mode D and encryption E, separated by U+001E.
				if (rSocket1UslugaBrak.Checked)
				{
					opcjaUslugi = "C";
				}
				else if (rSocket1UslugaProtokol.Checked)
				{
					opcjaUslugi = "DASTX" + (char)0x1E + 
						"B" + nSocket1NumerPortu.Value.ToString() + (char)0x1E + 
						"C" + tSocket1AdresSerwera.Text + (char)0x1E + 
						"D" + cSocket1TrybSerwera.getValue() + (char)0x1E + 
						"E" + cSocket1Szyfrowanie.getValue();
				}

				// The socket is always A1, and the context B1 to B3 selects which of the three
				// service groups the line describes.
				linie.Add("uu$A1" + (char)0x1D + "B1" + (char)0x1D + opcjaUslugi);

				if (rSocket2UslugaBrak.Checked)
				{
					opcjaUslugi = "C";
				}
				else if (rSocket2UslugaProtokol.Checked)
				{
					opcjaUslugi = "DASTX" + (char)0x1E + 
						"B" + nSocket2NumerPortu.Value.ToString() + (char)0x1E + 
						"C" + tSocket2AdresSerwera.Text + (char)0x1E + 
						"D" + cSocket2TrybSerwera.getValue() + (char)0x1E + 
						"E" + cSocket2Szyfrowanie.getValue();
				}

				linie.Add("uu$A1" + (char)0x1D + "B2" + (char)0x1D + opcjaUslugi);

				if (rSocket3UslugaBrak.Checked)
				{
					opcjaUslugi = "C";
				}
				else if (rSocket3UslugaProtokol.Checked)
				{
					opcjaUslugi = "DASTX" + (char)0x1E + 
						"B" + nSocket3NumerPortu.Value.ToString() + (char)0x1E + 
						"C" + tSocket3AdresSerwera.Text + (char)0x1E + 
						"D" + cSocket3TrybSerwera.getValue() + (char)0x1E + 
						"E" + cSocket3Szyfrowanie.getValue();
				}

				linie.Add("uu$A1" + (char)0x1D + "B3" + (char)0x1D + opcjaUslugi);
			}
			// Every line ends with CRLF. The header string is used as given, with no separator
			// added after it.
			foreach (string linia in linie)
			{
				tresc = tresc + linia + (char)0x0D + (char)0x0A;
			}
			// The file is written with the Latin-2 code page that wczytajPlik reads with.
			File.WriteAllText(nazwaPliku, tresc, constants.codePageLatin2);
		}
		
		/// <summary>
		/// Sends the form's settings to the register. The operator identifier must be filled in
		/// first; otherwise the general tab is shown and the identifier box is focused.
		/// </summary>
		void bZapisDoKasy_Click(object sender, EventArgs e)
		{
			if (tIdentyfikator.Text=="")
			{
				new blad(this, Lang.ustawTekst("settingsDialogIdEmptyError")).ShowDialog();
				taby.SelectedTab = tabUstawieniaOgolne;
				tIdentyfikator.Focus();
				return;
			}

			if (MainWnd.obiektMain.isConnected() == false) return;

			fileFunctions.zapiszKonfigSerwisSpecialny();
			// Setting zapisDoKasy before PerformClick keeps bZapisz_Click from showing its
			// confirmation or closing the form.
			zapisDoKasy = true;

			bZapis.PerformClick();

			// A settings file of exactly one line is treated as having nothing to send, so the
			// flag is cleared and the send is abandoned.
			if (fileFunctions.getNumOfLines(constants.plikUstawien)==1)
			{
				new blad(this, Lang.ustawTekst("errorNoDataToWrite")).ShowDialog();
				zapisDoKasy = false;
				return;
			}

			try
			{
				comm.opEnd = false;
				bool batchResult = false;

				fileFunctions.zapiszKonfigSerwisSpecialny();

				// The file is sent on a worker thread using the same opEnd polling and Join
				// pattern as bOdczyt_Click.
				Thread watek = new Thread(new ThreadStart(delegate { batchResult = comm.zapisUstawien(constants.plikUstawien); }));
				watek.Start();
				MainWnd.obiektMain.pokazSplash(this);

				while (comm.opEnd == false)
				{
					Application.DoEvents();
					Thread.Sleep(200);
				}
				watek.Join();

				if (batchResult)
				{
					// After a successful write, bOdczyt reads the settings back so the controls
					// show what the register now holds. zapisDoKasy stays true during that call,
					// which suppresses its separate "read OK" message.
					zapisDoKasy = true;
					bOdczyt.PerformClick();
					zapisDoKasy = false;

					new info(this, Lang.ustawTekst("settingsDialogSettingsProgrammedOK") + "\r\n" +  
					         Lang.ustawTekst("settingsDialogSettingsSomeWillApplyAfterReset")).ShowDialog();
					if (MainWnd.ustawienia.zamykaPoZapisieDoKasy) { this.Close(); }
				}
				else
				{
				  	new blad(this, constants.getErrorCode()).ShowDialog();
				}
			}
			finally
			{
				// Runs on every exit path, including exceptions, so the taskbar title is reset and
				// the flag never stays set.
				MainWnd.obiektMain.setTaskBarTitle(null);
				zapisDoKasy = false;
			}
		}
		
	}
}

/*
 * Edits seven VAT rate slots, A to G, where each slot holds either a typed number or a reserve or
 * exempt entry, and moves them between a rates file and the cash register. Loading fills the
 * fields from the rates file, or from a localized default list when the file is absent. Saving
 * writes the file's header back, followed by one '$' line of seven tab-separated fields. A
 * register read is followed by reloading the fields from that file, and a register write first
 * runs the file save and stops if it failed. In fiscalisation mode the dialog only saves or
 * cancels, and reports the outcome through MainWnd.zapisPliku.
 */
using System;
using System.IO;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZALVATIA
{
	public partial class vatDialog : Okno
	{
		/// <summary>
		/// File tokens for combo indexes 1 and 2; reading compares them without regard to case.
		/// </summary>
		public const string stawkaRezerwa = "REZERWA";
		public const string stawkaZwolniona = "ZWOLNIONA";

		/// <summary>
		/// True while wczytajPlik fills the fields, so the selection handler leaves their text
		/// alone.
		/// </summary>
		bool init;
		bool fiskalizacja;
		/// <summary>
		/// Set by bZapisDoKasy_Click around its call to bZapis so the save skips its own
		/// confirmation and closing.
		/// </summary>
		bool zapisDoKasy;
		/// <summary>
		/// Verdict from czyCyfra in KeyDown, consumed and reset by the KeyPress that follows.
		/// </summary>
		bool cyfra;
		/// <summary>
		/// Header lines ('#') kept from the last file read and written back unchanged on save.
		/// </summary>
		string naglowek = constants.naglowekDomyslny;
		/// <summary>
		/// Same order as the file's fields: index 0 is A, index 6 is G.
		/// </summary>
		ComboBox[] stawkiVat = new ComboBox[7];

		public vatDialog(Okno owner, bool fiskalizacja)
			: base("Stawki podatku VAT", false, false, false, false)
		{
			InitializeComponent();
			Owner = owner;
			Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;
			stawkiVat[0] = cStawkaA;
			stawkiVat[1] = cStawkaB;
			stawkiVat[2] = cStawkaC;
			stawkiVat[3] = cStawkaD;
			stawkiVat[4] = cStawkaE;
			stawkiVat[5] = cStawkaF;
			stawkiVat[6] = cStawkaG;
			// Item order matters everywhere: 0 means a typed value, 1 reserve, 2 exempt.
			string[] lst = new string[] {
				Lang.ustawTekst("vatDialogValueValueText"),
				Lang.ustawTekst("vatDialogValueValueReserve"),
				Lang.ustawTekst("vatDialogValueValueFree")};
			cStawkaA.Items.AddRange(lst);
			cStawkaB.Items.AddRange(lst);
			cStawkaC.Items.AddRange(lst);
			cStawkaD.Items.AddRange(lst);
			cStawkaE.Items.AddRange(lst);
			cStawkaF.Items.AddRange(lst);
			cStawkaG.Items.AddRange(lst);
			setTitle(Lang.ustawTekst("vatDialogTitle"));
			bOdczyt.Text = Lang.ustawTekst("readFromECRButtonText");
			bZapisDoKasy.Text = Lang.ustawTekst("writeToECRButtonText");
			bZapis.Text = Lang.ustawTekst("writeToFileButtonText");
			labelStawkaA.Text = Lang.ustawTekst("vatDialogTaxLabelA");
			labelStawkaB.Text = Lang.ustawTekst("vatDialogTaxLabelB");
			labelStawkaC.Text = Lang.ustawTekst("vatDialogTaxLabelC");
			labelStawkaD.Text = Lang.ustawTekst("vatDialogTaxLabelD");
			labelStawkaE.Text = Lang.ustawTekst("vatDialogTaxLabelE");
			labelStawkaF.Text = Lang.ustawTekst("vatDialogTaxLabelF");
			labelStawkaG.Text = Lang.ustawTekst("vatDialogTaxLabelG");
			// Start on reserve; vatDialog_Load then overwrites this from the file or the defaults.
			foreach (ComboBox n in stawkiVat)
				n.SelectedIndex = 1;
			bZamknij.Location = new System.Drawing.Point(ClientSize.Width - 30, 1);
			bZamknij.Size = new System.Drawing.Size(23, 23);
			this.fiskalizacja = fiskalizacja;
			if (fiskalizacja)
			{
				bOdczyt.Visible = false;
				bZapis.Text = Lang.ustawTekst("vatDialogFiscalizeButton");
				bZapisDoKasy.Text = Lang.ustawTekst("cancelButtonText");
			}
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		}

		#region  KLAWIATURY
		private void cStawka_SelectedIndexChanged(object sender, EventArgs e)
		{
			// Only the value item allows typing; reserve and exempt are locked to the list.
			if ((sender as ComboBox).SelectedIndex != 0)
				(sender as ComboBox).DropDownStyle = ComboBoxStyle.DropDownList;
			else
			{
				(sender as ComboBox).DropDownStyle = ComboBoxStyle.DropDown;
				if (!init)
					(sender as ComboBox).SelectedText = "";
			}
		}

		private void czyCyfra(object sender, Keys znak)
		{
			cyfra = true;
			String text = ((ComboBox)sender).Text;
			int i = text.IndexOf(',');

			// Keys codes 48–57 are the top-row digits and 96–105 the numpad digits.
			if (((int)znak >= 48 && (int)znak <= 57) || ((int)znak >= 96 && (int)znak <= 105))
			{
			}
			else
			{
				cyfra = false;
			}
			if ((znak) == Keys.Back)
			{
				// With text "5,00" the comma is at 1; Backspace with the caret at 1 would delete
				// the only digit before the comma, so it is refused.
				if (i == 1 && ((ComboBox)sender).SelectionStart == 1)
				{
					cyfra = false;
				}
				else
				{
					cyfra = true;
				}
				return;
			}
			// A separator key is accepted only while the text has no comma, and never at the
			// caret's start (checked below).
			if (text.IndexOf(',') < 0)
			{
				if ((znak == Keys.Decimal) || (znak == Keys.Oemcomma))
				{
					cyfra = true;
				}
			}
			if (((ComboBox)sender).SelectionStart == 0)
			{
				if ((znak == Keys.Decimal) || (znak == Keys.Oemcomma))
				{
					cyfra = false;
				}
			}

			// Once two characters follow the comma, every key except Backspace is refused: "23,5"
			// has 4-2=2 and still takes a digit, "23,50" has 5-2=3 and does not.
			if (i >= 0)
				if (text.Length - i > 2)
					cyfra = false;
			return;
		}

		private void cStawka_KeyPress(object sender, KeyPressEventArgs e)
		{
			// Suppressing the character here is what enforces czyCyfra's verdict; resetting
			// afterwards means a keypress with no prior check is refused.
			if (!cyfra)
				e.Handled = true;
			cyfra = false;
		}

		private void cStawka_KeyDown(object sender, KeyEventArgs e)
		{
			Keys x = e.KeyData;
			if ((int)x >= 48 && (int)x <= 57 || (int)x >= 96 && (int)x <= 105 || x == Keys.Decimal || x == Keys.Oemcomma)
			{
				// The selection is removed before checking so the limits apply to the text the key
				// will actually change.
				if (((ComboBox)sender).SelectedText != "")
				{
					int slen = ((ComboBox)sender).SelectionStart;
					int llen = ((ComboBox)sender).SelectionLength;
					((ComboBox)sender).Text = ((ComboBox)sender).Text.Substring(0, slen) + ((ComboBox)sender).Text.Substring(slen + llen);
					((ComboBox)sender).SelectionStart = slen;
				}
			}
			czyCyfra(sender, e.KeyData);
		}
		#endregion

		/// <summary>
		/// Only values above 99.98 are refused here; text that does not parse passes and is left to
		/// double.Parse during the write.
		/// </summary>
		private bool chkValue(string x)
		{
			double y;
			if (!double.TryParse(x, out y))
				return true;
			if (y <= 99.98)
				return true;
			blad w = new blad(this, Lang.ustawTekst("vatDialogIncorrectValueError") + ": " + x);
			w.ShowDialog();
			return false;
		}

		private void bZapis_Click(object sender, EventArgs e)
		{
			// Cleared first so that bZapisDoKasy_Click sees a refused value as a failed save.
			MainWnd.zapisPliku = false;
			foreach (Control x in Controls)
				if (x is ComboBox)
				{
					// An emptied field falls back to reserve rather than being written blank.
					if (x.Text == "")
						((ComboBox)x).SelectedIndex = 1;
					if (!chkValue(x.Text))
						return;
				}
			try
			{
				using (StreamWriter sw = new StreamWriter(constants.plikStawek))
				{
					if (naglowek == "")
						naglowek = constants.naglowekDomyslny;
					// A connection-specific header, when it differs from the default, replaces the
					// one read from the file.
					if (constants.naglowekPolaczenia != constants.naglowekDomyslny)
						naglowek = constants.naglowekPolaczenia;
					sw.Write(naglowek);
					String liniaStawek = "$";
					foreach (ComboBox n in stawkiVat)
					{
						// Index -1 is also treated as a value; a text that fails double.Parse
						// throws into the catch, so nothing further is written and zapisPliku
						// stays false.
						if (n.SelectedIndex <= 0)
							liniaStawek += String.Format("{0:0.00}", double.Parse(n.Text));
						else if (n.SelectedIndex == 1)
							liniaStawek += vatDialog.stawkaRezerwa;
						else
							liniaStawek += vatDialog.stawkaZwolniona;
						if (n != cStawkaG)
							liniaStawek += "\t";
					}
					sw.Write(liniaStawek + "\r\n");
				}
			}
			catch (Exception x)
			{
				if (MainWnd.logowanie)
					fileFunctions.loguj(x.ToString());
				if (MainWnd.ustawienia.informujOBledach)
				{
					blad w = new blad(this, Lang.ustawTekst("vatDialogErrorProgrammingtaxes") + ": " + x.Message);
					w.ShowDialog();
				}
				return;
			}
			if (fiskalizacja)
			{
				MainWnd.zapisPliku = true;
				this.Close();
				return;
			}
			// When called from bZapisDoKasy_Click the confirmation and closing are left to that
			// method.
			if (MainWnd.ustawienia.potwierdzajZapis && !zapisDoKasy)
			{
				info i = new info(this, Lang.ustawTekst("infoDataSaved"));
				i.ShowDialog();
			}
			MainWnd.zapisPliku = true;
			if (MainWnd.ustawienia.zamykajOkna && !zapisDoKasy)
				Close();
		}

		private void wczytajPlik()
		{
			init = true;

			if (File.Exists(constants.plikStawek))
			{
				try
				{
					using (StreamReader sr = new StreamReader(constants.plikStawek))
					{
						naglowek = "";
						while (!sr.EndOfStream)
						{
							string x = sr.ReadLine();
							// '#' lines are collected with CRLF endings; any other line that is
							// not a '$' line is dropped.
							if (x.StartsWith("#"))
								naglowek += x + "\r\n";
							if (x.StartsWith("$"))
							{
								string[] tmp = x.Substring(1).Split('\t');
								// A rate line needs exactly seven tab-separated fields, one per
								// slot.
								if (tmp.Length != 7)
									throw new Exception(Lang.ustawTekst("vatDialogErrorWrongFileFormat"));
								for (int i = 0; i < 7; i++)
								{
									string z = tmp[i];
									if (z.ToUpper() == stawkaRezerwa)
									{
										stawkiVat[i].SelectedIndex = 1;
									}
									else if (z.ToUpper() == stawkaZwolniona)
									{
										stawkiVat[i].SelectedIndex = 2;
									}
									else
									{
										// Files may hold either separator. The text is shown with
										// the current culture's decimal separator.
										z = z.Replace(",", ".").Replace(".", System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator);
										stawkiVat[i].SelectedIndex = 0;
										double d;
										if (double.TryParse(z, out d))
										{
											stawkiVat[i].Text = z;
											// (char)(i + 65) names the slot, e.g. i=0 gives 'A'.
											if (d < 0 || d > 99.98)
												throw new Exception(Lang.ustawTekst("vatDialogErrorWrongTaxValue") + " " + (char)(i + 65));
										}
										else
											throw new Exception(Lang.ustawTekst("vatDialogErrorWrongTaxForm") + " " + (char)(i + 65));
									}
								}
							}
						}
					}
				}
				catch (Exception x)
				{
					if (MainWnd.logowanie)
						fileFunctions.loguj(x.ToString());
					blad w = new blad(this, Lang.ustawTekst("vatDialogErrorReadingTaxes") + x.Message);
					w.ShowDialog();
					// Any failure leaves every slot on reserve, even ones already filled from the
					// file.
					foreach (ComboBox n in stawkiVat)
						n.SelectedIndex = 1;
				}
			}
			else
			{
				String defVal = Lang.ustawTekst("vatDialogDefaultValues");
				string[] defArr = defVal.Split(';');
				// Defaults come as a ';' list: a number becomes a value, "Z" exempt, anything else
				// reserve; slots beyond the list keep their current entry.
				for (int i = 0; i < defArr.Length && i < stawkiVat.Length; i++)
				{
					float d = 0F;
					if (float.TryParse(defArr[i], out d))
					{
						stawkiVat[i].SelectedIndex = 0;
						stawkiVat[i].Text = String.Format("{0:0.00}", d);
					}
					else if (defArr[i].ToUpper() == "Z")
					{
						stawkiVat[i].SelectedIndex = 2;
					}
					else
					{
						stawkiVat[i].SelectedIndex = 1;
					}
				}
			}

			init = false;
			cStawkaA.Select();
		}

		private void vatDialog_Load(object sender, EventArgs e)
		{
			wczytajPlik();
		}

		private void bOdczyt_Click(object sender, EventArgs e)
		{
			// Owner must be a MainWnd; the cast throws otherwise.
			if (!((MainWnd)this.Owner).isConnected())
				return;
			fileFunctions.zapiszKonfigSerwisSpecialny();
			if (!comm.odczytStawek())
			{
				blad w = new blad(this, constants.getErrorCode());
				w.ShowDialog();
				return;
			}
			wczytajPlik();
			if (MainWnd.ustawienia.potwierdzajOdczytZKasy)
			{
				info i = new info(this, Lang.ustawTekst("infoDataReadOK"));
				i.ShowDialog();
			}
		}

		private void bZapisDoKasy_Click(object sender, EventArgs e)
		{
			fileFunctions.zapiszKonfigSerwisSpecialny();
			if (fiskalizacja)
			{
				MainWnd.zapisPliku = false;
				Close();
				return;
			}
			if (!((MainWnd)Owner).isConnected())
				return;
			// The register must have a zero receipt counter before its rates can be written.
			if (comm.ostatniParagon() > 0)
			{
				blad w = new blad(this, Lang.ustawTekst("vatDialogErrorReceiptsCounterNonZero"));
				w.ShowDialog();
				return;
			}
			zapisDoKasy = true;
			// Runs the file save synchronously; its result arrives through MainWnd.zapisPliku.
			bZapis.PerformClick();
			try
			{
				if (!MainWnd.zapisPliku)
					return;
				if (comm.zapisStawek())
				{
					info i = new info(this, Lang.ustawTekst("vatDialogProgrammedOK"));
					i.ShowDialog();
					if (MainWnd.ustawienia.zamykaPoZapisieDoKasy)
						Close();
				}
				else
				{
					blad w = new blad(this, constants.getErrorCode());
					w.ShowDialog();
				}
			}
			finally
			{
				// Reset even on early return or exception, so later plain saves confirm and close
				// again.
				zapisDoKasy = false;
			}
		}
	}
}

/*
 * Shows how many items were read, then collects three choices: the starting PLU, what to do with
 * repeated names, and what to do with repeated barcodes. bOK_Click copies the controls into public
 * fields and saves them to one registry entry as "odPLU|names|barcodes". joinBasesDialog_Load
 * reads that entry back so the last choices come up again.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZALVATIA {
	public partial class joinBasesDialog : Okno {
		/// <summary>
		/// These three fields are set only in bOK_Click, so they are meaningful only after OK was
		/// pressed.
		/// </summary>
		public int odPLU;
		public int decyzjaCoDoNazwy;
		public int decyzjaCoDoKodu;

		/// <summary>
		/// The member order matches the order of the items added to cPowtorzoneNazwy, so
		/// SelectedIndex 0–3 maps to these values.
		/// </summary>
		public enum decyzjaCoDoNazwyEnum {
			nieDodawaj=0,
			usunPoprzedni,
			zmienNazwe,
			zostawBezZmian
		} 
		
		/// <summary>
		/// The member order likewise matches cPowtorzoneKody's items, so index 1 means
		/// poprzedniNa0.
		/// </summary>
		public enum decyzjaCoDoKoduEnum {
			nieDodawaj=0,
			poprzedniNa0,
			tenNa0,
			zostawBezZmian
		} 

		public joinBasesDialog(Okno owner,int iloscPLU) : base("Łaczenie baz",false,false,true,false) {
			InitializeComponent();
			this.Owner = owner;

			setTitle(Lang.ustawTekst("joinBasesDialogTitle"));
			bOK.Text = Lang.ustawTekst("OKButtonText");
			bAnuluj.Text = Lang.ustawTekst("cancelButtonText");

			lOdczytanychTowarow.Text = Lang.ustawTekst("joinBasesItemsRead")+iloscPLU.ToString();
			lWstawOdPLU.Text = Lang.ustawTekst("joinBasesEnterFromItem");
			lNazwy.Text = Lang.ustawTekst("joinBasesRepeatedNames");
			lPowtorzoneKody.Text = Lang.ustawTekst("joinBasesRepeatedBarcodes");

			cPowtorzoneNazwy.Items.Add(Lang.ustawTekst("joinBasesRepeatedNamesDontAdd"));
			cPowtorzoneNazwy.Items.Add(Lang.ustawTekst("joinBasesRepeatedNamesRemovePrev"));
			cPowtorzoneNazwy.Items.Add(Lang.ustawTekst("joinBasesRepeatedNamesChangeName"));
			cPowtorzoneNazwy.Items.Add(Lang.ustawTekst("joinBasesRepeatedNamesNothing"));
			// The first option is selected by default, and the Load handler may replace it with
			// the saved index.
			cPowtorzoneNazwy.SelectedIndex = 0;
			cPowtorzoneKody.Items.Add(Lang.ustawTekst("joinBasesRepeatedBarcodesDontAdd"));
			cPowtorzoneKody.Items.Add(Lang.ustawTekst("joinBasesRepeatedBarcodesPrevTo0"));
			cPowtorzoneKody.Items.Add(Lang.ustawTekst("joinBasesRepeatedBarcodesThisTo0"));
			cPowtorzoneKody.Items.Add(Lang.ustawTekst("joinBasesRepeatedBarcodesNothing"));
			cPowtorzoneKody.SelectedIndex = 0;
			
			// This runs after InitializeComponent, so it replaces the Font scaling set there with
			// DPI scaling.
			this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		}

		private void bOK_Click(object sender, EventArgs e) {
			odPLU = (int)nWstawDane.Value;
			decyzjaCoDoNazwy = cPowtorzoneNazwy.SelectedIndex;
			decyzjaCoDoKodu = cPowtorzoneKody.SelectedIndex;
			
			// For example, PLU 12 with "change name" and "leave unchanged" is saved as "12|2|3".
			rejestr.zapisRejestru("joinBases",odPLU.ToString()+"|"+decyzjaCoDoNazwy.ToString()+"|"+decyzjaCoDoKodu.ToString());
		}

		private void joinBasesDialog_Load(object sender, EventArgs e) {
			string s = rejestr.odczytRejestru("joinBases");
			if(!String.IsNullOrEmpty(s)) {
				string[] sparsowane = s.Split('|');
				// A saved value with fewer than three parts is ignored, and the defaults from the
				// constructor stay in place.
				if(sparsowane.Length < 3) {
					return;
				}
				// The PLU is restored through Text, not Value, so the up-down control parses the
				// saved string itself.
				nWstawDane.Text = sparsowane[0];
				cPowtorzoneNazwy.SelectedIndex = int.Parse(sparsowane[1]);
				cPowtorzoneKody.SelectedIndex = int.Parse(sparsowane[2]);
			}
		}
	}
}

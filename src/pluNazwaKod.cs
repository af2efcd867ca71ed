/*
 * Plain holder for a row number, PLU, product name and barcode.
 */
using System.Windows.Forms;

namespace ZALVATIA {
	//pomocniczkle
	internal class pluNazwaKod {
		public int numerWiersza;
		public int numerPLU;
		/// <summary>
		/// Both strings start empty rather than null.
		/// </summary>
		public string nazwaTowaru="";
		public string kodKreskowy="";
		
		public pluNazwaKod() {}
		
	}
}

/*
 * A dialog lists the printers in oknoLaczenia.listaWidocznychDrukarek and lets the user pick one.
 * Clicking a row's connect button, or double-clicking a row, closes the dialog with
 * DialogResult.OK and puts the row index in wybranaDrukarka. The cancel button closes it with
 * DialogResult.Cancel.
 */
using System;
using System.Windows.Forms;
namespace ZALVATIA
{
    public partial class listaDrukarekDoPolaczenia : Okno
    {
       
        /// <summary>
        /// Stays -1 unless a row is chosen, so callers should check DialogResult first.
        /// </summary>
        public int wybranaDrukarka = -1;
        public listaDrukarekDoPolaczenia(Okno owner): base("Lista kas",false,false,false,false)
        {
            InitializeComponent();
            this.Owner = owner;
            this.Opacity = MainWnd.ustawienia.nieprzezroczystosc;
            setTitle(Lang.ustawTekst("ecrListTitle"));
            bAnuluj.Text = Lang.ustawTekst("cancelButtonText");
  
            dgvListaDrukarek.Columns[0].HeaderText = Lang.ustawTekst("connectDialogLabelSerialPort");
            dgvListaDrukarek.Columns[1].HeaderText = Lang.ustawTekst("ecrListTitleNameColumn");
            // The & access-key marker is stripped here, as it is in each row's button text.
            dgvListaDrukarek.Columns[2].HeaderText = Lang.ustawTekst("connectDialogConnectButtonText").Replace("&","");
        }

        private void bAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult =  DialogResult.Cancel;
            this.Close();
        }

        private void listaDrukarekDoPolaczenia_Load(object sender, EventArgs e)
        {
            
            foreach (daneDrukarkiDoPolaczenia d in oknoLaczenia.listaWidocznychDrukarek)
            {
                
                // The port cell shows port/speed/parity. Rows are added in list order, and
                // wybierzDrukarke returns the clicked row's index.
                dgvListaDrukarek.Rows.Add(new object[]{d.nazwaPortu+"/"+d.predkosc+"/"+d.parzystosc,d.nazwa,Lang.ustawTekst("connectDialogConnectButtonText").Replace("&","")});
            }
        }

        private void wybierzDrukarke(int wiersz)
        {
            this.DialogResult = DialogResult.OK;
            this.wybranaDrukarka = wiersz;
            this.Close();
        }
        private void dgvListaDrukarek_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // Only the button column (index 2) reacts to a single click. RowIndex is -1 for the
            // header row.
            if (e.ColumnIndex == 2 && e.RowIndex >= 0)
                wybierzDrukarke(e.RowIndex);
        }

        private void dgvListaDrukarek_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double click on any cell of a data row selects that row.
            if (e.RowIndex >= 0)
                wybierzDrukarke(e.RowIndex);
        }

      
    }
}

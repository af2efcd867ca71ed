/*
 * Lets the user pick files from a list. The constructor adds one grid row per infoOpliku, holding
 * its list index, a check box preset to true, the name, the modification date and the size. The
 * two bulk buttons set the check box in every row. The download button gathers the indices of the
 * checked rows into plikiDoPobrania and closes with OK. If no row is checked, it shows an error
 * and stays open.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace ZALVATIA
{
    public partial class oknoNazwPlikow : Okno
    {

        /// <summary>
        /// Holds positions in the listaPlikow given to the constructor, read from the hidden column
        /// 0, so they stay correct after the user sorts the rows.
        /// </summary>
        public List<int> plikiDoPobrania = new List<int>();

        public oknoNazwPlikow(Okno owner, List<infoOpliku> listaPlikow)
            : base("Pliki", false, false, true, false)
        {
            InitializeComponent();
            setTitle(Lang.ustawTekst("onlineMenuLogsSettingsWindowTitle"));
            // The indices follow the designer's column order: 0 hidden number, 1 check box, 2
            // name, 3 date, 4 size.
            dgvPliki.Columns[1].HeaderText = Lang.ustawTekst("onlineLogsWindowDownload");
            dgvPliki.Columns[2].HeaderText = Lang.ustawTekst("onlineLogsWindowName");
            dgvPliki.Columns[3].HeaderText = Lang.ustawTekst("onlineLogsWindowDate");
            dgvPliki.Columns[4].HeaderText = Lang.ustawTekst("onlineLogsWindowSize");
            bZaznaczWszystkie.Text = Lang.ustawTekst("onlineLogsWindowCheckAll");
            bOdznaczWszystkie.Text = Lang.ustawTekst("onlineLogsWindowUncheckAll");
            bPobierz.Text = Lang.ustawTekst("onlineLogsWindowDownloadFiles");
            bAnuluj.Text = Lang.ustawTekst("cancelButtonText");
            Owner = owner;
            Opacity = MainWnd.ustawienia.nieprzezroczystosc;

            for (int i = 0; i<listaPlikow.Count;i++)
            {
                infoOpliku plik = listaPlikow[i];
                // The values must follow the column order, and i goes into the hidden column 0;
                // for example, the third file gets 2.
                dgvPliki.Rows.Add(i,true,plik.nazwa,plik.dataCzasModyfikacji,plik.rozmiar);
            }
        }

        private void oknoNazwPlikow_Load(object sender, EventArgs e)
        {

        }

        private void bZaznaczWszystkie_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvPliki.RowCount; i++)
            {
                ((DataGridViewCheckBoxCell)dgvPliki.Rows[i].Cells[1]).Value = true;
            }
        }

        private void bOdznaczWszystkie_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvPliki.RowCount; i++)
            {
                ((DataGridViewCheckBoxCell)dgvPliki.Rows[i].Cells[1]).Value = false;
            }
        }

        private void bAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            Close();
        }

        private void bPobierz_Click(object sender, EventArgs e)
        {
            for (int i = 0; i < dgvPliki.RowCount; i++)
            {
                // A cell whose value is null converts to false, so it counts as unchecked.
                if (Convert.ToBoolean(((DataGridViewCheckBoxCell)dgvPliki.Rows[i].Cells[1]).Value))
                {
                    plikiDoPobrania.Add(int.Parse(dgvPliki.Rows[i].Cells[0].Value.ToString()));
                }
            }
            // With nothing chosen, DialogResult is left unset and the window stays open for
            // another choice.
            if(plikiDoPobrania.Count==0)
            {
                MainWnd.obiektMain.blad(Lang.ustawTekst("onlineLogsWindowNoFilesChosen"));
                return;
            }
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}

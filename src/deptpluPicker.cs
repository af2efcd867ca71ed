/*
 * Lets the user pick a link target from two grids, one of PLUs and one of departments, and returns
 * the choice through the static fields plu, numer and text. Both grids are filled on Load, and
 * again after a device read, from the database and group files, or from default rows when a file
 * is absent. Department numbers are shifted by an offset so that a single integer can encode
 * either kind. ustawPluDept and getPLUDeptNo convert between that integer and a "PLU n" or "GY n"
 * label. The read button runs the device read on a worker thread while the UI thread pumps
 * messages until comm.opEnd is set.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using System.Threading;
using System.Text.RegularExpressions;

namespace ZALVATIA
{
    public partial class deptpluPicker : Okno
    {
        /// <summary>
        /// powiazany tells the dialog whether a link already exists, and it only controls whether
        /// the remove-link button is shown.
        /// </summary>
        public deptpluPicker(Okno owner, bool powiazany)
            : base("Wybór wiązania", false, false, false, false)
        {
            InitializeComponent();
            Owner = owner;
            Opacity = MainWnd.ustawienia.nieprzezroczystosc;
            // Overrides the font-based scaling set in InitializeComponent with DPI-based scaling.
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;

            setTitle(Lang.ustawTekst("chooseLinkTitle"));
            taby.TabPages[0].Text = Lang.ustawTekst("itemEditDialogTableColumnPLU");
            taby.TabPages[1].Text = Lang.ustawTekst("menuDepartments").Replace("&", "");
            dgvDepartamenty.Columns[0].HeaderText = dgvPLU.Columns[0].HeaderText = Lang.ustawTekst("linkNumber");
            dgvDepartamenty.Columns[1].HeaderText = dgvPLU.Columns[1].HeaderText = Lang.ustawTekst("linkName");
            bOK.Text = Lang.ustawTekst("itemChooserDialogChooseButton");
            bAnuluj.Text = Lang.ustawTekst("closeButtonText");
            bOdczytBazyPLU.Text = Lang.ustawTekst("linkUpdateData");
            bUsunWiazanie.Text = Lang.ustawTekst("linkDeleteLink");
            bUsunWiazanie.Visible = powiazany;
        }

        /// <summary>
        /// int.Parse runs outside the try of the int overload, so a non-numeric string throws here
        /// instead of falling back to the default label.
        /// </summary>
        public static string ustawPluDept(string numer)
        {
            return ustawPluDept(int.Parse(numer));
        }

        /// <summary>
        /// Builds the label for an encoded number: 0 gives the set-link text, values above 65000
        /// give "GY " plus (numer - 65023), so 65024 becomes "GY 1", and any other value gives "PLU
        /// " plus the number, so 12 becomes "PLU 12".
        /// </summary>
        public static string ustawPluDept(int numer)
        {
            try
            {
                if (numer == 0)
                    return Lang.ustawTekst("linkSetButton");

                if (numer > 65000)
                    return "GY " + (numer - 65024 + 1);

                return "PLU " + numer;
            }
            catch
            {
                return Lang.ustawTekst("linkSetButton");
            }
        }

        /// <summary>
        /// Reverses ustawPluDept. All non-digits are stripped, so "GY 1" becomes 1 + 65023 = 65024
        /// and "PLU 12" becomes "12". Any other prefix, including the set-link text, returns "0".
        /// </summary>
        public static string getPLUDeptNo(string txt)
        {
            if (txt.StartsWith("GY"))
                return (int.Parse(Regex.Replace(txt, "[^0-9]", "")) + 65024 - 1).ToString();
            else
            if (txt.StartsWith("PLU"))
                return Regex.Replace(txt, "[^0-9]", "");
            else
            return "0";
        }

        /// <summary>
        /// The static fields hold the result for the caller to read after the dialog closes, and
        /// they are shared by every instance of the dialog.
        /// </summary>
        public static bool plu = true;
        public static int numer = 0;
        public static string text = "";

        private void bOK_Click(object sender, EventArgs e)
        {
            try
            {
                // The selected tab decides the kind. Cell 0 is parsed as the number, then text is
                // reused to hold the name from cell 1. Departments get 65023 added, so department
                // 1 is stored as 65024. On any exception, such as no current row or a non-numeric
                // cell, the catch leaves the dialog open.
                plu = taby.SelectedIndex == 0;
                text = plu ? dgvPLU.CurrentRow.Cells[0].Value.ToString() : dgvDepartamenty.CurrentRow.Cells[0].Value.ToString();
                numer = int.Parse(text);
                text = plu ? dgvPLU.CurrentRow.Cells[1].Value.ToString() : dgvDepartamenty.CurrentRow.Cells[1].Value.ToString();
                if (!plu) numer += 65023;

                DialogResult = DialogResult.OK;
                zamknij();
            }
            catch
            {
            }
        }

        private void bAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
            zamknij();
        }


        private void deptpluPicker_Load(object sender, EventArgs e)
        {
            wczytajPlikPLU();
            wczytajPlikDepartamentow();
        }

        /// <summary>
        /// When called from the worker thread, the call is re-dispatched through Invoke so the
        /// label is only set on its owning thread.
        /// </summary>
        private void zapiszLabel(String s)
        {
            if (lPostep.InvokeRequired)
            {
                zapiszLabelDelegate d = new zapiszLabelDelegate(zapiszLabel);
                lPostep.Invoke(d, new object[] { s });
            }
            else
            {
                lPostep.Text = s;
            }

        }

        /// <summary>
        /// Aktualizuje label, z informacją o wykonanym procencie komunikacji
        /// </summary>
        private delegate void zapiszLabelDelegate(String s);

        /// <summary>
        /// Progress denominator: the expected item count plus 100, set before the read starts.
        /// </summary>
        private int maxLicznik;

        /// <summary>
        /// Polls every 200 ms until comm.opEnd is set. Percent is 100 * licznik / (maxLicznik + 2),
        /// so with maxLicznik 300 and licznik 151 it shows 50%. Any count above maxLicznik + 2
        /// shows 100%.
        /// </summary>
        private void updateLabel()
        {
            while (!comm.opEnd)
            {
                if (commPicker.licznik > maxLicznik + 2)
                    zapiszLabel("100%");
                else
                    zapiszLabel((100 * commPicker.licznik / (maxLicznik + 2)) + "%");

                Application.DoEvents();
                Thread.Sleep(200);
            }
        }


        private void bOdczytBazyPLU_Click(object sender, EventArgs e)
        {
            // Without a connection the form is only reactivated and nothing is read.
            if (!MainWnd.obiektMain.isConnected())
            {
                Activate();
                return;
            }

            lPostep.Text = "0%";
            comm.opEnd = false;
            // The message id comes from a name built on comm.numer, and numer is incremented only
            // after the config is written with the current value.
            UInt32 id = comm.RegisterWindowMessage("ELZABSTXMESS" + comm.numer.ToString());
            fileFunctions.zapiszKonfigSerwis(id, comm.numer++, 1, 0, 0);  //informacja dla PLUSTM, żeby skakał

            // Show followed by Hide creates the hidden window, which receives the registered
            // message.
            commPicker tmp = new commPicker(id);  //tworzenie niewidocznego okna, potrzebnego do poinformowania PLUSTM
            commPicker.licznik = 0;
            tmp.Show();
            tmp.Hide();
            maxLicznik = comm.odczytLiczbyTowarow() + 100;

            // The worker reads the groups first and the database only if that succeeds, and it
            // sets opEnd whether or not either read succeeds.
            new Thread(
                delegate ()
                {
                    if (comm.odczytGrup() == true)
                        if (comm.odczytBazy(false) == true)
                            zapiszLabel("100%");

                    comm.opEnd = true;
                }).Start();
            MainWnd.obiektMain.setTaskBarTitle(Lang.ustawTekst("dataExchangeDialogReading"));
            new Thread(new ThreadStart(updateLabel)).Start();

            MainWnd.obiektMain.pokazSplash(this);
            maxLicznik = 0;

            // Keeps the UI responsive while waiting, and blocks this handler until the worker
            // finishes.
            while (!comm.opEnd)
            {
                Application.DoEvents();
                Thread.Sleep(200);
            }
            lPostep.Visible = false;

            //sprawdzenie, czy plustm obslugujacy nasze instancje komunikacji nie wykryl bledu
            if (comm.errorCode != 0)
                new blad(this, constants.getErrorCode()).ShowDialog();
            else
                if (MainWnd.ustawienia.potwierdzajOdczytZKasy)
                    new info(this, Lang.ustawTekst("infoDataReadOK")).ShowDialog();

            // Reloads both grids so they show the freshly read files.
            wczytajPlikPLU();
            wczytajPlikDepartamentow();

        }

        /// <summary>
        /// Only lines starting with "$" that have more than 10 tab-separated fields become rows.
        /// Without the file, numbered rows 1 through itemsEdit.dbSize are added with empty names.
        /// </summary>
        private void wczytajPlikPLU()
        {
            dgvPLU.Rows.Clear();

            if (File.Exists(constants.plikBazy)) {

                foreach (string s in File.ReadAllLines(constants.plikBazy, constants.codePageLatin2))
                {
                    if (s.StartsWith("$"))
                    {
                        string[] parametry = s.Substring(1).Split('\t');
                        if (parametry.Length > 10)
                            dgvPLU.Rows.Add(parametry[0], parametry[1]);
                    }

                }
            }
            else
            {
                for (int i = 1; i <= itemsEdit.dbSize; i++)
                {
                    dgvPLU.Rows.Add(i.ToString(), "");
                }
            }
        }

        /// <summary>
        /// Lines starting with "$" need more than 3 fields. Without the file, 99 default numbered
        /// rows are created.
        /// </summary>
        private void wczytajPlikDepartamentow()
        {
            dgvDepartamenty.Rows.Clear();

            if (File.Exists(constants.plikGrup))
            {

                foreach (string s in File.ReadAllLines(constants.plikGrup, constants.codePageLatin2))
                {
                    if (s.StartsWith("$"))
                    {
                        string[] parametry = s.Substring(1).Split('\t');
                        if (parametry.Length > 3)
                            dgvDepartamenty.Rows.Add(parametry[0], parametry[1]);
                    }

                }
            }
            else
            {
                for (int i = 1; i <= 99; i++)
                {
                    dgvDepartamenty.Rows.Add(i.ToString(), string.Format("GYŰJTŐ  {0:00}", i));
                }
            }
        }

        /// <summary>
        /// A double-click selects through the same path as the choose button.
        /// </summary>
        private void dgvPLU_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            bOK.PerformClick();
        }

        private void dgvDepartamenty_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            bOK.PerformClick();
        }

        /// <summary>
        /// DialogResult.No is distinct from Cancel, so the caller can tell a request to remove the
        /// link apart from closing the dialog.
        /// </summary>
        private void bUsunWiazanie_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.No;
            zamknij();
        }
    }
}

/*
 * Shows either the sales counters or the returns counters in a three-column grid. On load the
 * buttons are enabled only for files that exist, and one of them is clicked, which sets plik and
 * calls wczytajDane. wczytajDane reads group names, then turns each "$" line into a row. Group
 * entries become "[nn] name", and product numbers are resolved to names through itemChooser.
 * SortCompare sorts the quantity and value columns numerically and the first column by name.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using System.Collections.Generic;

namespace ZALVATIA
{
	public class countersViewDialog : Okno
	{
		/// <summary>
		/// Created in Load only if one of the files exists; wczytajDane needs it for product names.
		/// </summary>
		private itemChooser it;
		private static string title=Lang.ustawTekst("countersViewDialogTitle");
		private const int KOLUMNA_PLU = 0;
		private const int KOLUMNA_ILOSC = 1;
		private const int KOLUMNA_WARTOSC = 2;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.Container components = null;
		private System.Windows.Forms.DataGridView daneLicznikow;
		private blButton bLiczniki;
		private blButton bZwroty;
		private blButton bZamknij;
		private System.Windows.Forms.DataGridViewTextBoxColumn cNumer;
		private System.Windows.Forms.DataGridViewTextBoxColumn cNazwa;
		private System.Windows.Forms.DataGridViewTextBoxColumn cKurs;
		/// <summary>
		/// Path of the file on show; the button handlers set it before calling wczytajDane.
		/// </summary>
		string plik = "";
		public countersViewDialog(Okno owner)
			: base(title, false, false, false, false)
		{
			InitializeComponent();
			this.Owner = owner;
			this.Opacity = Convert.ToDouble(MainWnd.ustawienia.nieprzezroczystosc);
			daneLicznikow.BackgroundColor = this.BackColor;
			daneLicznikow.Columns[KOLUMNA_PLU].HeaderText = Lang.ustawTekst("countersViewDialogPLUColumn");
			daneLicznikow.Columns[KOLUMNA_ILOSC].HeaderText = Lang.ustawTekst("countersViewDialogQuantityColumn");
			daneLicznikow.Columns[KOLUMNA_WARTOSC].HeaderText = Lang.ustawTekst("countersViewDialogValueColumn");
			bZamknij.Text = Lang.ustawTekst("closeButtonText");
			bLiczniki.Text = Lang.ustawTekst("countersViewDialogCountersButtonText");
			bZwroty.Text = Lang.ustawTekst("countersViewDialogPackageButtonText");
			AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
			AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
		}
		private void countersViewDialog_Load(object sender, EventArgs e)
		{
			bZwroty.Enabled = File.Exists(constants.plikZwrotow);
			bLiczniki.Enabled = File.Exists(constants.plikLicznikow);
			// PerformClick already loads the chosen file through its handler, so the wczytajDane
			// call after it reloads the same file.
			if (bZwroty.Enabled || bLiczniki.Enabled)
			{
				it = new itemChooser(this, constants.plikBazy);
				if (bLiczniki.Enabled)
				{
					bLiczniki.PerformClick();
				}
				else
				{
					bZwroty.PerformClick();
				}
				wczytajDane();
			}
			else
			{
				new blad(this, Lang.ustawTekst("countersViewDialogFilesNotExistError")).ShowDialog();
				this.Close();
			}
		}
		private bool wczytajDane()
		{
			try
			{
				Dictionary<int, string> grupy=new Dictionary<int,string>();
				if (File.Exists(constants.plikGrup))
				{
					foreach (string linia in File.ReadAllLines(constants.plikGrup, constants.codePageLatin2))
					{
						if (linia.StartsWith("$"))
						{
							string[] fragmenty = linia.Split('\t');
							int nr;
							// A group line looks like "$<number>\t<name>\t…" with at least three
							// fields. A repeated number makes Add throw, which the catch below
							// reports.
							if (fragmenty.Length > 2 && int.TryParse(fragmenty[0].Substring(1), out nr))
							{
								grupy.Add(nr, fragmenty[1].Trim());
							}
						}
					}
				}
				if (!File.Exists(this.plik))
				{
					new blad(this, Lang.ustawTekst("countersViewDialogFileNotExistError1") + plik + Lang.ustawTekst("countersViewDialogFileNotExistError2")).ShowDialog();
					return false;
				}
				daneLicznikow.Rows.Clear();
				string[] linie;
				using (StreamReader sr = new StreamReader(plik))
				{
					// Lines are split only on '\n'; the later Trim removes any '\r'.
					linie = sr.ReadToEnd().Split('\n');
					sr.Close();
				}
				foreach (string linia in linie)
				{
					if (linia.StartsWith("$"))
					{
						// For example, "$G3\t10\t25.50" gives ["G3","10","25.50"], and with group
						// 3 known this becomes "[03] <group name>".
						string[] wiersz = linia.Trim().Substring(1).Split('\t');
						if (wiersz[KOLUMNA_PLU].StartsWith("G"))
						{
							int numer;
							if (int.TryParse(wiersz[KOLUMNA_PLU].Substring(1), out numer))
							{
								string nazwa;
								if (grupy.ContainsKey(numer))
								{
									nazwa = grupy[numer];
								}
								else
								{
									nazwa = "Gyûjtõ "+wiersz[KOLUMNA_PLU].Substring(1);
								}
								wiersz[KOLUMNA_PLU] = string.Format("[{0:00}] {1}", numer, nazwa);
							}
							else
							{
								// A group number that is not numeric keeps its raw text behind the
								// same prefix.
								wiersz[KOLUMNA_PLU] = "Gyûjtõ " + wiersz[KOLUMNA_PLU].Substring(1);
								wiersz[KOLUMNA_ILOSC] = wiersz[KOLUMNA_ILOSC].Replace('.', ',');
							}
						}
						else
						{
							// int.Parse throws on a non-numeric PLU, which ends the load through
							// the catch. If the name has no '\0' part, the bracket-free text is
							// appended, e.g. "[12]" becomes "[12] PLU 12".
							string _plu = it.getName(int.Parse(wiersz[KOLUMNA_PLU])).Trim();
							string[] _plu_parts = _plu.Split('\0');
							if (_plu_parts.Length == 1)
								wiersz[KOLUMNA_PLU] = _plu_parts[0] + " PLU " + _plu_parts[0].Replace("]", "").Replace("[", "");
							else
								wiersz[KOLUMNA_PLU] = _plu.Split('\0')[0].Trim();
							wiersz[KOLUMNA_ILOSC] = wiersz[KOLUMNA_ILOSC].Replace('.', ',');
						}
						daneLicznikow.Rows.Add(wiersz);
					}
				}
				return true;
			}
			catch (Exception ex)
			{
				if (MainWnd.logowanie)
				{
					fileFunctions.loguj(ex.ToString());
				}
				new blad(this, Lang.ustawTekst("errorErrorOccured") + ex.Message).ShowDialog();
				// The button handlers append a suffix to the title, so it is reset to the base
				// title here.
				setTitle(title);
				return false;
			}
		}
		private void bLiczniki_Click(object sender, EventArgs e)
		{
			plik = constants.plikLicznikow;
			wczytajDane();
			setTitle(title + Lang.ustawTekst("countersViewDialogCountersTitle"));
		}
		private void bZwroty_Click(object sender, EventArgs e)
		{
			plik = constants.plikZwrotow;
			wczytajDane();
			setTitle(title + Lang.ustawTekst("countersViewDialogPackagesTitle"));
		}
		private void daneLicznikow_SortCompare(object sender, DataGridViewSortCompareEventArgs e)
		{
			// Quantity and value cells are compared as numbers, so 10 sorts after 9.
			if (e.Column != daneLicznikow.Columns[KOLUMNA_PLU])
			{
				double d1 = constants.parseDouble(e.CellValue1.ToString());
				double d2 = constants.parseDouble(e.CellValue2.ToString());
				if (d1 < d2)
					e.SortResult = -1;
				else if (d1 == d2)
					e.SortResult = 0;
				else
					e.SortResult = 1;
				e.Handled = true;
				return;
			}
			// PLU cells are compared by the name that follows ']'.
			string n1 = getName(e.CellValue1.ToString());
			string n2 = getName(e.CellValue2.ToString());
			e.SortResult = string.Compare(n1, n2);
			e.Handled = true;
		}
		private string getName(string n)
		{
			// "[03] Milk" gives "Milk", "[12]" gives "12" and an empty string gives "0". Text with
			// no ']' is returned whole, trimmed.
			int startIndex = n.IndexOf(']');
			string ret = n.Substring(startIndex + 1).Trim();
			if (ret == "")
			{
				int fIndex = n.IndexOf('[');
				if (fIndex < 0 || startIndex < 0)
					return "0";
				return n.Substring(fIndex + 1, startIndex - fIndex - 1);
			}
			return ret;
		}
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            this.daneLicznikow = new System.Windows.Forms.DataGridView();
            this.cNumer = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.cKurs = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.bLiczniki = new ZALVATIA.blButton();
            this.bZwroty = new ZALVATIA.blButton();
            this.bZamknij = new ZALVATIA.blButton();
            ((System.ComponentModel.ISupportInitialize)(this.daneLicznikow)).BeginInit();
            this.SuspendLayout();
            // 
            // pClose
            // 
            this.pClose.Location = new System.Drawing.Point(420, 1);
            // 
            // pMax
            // 
            this.pMax.Location = new System.Drawing.Point(392, 1);
            // 
            // pMin
            // 
            this.pMin.Location = new System.Drawing.Point(364, 1);
            // 
            // daneLicznikow
            // 
            this.daneLicznikow.AllowUserToAddRows = false;
            this.daneLicznikow.AllowUserToDeleteRows = false;
            this.daneLicznikow.AllowUserToResizeColumns = false;
            this.daneLicznikow.AllowUserToResizeRows = false;
            this.daneLicznikow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.daneLicznikow.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.daneLicznikow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.daneLicznikow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNumer,
            this.cNazwa,
            this.cKurs});
            this.daneLicznikow.Location = new System.Drawing.Point(0, 28);
            this.daneLicznikow.Name = "daneLicznikow";
            this.daneLicznikow.ReadOnly = true;
            this.daneLicznikow.RowHeadersVisible = false;
            this.daneLicznikow.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.daneLicznikow.Size = new System.Drawing.Size(439, 316);
            this.daneLicznikow.TabIndex = 6;
            this.daneLicznikow.SortCompare += new System.Windows.Forms.DataGridViewSortCompareEventHandler(this.daneLicznikow_SortCompare);
            // 
            // cNumer
            // 
            this.cNumer.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.cNumer.FillWeight = 150F;
            this.cNumer.HeaderText = "PLU";
            this.cNumer.Name = "cNumer";
            this.cNumer.ReadOnly = true;
            this.cNumer.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            // 
            // cNazwa
            // 
            this.cNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cNazwa.DefaultCellStyle = dataGridViewCellStyle1;
            this.cNazwa.HeaderText = "Ilość";
            this.cNazwa.MaxInputLength = 5;
            this.cNazwa.Name = "cNazwa";
            this.cNazwa.ReadOnly = true;
            // 
            // cKurs
            // 
            this.cKurs.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
            this.cKurs.DefaultCellStyle = dataGridViewCellStyle2;
            this.cKurs.HeaderText = "Wartość";
            this.cKurs.MaxInputLength = 25;
            this.cKurs.Name = "cKurs";
            this.cKurs.ReadOnly = true;
            // 
            // bLiczniki
            // 
            this.bLiczniki.AutoSize = true;
            this.bLiczniki.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bLiczniki.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bLiczniki.ForeColor = System.Drawing.Color.Yellow;
            this.bLiczniki.Location = new System.Drawing.Point(26, 360);
            this.bLiczniki.Name = "bLiczniki";
            this.bLiczniki.Size = new System.Drawing.Size(104, 25);
            this.bLiczniki.TabIndex = 7;
            this.bLiczniki.Text = "&Liczniki sprzedaży";
            this.bLiczniki.UseVisualStyleBackColor = false;
            this.bLiczniki.Click += new System.EventHandler(this.bLiczniki_Click);
            // 
            // bZwroty
            // 
            this.bZwroty.AutoSize = true;
            this.bZwroty.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bZwroty.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZwroty.ForeColor = System.Drawing.Color.Yellow;
            this.bZwroty.Location = new System.Drawing.Point(26, 391);
            this.bZwroty.Name = "bZwroty";
            this.bZwroty.Size = new System.Drawing.Size(104, 25);
            this.bZwroty.TabIndex = 8;
            this.bZwroty.Text = "Liczniki z&wrotów";
            this.bZwroty.UseVisualStyleBackColor = false;
            this.bZwroty.Click += new System.EventHandler(this.bZwroty_Click);
            // 
            // bZamknij
            // 
            this.bZamknij.AutoSize = true;
            this.bZamknij.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
            this.bZamknij.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.bZamknij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.bZamknij.ForeColor = System.Drawing.Color.Yellow;
            this.bZamknij.Location = new System.Drawing.Point(282, 391);
            this.bZamknij.Name = "bZamknij";
            this.bZamknij.Size = new System.Drawing.Size(75, 25);
            this.bZamknij.TabIndex = 10;
            this.bZamknij.Text = "&Zamknij";
            this.bZamknij.UseVisualStyleBackColor = false;
            // 
            // countersViewDialog
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.AutoSize = true;
            this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
            this.CancelButton = this.bZamknij;
            this.ClientSize = new System.Drawing.Size(442, 446);
            this.Controls.Add(this.bZamknij);
            this.Controls.Add(this.bZwroty);
            this.Controls.Add(this.bLiczniki);
            this.Controls.Add(this.daneLicznikow);
            this.Name = "countersViewDialog";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Load += new System.EventHandler(this.countersViewDialog_Load);
            this.Controls.SetChildIndex(this.pClose, 0);
            this.Controls.SetChildIndex(this.pMax, 0);
            this.Controls.SetChildIndex(this.pMin, 0);
            this.Controls.SetChildIndex(this.daneLicznikow, 0);
            this.Controls.SetChildIndex(this.bLiczniki, 0);
            this.Controls.SetChildIndex(this.bZwroty, 0);
            this.Controls.SetChildIndex(this.bZamknij, 0);
            ((System.ComponentModel.ISupportInitialize)(this.daneLicznikow)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
		#endregion
	}
}

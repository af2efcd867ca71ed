/*
 * A Windows Forms dialog for editing the register's cashier table, with one grid row per slot
 * holding number, name, password and type. On Load, wczytajPlik fills the type names and the rows
 * from two local files. The read button calls comm.odczytRodzajow and comm.odczytKasjerow and, if
 * both succeed, reloads those files. Saving checks the grid for repeated names and passwords, then
 * rewrites the cashier file after the kept header. Writing to the register runs that save through
 * bZapisz with zapisDoKasy set, reads zapisano, and then uses kasjerzyDoSkasowania to clear the
 * blank slots.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace ZALVATIA
{
	public class cashierEdit : Okno
	{
		private const int nameLength = 19;
		private const int passLength = 13;
		/// <summary>
		/// True only while bZapiszDoKasy_Click drives the save. It stops bZapisz_Click from showing
		/// its confirmation and from closing the window.
		/// </summary>
		private bool zapisDoKasy;
		/// <summary>
		/// Set by bZapisz_Click once the file is written; a refused or failed save leaves it false.
		/// </summary>
		private bool zapisano;
		/// <summary>
		/// Assigned in cashierEdit_Load, so wczytajPlik must not run before Load.
		/// </summary>
		private DataGridViewComboBoxColumn kolumnaRodzajow;
		/// <summary>
		/// Maps a type number to its name. The constructor seeds keys 1 to 8 with empty names, so
		/// getTypeName shows plain numbers until a types file is read.
		/// </summary>
		private Dictionary<int, string> rodzajeKasjerow = new Dictionary<int, string>();
		/// <summary>
		/// Header text written before the records. wczytajPlik rebuilds it from the file's '#'
		/// lines, each ending in CRLF.
		/// </summary>
		private string naglowek = constants.naglowekDomyslny;
		private string emptyName = "";
		private string emptyPass = "";
		/// <summary>
		/// Slot numbers whose name was blank at the last save. Write to register deletes these
		/// slots.
		/// </summary>
		private List<int> kasjerzyDoSkasowania = new List<int>();
		private const int KOLUMNA_NUMER = 0;
		private const int KOLUMNA_NAZWA = 1;
		private const int KOLUMNA_HASLO = 2;
		private const int KOLUMNA_RODZAJ = 3;
		private IContainer components;
		private blButton bZapisz;
		private blButton bZamknij;
		private DataGridView daneKasjerow;
		private blButton bZapiszDoKasy;
		private blButton bOdczyt;
		private DataGridViewButtonColumn cNumer;
		private DataGridViewTextBoxColumn cNazwa;
		private DataGridViewTextBoxColumn cHaslo;
		private DataGridViewComboBoxColumn cRodzaj;

		/// <summary>
		/// Slot count for the connected device type: 10 for the two listed types, 33 for any other.
		/// Rows, loop bounds and the valid range of numbers read from file all follow it.
		/// </summary>
		public static int cashierCount()
		{
			switch (comm.typUrzadzenia)
			{
				case comm.typK10Wegry:
				case comm.typMiniWegry:
					return 10;
				default:
					return 33;
			}
		}

		public cashierEdit(Okno owner)
			: base("Edycja kasjerów", false, false, false, false)
		{
			this.InitializeComponent();
			this.Owner = owner;
			this.Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;
			this.daneKasjerow.BackgroundColor = this.BackColor;
			for (int index = 0; index < 8; ++index)
				this.rodzajeKasjerow.Add(index + 1, "");
			// Slots are numbered 1 to cashierCount. The number cell holds an int here and a string
			// once wczytajPlik has set the row.
			for (int rowIndex = 1; rowIndex <= cashierEdit.cashierCount(); ++rowIndex)
				this.daneKasjerow.Rows.Add(rowIndex, this.emptyName, this.emptyPass);
			this.bZamknij.Location = new Point(this.ClientSize.Width - 30, 1);
			this.bZamknij.Size = new Size(23, 23);
			this.AutoScaleDimensions = new SizeF(96f, 96f);
			this.AutoScaleMode = AutoScaleMode.Dpi;
			this.setTitle(Lang.ustawTekst("cashierDialogTitle"));
		}

		private void bZapisz_Click(object sender, EventArgs e)
		{
			// Cleared first, so a refused check or a failed write leaves it false for
			// bZapiszDoKasy_Click.
			this.zapisano = false;
			// Check for duplicate names
			for (int i = 0; i < cashierEdit.cashierCount(); ++i)
			{
				if (this.daneKasjerow[cashierEdit.KOLUMNA_NAZWA, i].Value == null) continue;

				// Names are compared after Trim and are case sensitive, so "Ann" and "Ann " clash
				// but "ann" and "Ann" do not.
				string name1 = this.daneKasjerow[cashierEdit.KOLUMNA_NAZWA, i].Value.ToString().Trim();
				if (string.IsNullOrEmpty(name1)) continue;

				for (int j = i + 1; j < cashierEdit.cashierCount(); ++j)
				{
					if (this.daneKasjerow[cashierEdit.KOLUMNA_NAZWA, j].Value == null) continue;

					string name2 = this.daneKasjerow[cashierEdit.KOLUMNA_NAZWA, j].Value.ToString().Trim();
					if (string.IsNullOrEmpty(name2)) continue;

					if (name1 == name2)
					{
						new blad(this, Lang.ustawTekst("errorNameRepeated") + name1).ShowDialog();
						return;
					}
				}
			}

			// Check for duplicate passwords
			for (int i = 0; i < cashierEdit.cashierCount(); ++i)
			{
				if (this.daneKasjerow[cashierEdit.KOLUMNA_HASLO, i].Value == null) continue;

				string p1 = this.daneKasjerow[cashierEdit.KOLUMNA_HASLO, i].Value.ToString().Trim();
				if (string.IsNullOrEmpty(p1)) continue;

				for (int j = i + 1; j < cashierEdit.cashierCount(); ++j)
				{
					if (this.daneKasjerow[cashierEdit.KOLUMNA_HASLO, j].Value == null) continue;

					string p2 = this.daneKasjerow[cashierEdit.KOLUMNA_HASLO, j].Value.ToString().Trim();
					if (string.IsNullOrEmpty(p2)) continue;

					if (p1 == p2)
					{
						// The message uses 1-based slot numbers: a clash between rows 0 and 4
						// reads "1 i 5".
						new blad(this, Lang.ustawTekst("errorSamePassword") + (i + 1) + " i " + (j + 1)).ShowDialog();
						return;
					}
				}
			}

			// Cleared so the list holds only the slots found blank by this save.
			this.kasjerzyDoSkasowania.Clear();

			try
			{
				fileFunctions.skasujPlik(constants.plikKasjerow, true);
				// An empty header, as when the cashier file had no '#' lines, falls back to the
				// default. A connection header differing from the default overrides whatever was
				// read.
				if (this.naglowek == "")
					this.naglowek = constants.naglowekDomyslny;
				if (constants.naglowekPolaczenia != constants.naglowekDomyslny)
					this.naglowek = constants.naglowekPolaczenia;

				using (StreamWriter streamWriter = new StreamWriter(constants.plikKasjerow, false, constants.codePageLatin2))
				{
					streamWriter.Write(this.naglowek);
					for (int rowIndex = 0; rowIndex < cashierEdit.cashierCount(); ++rowIndex)
					{
						DataGridViewRow dataGridViewRow = this.daneKasjerow.Rows[rowIndex];
						if (dataGridViewRow.Cells[cashierEdit.KOLUMNA_NAZWA].Value != null &&
							dataGridViewRow.Cells[cashierEdit.KOLUMNA_NAZWA].Value.ToString().Trim() != "")
						{
							if (dataGridViewRow.Cells[cashierEdit.KOLUMNA_HASLO].Value == null)
								dataGridViewRow.Cells[cashierEdit.KOLUMNA_HASLO].Value = "";

							// Each record is "$", the slot padded to two digits, then name,
							// password and type number separated by tabs, followed by a tab, "0"
							// and CRLF. For example, slot 3 "Anna" with password "12" and type "2
							// (Kasa)" gives "$03\tAnna\t12\t2\t0".
							streamWriter.Write("$" + dataGridViewRow.Cells[cashierEdit.KOLUMNA_NUMER].Value.ToString().PadLeft(2, '0')
								+ "\t" + dataGridViewRow.Cells[cashierEdit.KOLUMNA_NAZWA].Value.ToString()
								+ "\t" + dataGridViewRow.Cells[cashierEdit.KOLUMNA_HASLO].Value.ToString()
								+ "\t" + this.getTypeNumber(dataGridViewRow.Cells[cashierEdit.KOLUMNA_RODZAJ].Value.ToString()) + "\t0" + "\r\n"
							);
						}
						else
							this.kasjerzyDoSkasowania.Add(int.Parse(dataGridViewRow.Cells[cashierEdit.KOLUMNA_NUMER].Value.ToString()));
					}
					streamWriter.Close();
				}
			}
			catch (Exception ex)
			{
				if (MainWnd.logowanie)
					fileFunctions.loguj(ex.ToString());
				if (MainWnd.ustawienia.informujOBledach)
					new blad(this, Lang.ustawTekst("errorWritingFile") + ex.Message).ShowDialog();
				// Returning here leaves zapisano false, so no register write follows.
				return;
			}
			this.zapisano = true;
			// The confirmation and the optional close apply only when the user saved to file
			// directly.
			if (MainWnd.ustawienia.potwierdzajZapis && !this.zapisDoKasy)
				new info(this, Lang.ustawTekst("infoDataSaved")).ShowDialog();
			if (!MainWnd.ustawienia.zamykajOkna || this.zapisDoKasy)
				return;
			this.Close();
		}

		/// <summary>
		/// Takes the number before any "(": "3 (Szef)" gives 3. Text that does not parse falls back
		/// to type 1.
		/// </summary>
		private int getTypeNumber(string name)
		{
			if (name.Contains("("))
				name = name.Substring(0, name.IndexOf("("));
			try
			{
				return int.Parse(name.Trim());
			}
			catch
			{
				return 1;
			}
		}

		/// <summary>
		/// Builds the text getTypeNumber reverses: type 3 named "Szef" gives "3 (Szef)", and an
		/// unnamed type gives "3". Grid values must match these combo items exactly.
		/// </summary>
		private string getTypeName(int number)
		{
			string text = number.ToString();
			if (this.rodzajeKasjerow.ContainsKey(number) && this.rodzajeKasjerow[number] != "")
				text = string.Format("{0} ({1})", number, this.rodzajeKasjerow[number]);
			return text;
		}

		private void wczytajPlik()
		{
			this.rodzajeKasjerow.Clear();
			if (File.Exists(constants.plikRodzajow))
			{
				foreach (string str1 in File.ReadAllLines(constants.plikRodzajow, constants.codePageLatin2))
				{
					if (str1.StartsWith("$"))
					{
						int key = 0;
						string str2 = "";
						foreach (string str3 in str1.Substring(1).Split(new char[1] { '\u001D' }))
						{
							if (str3.StartsWith("D"))
								key = int.Parse(str3.Substring(1));
							else if (str3.StartsWith("F"))
								str2 = str3.Substring(1);
						}
						// A line without a "D" field stores key 0. A repeated key makes Add throw,
						// and nothing in this method catches it.
						this.rodzajeKasjerow.Add(key, str2);
					}
				}
				// Only the first eight combo items are renamed, for types 1 to 8.
				for (int index = 0; index < 8; ++index)
					this.kolumnaRodzajow.Items[index] = this.getTypeName(index + 1);
				// Cells made before this keep their own copy of the list (Mono does not pass
				// column changes on), so the drop-down lists get the new names too.
				object[] nazwyRodzajow = new object[this.kolumnaRodzajow.Items.Count];
				this.kolumnaRodzajow.Items.CopyTo(nazwyRodzajow, 0);
				foreach (DataGridViewRow wiersz in this.daneKasjerow.Rows)
				{
					DataGridViewComboBoxCell komorka = (DataGridViewComboBoxCell)wiersz.Cells[cashierEdit.KOLUMNA_RODZAJ];
					komorka.Items.Clear();
					komorka.Items.AddRange(nazwyRodzajow);
				}
			}
			if (File.Exists(constants.plikKasjerow))
			{
				// Reset so the header becomes exactly the file's '#' lines in order.
				this.naglowek = "";
				using (StreamReader streamReader = new StreamReader(constants.plikKasjerow, constants.codePageLatin2))
				{
					try
					{
						while (!streamReader.EndOfStream)
						{
							string str1 = streamReader.ReadLine();
							if (str1.StartsWith("#"))
								this.naglowek = this.naglowek + str1 + "\r\n";
							else if (str1.StartsWith("$"))
							{
								string[] strArray = str1.Substring(1).Split(new char[1] { '\t' });
								// A record needs at least four tab-separated fields. Any failure
								// jumps to the catch, which stops reading and keeps the rows
								// already filled.
								if (strArray.Length < 4)
									throw new Exception(Lang.ustawTekst("errorDataInLine") + str1);

								int num1 = int.Parse(strArray[0]);
								if (num1 < 1 || num1 > cashierEdit.cashierCount())
									throw new Exception(Lang.ustawTekst("errorCashierNumber") + num1);

								int num2 = int.Parse(strArray[3]);
								// A type outside 1 to 8 is shown as type 1 rather than rejected.
								if (num2 < 1 || num2 > 8)
									num2 = 1;
								this.daneKasjerow.Rows[num1 - 1].SetValues(num1.ToString(), strArray[1], strArray[2], this.getTypeName(num2));
							}
						}
					}
					catch (Exception ex)
					{
						if (MainWnd.logowanie)
							fileFunctions.loguj(ex.ToString());
						new blad(this, Lang.ustawTekst("errorDataReadError") + ex.Message).ShowDialog();
					}
				}
			}
		}

		private void cashierEdit_Load(object sender, EventArgs e)
		{
			// The column is looked up before wczytajPlik, which rewrites its items.
			this.kolumnaRodzajow = (DataGridViewComboBoxColumn)this.daneKasjerow.Columns[3];
			this.bOdczyt.Text = Lang.ustawTekst("readFromECRButtonText");
			this.bZapiszDoKasy.Text = Lang.ustawTekst("writeToECRButtonText");
			this.bZapisz.Text = Lang.ustawTekst("writeToFileButtonText");
			this.daneKasjerow.Columns[0].HeaderText = Lang.ustawTekst("cashierDialogColumnsNumber");
			this.daneKasjerow.Columns[1].HeaderText = Lang.ustawTekst("cashierDialogColumnsCashierName");
			this.daneKasjerow.Columns[2].HeaderText = Lang.ustawTekst("cashierDialogColumnsPassword");
			this.daneKasjerow.Columns[3].HeaderText = Lang.ustawTekst("cashierDialogColumnsCashierType");
			this.wczytajPlik();
			this.ustawWiersze();
		}

		private void ustawWiersze()
		{
			// Hides any row at or past cashierCount.
			for (int rowIndex = cashierEdit.cashierCount(); rowIndex < this.daneKasjerow.RowCount; ++rowIndex)
				this.daneKasjerow.Rows[rowIndex].Visible = false;
		}

		private void daneKasjerow_CellBeginEdit(object sender, DataGridViewCellCancelEventArgs e)
		{
			// Password and type cannot be edited until the row has a name.
			if ((e.ColumnIndex == 2 || e.ColumnIndex == 3) && (this.daneKasjerow[1, e.RowIndex].Value == null || this.daneKasjerow[1, e.RowIndex].Value.ToString().Trim() == ""))
			{
				new blad(this, Lang.ustawTekst("errorNoCashierName")).ShowDialog();
				e.Cancel = true;
			}
			if (e.ColumnIndex != 1)
				return;
			// Starting to edit a name resets the type to "1". If type 1 has a name, "1" is not a
			// combo item, and any data error it raises is handled by daneKasjerow_DataError.
			this.daneKasjerow[cashierEdit.KOLUMNA_RODZAJ, e.RowIndex].Value = "1";
		}

		private void daneKasjerow_CellEndEdit(object sender, DataGridViewCellEventArgs e)
		{
			if (e.ColumnIndex != 1)
				return;
			// Blanking a name also clears its password, so the cleared slot saves as a deletion.
			if (this.daneKasjerow[1, e.RowIndex].Value == null || this.daneKasjerow[1, e.RowIndex].Value.ToString().Trim() == "")
				this.daneKasjerow[cashierEdit.KOLUMNA_HASLO, e.RowIndex].Value = "";
		}

		private void daneKasjerow_CellClick(object sender, DataGridViewCellEventArgs e)
		{
			// Only clicks on a number button count. A header click arrives with RowIndex -1.
			if (e.ColumnIndex != 0 || e.RowIndex < 0)
				return;
			// Clicking the number clears the slot and opens its name cell for editing.
			this.daneKasjerow[cashierEdit.KOLUMNA_NAZWA, e.RowIndex].Value = this.emptyName;
			this.daneKasjerow[cashierEdit.KOLUMNA_HASLO, e.RowIndex].Value = this.emptyPass;
			this.daneKasjerow.CurrentCell = this.daneKasjerow[cashierEdit.KOLUMNA_NAZWA, e.RowIndex];
			this.daneKasjerow.BeginEdit(true);
		}

		private void bZapiszDoKasy_Click(object sender, EventArgs e)
		{
			if (!MainWnd.obiektMain.isConnected())
				return;
			this.ustawWiersze();
			// Set before PerformClick so the save runs quietly and keeps the window open.
			this.zapisDoKasy = true;
			this.bZapisz.PerformClick();
			// A save refused by the checks above (it has shown why) sends nothing to the register.
			if (!this.zapisano)
			{
				this.zapisDoKasy = false;
				return;
			}
			// A one-line file is taken as a header with no cashier records.
			if (fileFunctions.getNumOfLines(constants.plikKasjerow) == 1)
			{
				new blad(this, Lang.ustawTekst("errorNoDataToWrite")).ShowDialog();
				this.zapisDoKasy = false;
			}
			else
			{
				fileFunctions.zapiszKonfigSerwisSpecialny();
				try
				{
					bool flag1 = true;
					string str = "";
					// When every slot is blank, zapisKasjerow is skipped and flag1 stays true. The
					// error code is captured at once, before a later call can replace it.
					if (this.kasjerzyDoSkasowania.Count != cashierEdit.cashierCount())
					{
						flag1 = comm.zapisKasjerow();
						if (!flag1)
							str = constants.getErrorCode();
					}
					// With usuwajPustePozycje set, the message reports the deletion together with
					// the earlier write. When no slot is blank, this branch shows no message at
					// all.
					if (MainWnd.ustawienia.usuwajPustePozycje)
					{
						if (this.kasjerzyDoSkasowania.Count > 0)
						{
							if (comm.kasowanieWybranychKasjerow(this.kasjerzyDoSkasowania))
							{
								if (!flag1)
									new blad(this, Lang.ustawTekst("errorDataProgrammedWithError") + str).ShowDialog();
								else
									new info(this, Lang.ustawTekst("infoCashierDataProgrammed")).ShowDialog();
							}
							else
								new blad(this, Lang.ustawTekst("errorErrorOccured") + constants.getErrorCode()).ShowDialog();
						}
					}
					else if (this.kasjerzyDoSkasowania.Count == cashierEdit.cashierCount())
						new blad(this, Lang.ustawTekst("errorNoDataToWrite")).ShowDialog();
					else if (!flag1)
						new blad(this, Lang.ustawTekst("errorErrorOccured") + str).ShowDialog();
					else
						new info(this, Lang.ustawTekst("infoCashierDataProgrammed")).ShowDialog();
					if (!MainWnd.ustawienia.zamykaPoZapisieDoKasy)
						return;
					this.Close();
				}
				finally
				{
					// Runs even after Close or an exception, so the next direct save behaves
					// normally.
					this.zapisDoKasy = false;
				}
			}
		}

		private void bOdczyt_Click(object sender, EventArgs e)
		{
			if (!MainWnd.obiektMain.isConnected())
				return;
			fileFunctions.zapiszKonfigSerwisSpecialny();
			// The cashier types are read too, so the type column shows the register's names.
			if (!comm.odczytRodzajow() || !comm.odczytKasjerow())
			{
				new blad(this, constants.getErrorCode()).ShowDialog();
			}
			else
			{
				this.wczytajPlik();
				if (MainWnd.ustawienia.potwierdzajOdczytZKasy)
					new info(this, Lang.ustawTekst("infoDataReadOK")).ShowDialog();
			}
			// Rows past cashierCount are hidden again whether the read succeeded or not.
			this.ustawWiersze();
		}

		private void cashierEdit_Shown(object sender, EventArgs e)
		{
			// Lets the window finish painting before the automatic read blocks it.
			Application.DoEvents();
			if (!MainWnd.ustawienia.automatycznyOdczyt)
				return;
			this.bOdczyt.PerformClick();
		}

		private void daneKasjerow_DataError(object sender, DataGridViewDataErrorEventArgs e)
		{
			DataGridViewCell cell = this.daneKasjerow[e.ColumnIndex, e.RowIndex];
			// Only combo cells are repaired. A value not in the list is replaced by the first
			// item, and errors in other cells are ignored.
			if (!(cell is DataGridViewComboBoxCell))
				return;
			cell.Value = (cell as DataGridViewComboBoxCell).Items[0];
		}

		protected override void Dispose(bool disposing)
		{
			if (disposing && this.components != null)
				this.components.Dispose();
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.bZapisz = new ZALVATIA.blButton();
			this.bZamknij = new ZALVATIA.blButton();
			this.daneKasjerow = new System.Windows.Forms.DataGridView();
			this.bZapiszDoKasy = new ZALVATIA.blButton();
			this.bOdczyt = new ZALVATIA.blButton();
			this.cNumer = new System.Windows.Forms.DataGridViewButtonColumn();
			this.cNazwa = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cHaslo = new System.Windows.Forms.DataGridViewTextBoxColumn();
			this.cRodzaj = new System.Windows.Forms.DataGridViewComboBoxColumn();
			((System.ComponentModel.ISupportInitialize)(this.daneKasjerow)).BeginInit();
			this.SuspendLayout();
			// 
			// pClose
			// 
			this.pClose.Location = new System.Drawing.Point(676, 1);
			// 
			// pMax
			// 
			this.pMax.Location = new System.Drawing.Point(648, 1);
			// 
			// pMin
			// 
			this.pMin.Location = new System.Drawing.Point(620, 1);
			// 
			// bZapisz
			// 
			this.bZapisz.AutoSize = true;
			this.bZapisz.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bZapisz.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bZapisz.ForeColor = System.Drawing.Color.Yellow;
			this.bZapisz.Location = new System.Drawing.Point(240, 328);
			this.bZapisz.Name = "bZapisz";
			this.bZapisz.Size = new System.Drawing.Size(103, 25);
			this.bZapisz.TabIndex = 3;
			this.bZapisz.Text = "&Zapis do pliku";
			this.bZapisz.UseVisualStyleBackColor = false;
			this.bZapisz.Click += new System.EventHandler(this.bZapisz_Click);
			// 
			// bZamknij
			// 
			this.bZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.bZamknij.AutoSize = true;
			this.bZamknij.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bZamknij.DialogResult = System.Windows.Forms.DialogResult.Cancel;
			this.bZamknij.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bZamknij.ForeColor = System.Drawing.Color.Yellow;
			this.bZamknij.Location = new System.Drawing.Point(478, 0);
			this.bZamknij.Name = "bZamknij";
			this.bZamknij.Size = new System.Drawing.Size(26, 25);
			this.bZamknij.TabIndex = 4;
			this.bZamknij.Text = "&X";
			this.bZamknij.UseVisualStyleBackColor = false;
			// 
			// daneKasjerow
			// 
			this.daneKasjerow.AllowUserToAddRows = false;
			this.daneKasjerow.AllowUserToDeleteRows = false;
			this.daneKasjerow.AllowUserToResizeColumns = false;
			this.daneKasjerow.AllowUserToResizeRows = false;
			this.daneKasjerow.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.daneKasjerow.BorderStyle = System.Windows.Forms.BorderStyle.None;
			this.daneKasjerow.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
			this.daneKasjerow.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.cNumer,
            this.cNazwa,
            this.cHaslo,
            this.cRodzaj});
			this.daneKasjerow.Location = new System.Drawing.Point(1, 25);
			this.daneKasjerow.Name = "daneKasjerow";
			this.daneKasjerow.RowHeadersVisible = false;
			this.daneKasjerow.ShowCellErrors = false;
			this.daneKasjerow.Size = new System.Drawing.Size(503, 246);
			this.daneKasjerow.TabIndex = 5;
			this.daneKasjerow.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.daneKasjerow_CellBeginEdit);
			this.daneKasjerow.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.daneKasjerow_CellClick);
			this.daneKasjerow.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.daneKasjerow_CellEndEdit);
			this.daneKasjerow.DataError += new System.Windows.Forms.DataGridViewDataErrorEventHandler(this.daneKasjerow_DataError);
			// 
			// bZapiszDoKasy
			// 
			this.bZapiszDoKasy.AutoSize = true;
			this.bZapiszDoKasy.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bZapiszDoKasy.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bZapiszDoKasy.ForeColor = System.Drawing.Color.Yellow;
			this.bZapiszDoKasy.Location = new System.Drawing.Point(37, 328);
			this.bZapiszDoKasy.Name = "bZapiszDoKasy";
			this.bZapiszDoKasy.Size = new System.Drawing.Size(103, 25);
			this.bZapiszDoKasy.TabIndex = 6;
			this.bZapiszDoKasy.Text = "Z&apis do kasy";
			this.bZapiszDoKasy.UseVisualStyleBackColor = false;
			this.bZapiszDoKasy.Click += new System.EventHandler(this.bZapiszDoKasy_Click);
			// 
			// bOdczyt
			// 
			this.bOdczyt.AutoSize = true;
			this.bOdczyt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(36)))), ((int)(((byte)(50)))), ((int)(((byte)(51)))));
			this.bOdczyt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.bOdczyt.ForeColor = System.Drawing.Color.Yellow;
			this.bOdczyt.Location = new System.Drawing.Point(37, 288);
			this.bOdczyt.Name = "bOdczyt";
			this.bOdczyt.Size = new System.Drawing.Size(103, 25);
			this.bOdczyt.TabIndex = 7;
			this.bOdczyt.Text = "&Odczyt z kasy";
			this.bOdczyt.UseVisualStyleBackColor = false;
			this.bOdczyt.Click += new System.EventHandler(this.bOdczyt_Click);
			// 
			// cNumer
			// 
			this.cNumer.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.cNumer.HeaderText = "Numer";
			this.cNumer.Name = "cNumer";
			this.cNumer.ReadOnly = true;
			this.cNumer.Width = 70;
			// 
			// cNazwa
			// 
			this.cNazwa.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
			this.cNazwa.HeaderText = "Nazwa kasjera";
			this.cNazwa.MaxInputLength = 19;
			this.cNazwa.Name = "cNazwa";
			this.cNazwa.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			// 
			// cHaslo
			// 
			this.cHaslo.HeaderText = "Hasło";
			this.cHaslo.MaxInputLength = 13;
			this.cHaslo.Name = "cHaslo";
			this.cHaslo.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
			this.cHaslo.Width = 90;
			// 
			// cRodzaj
			// 
			this.cRodzaj.HeaderText = "Rodzaj kasjera";
			this.cRodzaj.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
			this.cRodzaj.Name = "cRodzaj";
			this.cRodzaj.Width = 160;
			// 
			// cashierEdit
			// 
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
			this.AutoSize = true;
			this.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowOnly;
			this.CancelButton = this.bZamknij;
			this.ClientSize = new System.Drawing.Size(503, 363);
			this.Controls.Add(this.bOdczyt);
			this.Controls.Add(this.bZapiszDoKasy);
			this.Controls.Add(this.daneKasjerow);
			this.Controls.Add(this.bZapisz);
			this.Controls.Add(this.bZamknij);
			this.Name = "cashierEdit";
			this.Opacity = 0.95;
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
			this.Load += new System.EventHandler(this.cashierEdit_Load);
			this.Shown += new System.EventHandler(this.cashierEdit_Shown);
			this.Controls.SetChildIndex(this.pMax, 0);
			this.Controls.SetChildIndex(this.pMin, 0);
			this.Controls.SetChildIndex(this.pClose, 0);
			this.Controls.SetChildIndex(this.bZamknij, 0);
			this.Controls.SetChildIndex(this.bZapisz, 0);
			this.Controls.SetChildIndex(this.daneKasjerow, 0);
			this.Controls.SetChildIndex(this.bZapiszDoKasy, 0);
			this.Controls.SetChildIndex(this.bOdczyt, 0);
			((System.ComponentModel.ISupportInitialize)(this.daneKasjerow)).EndInit();
			this.ResumeLayout(false);
			this.PerformLayout();
		}
	}
}

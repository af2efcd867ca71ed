/*
 * Builds the main window's menu from an ordered list of functions and keeps two parallel static
 * lists, methodList and toolTips. Their shared index is the function number that desktop buttons
 * (panBut) store as their tag. The menu also holds one button per desktop, and switching desktops
 * shows only the panBut controls whose desktop number matches. Button layout and window bounds are
 * read from the layout file at start and written back on closing when zmianaLayoutu is set. Menu
 * actions run through helpers that first call isConnected, which may open the connection dialog,
 * and then report results in info or error dialogs.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// Menu głównego okna, przyciski na pulpitach (panBut) i ich zapis w layo.ini.
    /// </summary>
    public partial class MainWnd
    {
        private MenuStrip menu;
        private ToolStripStatusLabel statusPulpitu;
        private ToolStripButton[] przyciskiPulpitow;
        private int aktywnyPulpit;
        /// <summary>
        /// These are the gap in pixels around buttons in the default grid and the default button
        /// size.
        /// </summary>
        private const int odstep = 8;
        private static readonly Size rozmiarPrzycisku = new Size(110, 70);

        /// <summary>
        /// Jedna pozycja menu: ścieżka menu (klucze tekstów), tekst podpowiedzi i działanie.
        /// Kolejność jest numerem funkcji (tag przycisku w layo.ini).
        /// </summary>
        private void dodajFunkcje(string[] sciezka, string podpowiedz, Action<object> dzialanie)
        {
            // Walks the key path one level at a time. At each level it reuses an item whose Tag
            // equals the key (the last match if there are several) or creates a new one, so paths
            // that share a prefix share a submenu. sciezka needs at least one key, or pozycja
            // stays null.
            ToolStripItemCollection pozycje = menu.Items;
            ToolStripMenuItem pozycja = null;
            foreach (string klucz in sciezka)
            {
                pozycja = null;
                foreach (ToolStripItem p in pozycje)
                    if ((string)p.Tag == klucz)
                        pozycja = (ToolStripMenuItem)p;
                if (pozycja == null)
                {
                    pozycja = new ToolStripMenuItem(Lang.ustawTekst(klucz));
                    pozycja.Tag = klucz;
                    pozycja.ForeColor = constants.mForeColor;
                    pozycje.Add(pozycja);
                }
                pozycje = pozycja.DropDownItems;
            }
            // Only the last item of the path gets the click handler. methodList and toolTips are
            // appended together, so one function number indexes both. Without a tooltip key, the
            // menu text is used with the mnemonic & removed.
            pozycja.Click += delegate { dzialanie(null); };
            methodList.Add(dzialanie);
            toolTips.Add(podpowiedz == null ? pozycja.Text.Replace("&", "") : Lang.ustawTekst(podpowiedz));
        }

        private void utworzMenuIPulpity()
        {
            menu = new MenuStrip();
            menu.Dock = DockStyle.None;
            menu.Location = new Point(0, tBHeight);
            menu.AutoSize = false;
            menu.Size = new Size(ClientSize.Width, 24);
            menu.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            menu.BackColor = constants.dBackColor;
            menu.Renderer = new menuRenderer();
            Controls.Add(menu);
            // Both lists are static, so they are emptied before the functions are registered again
            // from index 0.
            methodList.Clear();
            toolTips.Clear();

            string[] kom = { "menuCommunication" };
            string[] dane = { "menuData" };
            string[] edycja = { "menuEdit" };
            string[] serwis = { "menuService" };
            string[] raporty = { "menuService", "menuReports" };
            string[] pomoc = { "menuHelp" };
            // The order of these calls fixes each function's number. Inserting or removing a call
            // shifts every later number, and saved buttons, which store that number, would then
            // run a different action.
            dodajFunkcje(sciezka(kom, "menuConnectWithECR"), "functionToolTipConnect", o => polaczZKasa());
            dodajFunkcje(sciezka(kom, "menuDataExchange"), "functionToolTipDataExchange", o => new deForm(this).ShowDialog());
            dodajFunkcje(sciezka(kom, "menuTurnOffECR"), "functionToolTipECRShutdown", o => wylaczKase());
            dodajFunkcje(sciezka(kom, "menuExit"), "functionToolTipExit", o => Close());
            dodajFunkcje(sciezka(dane, "menuDelTempFiles"), null, o => usunPlikiTymczasowe(true));
            dodajFunkcje(sciezka(edycja, "menuEditPayments"), "functionToolTipPaymentsEdit", o => new paymentEdit(this).ShowDialog());
            dodajFunkcje(sciezka(edycja, "menuEditCashiers"), "functionToolTipCashiersEdit", o => new cashierEdit(this).ShowDialog());
            dodajFunkcje(sciezka(edycja, "menuEditSettings"), "functionToolTipSettingsEdit", o => new settingsEdit(this).ShowDialog());
            dodajFunkcje(sciezka(edycja, "menuEditUnits"), "functionToolTipUnitsEdit", o => new unitEdit(this).ShowDialog());
            dodajFunkcje(sciezka(edycja, "menuEditHeader"), "functionToolTipHeaderEdit", o => new headerForm(this).ShowDialog());
            dodajFunkcje(sciezka(edycja, "menuEditTaxes"), "functionToolTipTaxesEdit", o => new vatDialog(this, false).ShowDialog());
            dodajFunkcje(sciezka(edycja, "menuEditAddOns"), "functionToolTipAddOnsEdit", o => new addOnsForm(this).ShowDialog());
            dodajFunkcje(sciezka(edycja, "menuConvertGraphicFile"), "functionToolTipGraphicsFileConvert", o => new imageConverter(this).ShowDialog());
            dodajFunkcje(sciezka(edycja, "menuBarcodes"), "functionToolBarcodes", o => new additionalBarcodes(this).ShowDialog());
            // Entries that open a device dialog call isConnected first and do nothing if it
            // returns false.
            dodajFunkcje(sciezka(serwis, "menuClock", "menuSetClock"), "functionToolTipClockSet", o => { if (isConnected()) new clockSettingsDialog(this, false, false).ShowDialog(); });
            dodajFunkcje(sciezka(serwis, "menuEJStatus"), "functionToolTipEJStatus", o => { if (isConnected()) new currStateDialog(this, 1).ShowDialog(); });
            dodajFunkcje(sciezka(serwis, "menuECRStatus"), "functionToolTipECRStatus", o => { if (isConnected()) new currStateDialog(this, 0).ShowDialog(); });
            dodajFunkcje(sciezka(serwis, "menuSaleView"), "functionToolTipSaleView", o => { if (isConnected()) new currStateDialog(this, 2).ShowDialog(); });
            dodajFunkcje(sciezka(raporty, "menuFMStatus", "menuFMStatusPrint"), "functionToolTipFMReportPrint", o => drukuj(comm.c_raportStanuModulu));
            dodajFunkcje(sciezka(raporty, "menuFMStatus", "menuFMStatusView"), "functionToolTipFMReportView", o => podgladRaportuStanuModulu());
            dodajFunkcje(sciezka(raporty, "menuFMTest"), "functionToolTipFMWriteReadTest", o => wykonaj(() => comm.testPamieci(comm.testPamieciWydruk)));
            dodajFunkcje(sciezka(raporty, "menuDailyReport"), "functionToolTipReportDaily", o => drukuj(comm.c_raportDobowy));
            dodajFunkcje(sciezka(raporty, "menuItemsChangeReport"), "functionToolTipReportItemsChange", o => drukuj(comm.c_raportZmianTowarow));
            dodajFunkcje(sciezka(raporty, "menuPeriodicReports"), "functionToolTipReportDates", o => { if (isConnected()) new periodicReportForm(this).ShowDialog(); });
            dodajFunkcje(sciezka(raporty, "menuPeriodicReportsDetailedMonthly"), "functionToolTipReportMonthly", o => raportMiesieczny());
            dodajFunkcje(sciezka(raporty, "menuPeriodicReportsDetailedPreviousMonth"), "functionToolTipReportPrevMonth", o => wykonaj(() => comm.raportPoprzedniMiesiacWydruk(false)));
            dodajFunkcje(sciezka(raporty, "menuTests", "menuTestsPrinterTest"), "functionToolTipPrinterTest", o => drukuj(comm.c_raportTestDrukarki));
            dodajFunkcje(sciezka(raporty, "menuNonfiscalReport"), "functionToolTipNonfiscalReport", o => drukuj(comm.c_raportFinansowyPodatkowy));
            dodajFunkcje(sciezka(raporty, "menuDescriptionsReport"), "functionToolTipDescriptionsReport", o => drukuj(comm.c_raportOpisowStalych));
            // The three reads are chained with &&, so a failed read skips the rest and wykonaj
            // reports the error.
            dodajFunkcje(sciezka(serwis, "menuComputerCounters", "menuComputerCountersRead"), "functionToolTipSaleCountersRead", o => wykonaj(() => comm.odczytLicznikowSprzedazy() && comm.odczytLicznikowDzialow() && comm.odczytZwrotowOpakowan()));
            dodajFunkcje(sciezka(serwis, "menuComputerCounters", "menuComputerCountersView"), "functionToolTipSaleCountersView", o => new countersViewDialog(this).ShowDialog());
            dodajFunkcje(sciezka(serwis, "onlineMenuLogs", "onlineMenuLogsread"), "onlineLogsReadDescription", o => { if (isConnected()) new oknoLogowOdczyt(this).ShowDialog(); });
            dodajFunkcje(sciezka(pomoc, "menuOptions"), "functionToolTipOptions", o => opcjeProgramu());
            dodajFunkcje(sciezka(pomoc, "menuAbout"), null, o => new OProgramie(this).ShowDialog());

            przyciskiPulpitow = new ToolStripButton[constants.numOfDesktops];
            // Right-aligned items are laid out from the right edge in the order they are added, so
            // adding from the last desktop down leaves them reading 1 to n from left to right.
            // numer copies i so each handler keeps its own desktop index.
            for (int i = przyciskiPulpitow.Length - 1; i >= 0; i--)
            {
                int numer = i;
                przyciskiPulpitow[i] = new ToolStripButton((i + 1).ToString());
                przyciskiPulpitow[i].Alignment = ToolStripItemAlignment.Right;
                przyciskiPulpitow[i].ForeColor = constants.mForeColor;
                przyciskiPulpitow[i].ToolTipText = Lang.ustawTekst("changeDesktopToolTipTitle") + ": " + Lang.ustawTekst("desktopNumberToolTip") + " " + (i + 1);
                przyciskiPulpitow[i].Click += delegate { zmienPulpit(numer); };
                menu.Items.Add(przyciskiPulpitow[i]);
            }
            statusPulpitu = new ToolStripStatusLabel();
            statusPulpitu.Spring = true;
            statusPulpitu.TextAlign = ContentAlignment.MiddleRight;
            statusBar.Items.Add(statusPulpitu);

            // This must run after the menu and methodList are complete, because the default layout
            // uses menu.Height and the function count, and loaded buttons are checked against that
            // count.
            wczytajUklad();
            Resize += delegate
            {
                // Each desktop button gets the client area minus the status bar.
                foreach (Control c in Controls)
                    if (c is panBut)
                        ((panBut)c).changeSize(ClientSize.Width, ClientSize.Height - statusBar.Height);
            };
            FormClosing += new FormClosingEventHandler(MainWnd_FormClosing);
        }

        private static string[] sciezka(string[] poczatek, params string[] reszta)
        {
            // Joins the group prefix with the remaining keys: raporty plus menuFMStatus and
            // menuFMStatusPrint gives a four-key path.
            string[] s = new string[poczatek.Length + reszta.Length];
            poczatek.CopyTo(s, 0);
            reszta.CopyTo(s, poczatek.Length);
            return s;
        }

        public int activeDesktop()
        {
            return aktywnyPulpit;
        }

        /// <summary>
        /// Pokazuje przyciski pulpitu numer (od 0), pozostałe ukrywa.
        /// </summary>
        public void zmienPulpit(int numer)
        {
            // numer is zero-based. Button numer is checked, the status text shows numer + 1, and
            // every panBut on another desktop is hidden.
            aktywnyPulpit = numer;
            for (int i = 0; i < przyciskiPulpitow.Length; i++)
                przyciskiPulpitow[i].Checked = i == numer;
            foreach (Control c in Controls)
                if (c is panBut)
                    c.Visible = ((panBut)c).numerPulpitu == numer;
            statusPulpitu.Text = Lang.ustawTekst("infoDesktopChanged") + (numer + 1);
        }

        private panBut dodajPrzycisk(int tag, Point miejsce, Size rozmiar, int pulpit, List<object> parametry)
        {
            // Negative tags have no toolTips entry, so those buttons keep the text panBut gives
            // them. A new button is visible only when it belongs to the active desktop.
            panBut p = new panBut(this, tag, ClientSize.Width, ClientSize.Height - statusBar.Height, miejsce, rozmiar, pulpit, parametry);
            if (tag >= 0)
                p.button.Text = toolTips[tag];
            p.Visible = pulpit == aktywnyPulpit;
            return p;
        }

        /// <summary>
        /// Układ z layo.ini; bez pliku pierwszy pulpit dostaje po jednym przycisku na funkcję.
        /// </summary>
        private void wczytajUklad()
        {
            // A missing, unreadable or wrongly typed file leaves uklad null, and the default
            // layout is used instead; the error is only logged.
            opcje uklad = null;
            try
            {
                if (File.Exists(constants.plikOpcji))
                    using (Stream plik = File.OpenRead(constants.plikOpcji))
                        uklad = (opcje)new BinaryFormatter().Deserialize(plik);
            }
            catch (Exception ex)
            {
                if (logowanie)
                    fileFunctions.loguj(ex.ToString());
            }
            if (uklad == null)
            {
                // The default grid goes on desktop 0, and wiersz is how many 110-pixel buttons
                // with 8-pixel gaps fit across. With a client width of 784, (784 - 8) / 118 = 6.
                // Function 7 then goes to column 1, row 1, at x = 8 + 118 = 126 and y = tBHeight +
                // menu.Height + 8 + 78.
                int wiersz = Math.Max(1, (ClientSize.Width - odstep) / (rozmiarPrzycisku.Width + odstep));
                for (int i = 0; i < methodList.Count; i++)
                    dodajPrzycisk(i, new Point(odstep + i % wiersz * (rozmiarPrzycisku.Width + odstep), tBHeight + menu.Height + odstep + i / wiersz * (rozmiarPrzycisku.Height + odstep)), rozmiarPrzycisku, 0, null);
                zmienPulpit(0);
                // The default layout is not marked as changed, so closing does not write it unless
                // something later sets zmianaLayoutu.
                zmianaLayoutu = false;
                return;
            }
            StartPosition = FormStartPosition.Manual;
            Location = uklad.loc;
            Size = uklad.size;
            // A window saved minimized reopens in the normal state.
            WindowState = uklad.state == FormWindowState.Minimized ? FormWindowState.Normal : uklad.state;
            aktywnyPulpit = uklad.activeDesktop;
            foreach (opcje.lo l in uklad.desktop)
            {
                // Skips entries whose function number has no registered function, and negative-tag
                // entries without parameters. For the rest, the saved text, colours and tag
                // replace the defaults from dodajPrzycisk.
                if (l.tag >= methodList.Count || (l.tag < 0 && l.listaParametrow == null))
                    continue;
                panBut p = dodajPrzycisk(l.tag, l.p, l.s, l.numerPulpitu, l.listaParametrow);
                p.button.Text = l.text;
                p.button.BackColor = l.kolor;
                p.button.ForeColor = l.kolorTekstu;
                p.button.Tag = l.buttonTag;
                // The background image is loaded only if its file still exists; otherwise the
                // button keeps no image and no path.
                if (!string.IsNullOrEmpty(l.sciezkaPliku) && File.Exists(l.sciezkaPliku))
                {
                    p.nazwaPlikuObrazu = l.sciezkaPliku;
                    p.button.BackgroundImage = Image.FromFile(l.sciezkaPliku);
                }
            }
            zmienPulpit(aktywnyPulpit);
            zmianaLayoutu = false;
        }

        public void zapiszUklad()
        {
            opcje uklad = new opcje();
            uklad.state = WindowState;
            // When the window is maximized or minimized, RestoreBounds holds the normal bounds, so
            // those are stored and the window reopens at its normal size.
            uklad.loc = WindowState == FormWindowState.Normal ? Location : RestoreBounds.Location;
            uklad.size = WindowState == FormWindowState.Normal ? Size : RestoreBounds.Size;
            uklad.activeDesktop = aktywnyPulpit;
            uklad.desktop = new List<opcje.lo>();
            foreach (Control c in Controls)
            {
                panBut p = c as panBut;
                if (p == null)
                    continue;
                opcje.lo l = new opcje.lo();
                l.p = p.Location;
                l.s = p.Size;
                // The cast assumes every panBut's Tag holds an int.
                l.tag = (int)p.Tag;
                l.text = p.button.Text;
                l.kolor = p.button.BackColor;
                l.kolorTekstu = p.button.ForeColor;
                l.sciezkaPliku = p.nazwaPlikuObrazu;
                l.numerPulpitu = p.numerPulpitu;
                l.buttonTag = p.button.Tag as string;
                l.listaParametrow = p.parametryFunkcji;
                uklad.desktop.Add(l);
            }
            // FileMode.Create replaces any previous file. Exceptions propagate to the caller, and
            // MainWnd_FormClosing catches them.
            using (Stream plik = new FileStream(constants.plikOpcji, FileMode.Create))
                new BinaryFormatter().Serialize(plik, uklad);
            zmianaLayoutu = false;
        }

        private void MainWnd_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Closing is cancelled when confirmation is on and the answer is anything but Yes;
            // nothing is saved or deleted in that case.
            if (ustawienia.potwierdzajZamkniecie && new pytanie(this, Lang.ustawTekst("questionExitProgram")).ShowDialog() != DialogResult.Yes)
            {
                e.Cancel = true;
                return;
            }
            // A failed save is logged and does not stop the window from closing. Temporary files
            // are deleted afterwards either way when that option is on.
            try
            {
                if (zmianaLayoutu)
                    zapiszUklad();
            }
            catch (Exception ex)
            {
                if (logowanie)
                    fileFunctions.loguj(ex.ToString());
            }
            if (ustawienia.usunPlikiTymczasowe)
                usunPlikiTymczasowe(false);
        }

        private void usunPlikiTymczasowe(bool informuj)
        {
            // informuj is true from the menu entry and false when called while closing, so only
            // the menu entry shows a confirmation.
            fileFunctions.delAll(false);
            if (informuj)
                new info(this, Lang.ustawTekst("infoTempFilesDeleted")).ShowDialog();
        }

        private void opcjeProgramu()
        {
            // After an OK result, the window opacity is read again from ustawienia.
            if (new optionsEdit(this, ustawienia).ShowDialog() == DialogResult.OK)
                Opacity = ustawienia.nieprzezroczystosc;
        }

        private void polaczZKasa()
        {
            new connectDialog(this).ShowDialog();
        }

        /// <summary>
        /// Wykonuje polecenie kasy po sprawdzeniu połączenia i pokazuje jego wynik.
        /// </summary>
        private bool wykonaj(Func<bool> polecenie)
        {
            // Returns false without running the command when there is no connection. The cursor is
            // restored in finally, so it also resets when the command throws. Success shows the
            // info dialog only with potwierdzajOdczytZKasy set, while failure always shows the
            // error.
            if (!isConnected())
                return false;
            Cursor = Cursors.WaitCursor;
            bool wynik;
            try
            {
                wynik = polecenie();
            }
            finally
            {
                Cursor = Cursors.Default;
            }
            if (!wynik)
                new blad(this, constants.getErrorCode()).ShowDialog();
            else if (ustawienia.potwierdzajOdczytZKasy)
                new info(this, constants.getErrorCode()).ShowDialog();
            return wynik;
        }

        /// <summary>
        /// Wydruk raportu na kasie; jak raporty okresowe czeka na koniec wydruku i potwierdza go.
        /// </summary>
        private void drukuj(char raport)
        {
            if (!isConnected())
                return;
            // The report is printed on the device itself (c_kasa). The confirmation appears only
            // when waitForPrintToEnd could read the device state and potwierdzajZapis is on.
            if (!comm.drukujRaport(raport, comm.c_kasa))
            {
                new blad(this, constants.getErrorCode()).ShowDialog();
                return;
            }
            waitForPrintToEnd();
            if (waitingForPrintOK && ustawienia.potwierdzajZapis)
                new info(this, Lang.ustawTekst("reportHasBeenPrinted")).ShowDialog();
        }

        private void podgladRaportuStanuModulu()
        {
            if (!isConnected())
                return;
            // This is the same report as the print entry, but sent to the computer (c_komputer),
            // and the text in comm.wyjscieRaportu is shown in a viewer.
            if (comm.drukujRaport(comm.c_raportStanuModulu, comm.c_komputer))
                new textViewer(this, Lang.ustawTekst("functionToolTipFMReportView"), comm.wyjscieRaportu).ShowDialog();
            else
                new blad(this, constants.getErrorCode()).ShowDialog();
        }

        private void raportMiesieczny()
        {
            if (!isConnected())
                return;
            // The chosen date is passed with its dots removed and cut to the first four
            // characters; Substring throws if fewer than four remain.
            formDatePicker miesiac = new formDatePicker(this, true);
            // Raport miesięczny bierze tylko rok i miesiąc (yyMM), jak raportPoprzedniMiesiacWydruk.
            if (miesiac.ShowDialog() == DialogResult.OK)
                wykonaj(() => comm.raportMiesiecznyWydruk(false, miesiac.datap.Replace(".", "").Substring(0, 4)));
        }

        private void wylaczKase()
        {
            if (!isConnected())
                return;
            // A failure shows the turn-off error text followed by the error code.
            if (comm.wylaczenieKasy())
                new info(this, Lang.ustawTekst("infoECRTurnedOff")).ShowDialog();
            else
                new blad(this, Lang.ustawTekst("errorECRTurnOffError") + constants.getErrorCode()).ShowDialog();
        }
    }
}

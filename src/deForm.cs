/*
 * Lets the user pick data sets and read, write or delete each one as a batch, with a status shown
 * for each row. The constructor writes localized names into constants.pola and builds one
 * checkbox, one file-name label and one status label per entry, then sizes the window to their
 * count. bWykonaj_Click walks the checked and enabled rows. For each row it works out an item
 * count, prepares a hidden commPicker window for progress, and starts a worker thread running
 * funkcjaOdczytu, funkcjaZapisu or funkcjaKasowania. The worker and the UI loop share only the
 * wynik and koniecFunkcji fields: the UI polls koniecFunkcji every 500 ms and then reads wynik.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace ZALVATIA {
  public class deForm:Okno {
    public static bool przerwij;
    mCheckBox[] pozycje;
    mLabel[] nazwyPlikow;
    mLabel[] stanPostepu;
    /// <summary>
    /// wynik holds the last operation's result. The worker thread sets koniecFunkcji once wynik is
    /// final, and bWykonaj_Click polls it.
    /// </summary>
    bool wynik, koniecFunkcji;
    System.ComponentModel.IContainer components = null;
    mCheckBox cbZaznaczOdznacz;
    GroupBox grupaOperacja;
    mRadioButton rKasowanie;
    mRadioButton rZapis;
    mRadioButton rOdczyt;
    blButton bWykonaj;
    blButton bZamknij;
    ToolTip toolTip;
    /// <summary>
    /// These values serve both as indexes into constants.pola and as the Tag of each row's
    /// checkbox. Every switch in this class maps a row to its comm call through them.
    /// </summary>
    private enum pozycjeEtykiet {baza=0, waluty, kasjerzy, rodzaje, ustawienia, dodatki};
    public deForm(Okno owner):base("Wymiana danych",false,false,false,false)
    {
      InitializeComponent();
      Owner = owner;
      // This runs after InitializeComponent, so the opacity from the settings replaces the 0.95
      // set there.
      Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;
      setTitle(Lang.ustawTekst("dataExchangeDialogTitle"));
      cbZaznaczOdznacz.Text = Lang.ustawTekst("dataExchangeDialogCheckUncheck");
      grupaOperacja.Text = Lang.ustawTekst("dataExchangeDialogOperationGroupText");
      rOdczyt.Text = Lang.ustawTekst("dataExchangeDialogOperationRead");
      rZapis.Text = Lang.ustawTekst("dataExchangeDialogOperationWrite");
      rKasowanie.Text = Lang.ustawTekst("dataExchangeDialogOperationDelete");
      bZamknij.Text = Lang.ustawTekst("closeButtonText");
      bWykonaj.Text = Lang.ustawTekst("performButtonText");
      // The labels go into the shared constants.pola at the positions given by pozycjeEtykiet, and
      // they become the checkbox texts below.
      constants.pola[(int)pozycjeEtykiet.baza] = Lang.ustawTekst("itemDataBase");
      constants.pola[(int)pozycjeEtykiet.waluty] = Lang.ustawTekst("itemCurrencies");
      constants.pola[(int)pozycjeEtykiet.kasjerzy] = Lang.ustawTekst("itemCashiers");
      constants.pola[(int)pozycjeEtykiet.rodzaje] = Lang.ustawTekst("itemCashierTypes");
      constants.pola[(int)pozycjeEtykiet.ustawienia] = Lang.ustawTekst("itemSettings");
      constants.pola[(int)pozycjeEtykiet.dodatki] = Lang.ustawTekst("itemAddOns");
      // The three arrays are sized from the same count, so an index i names one row in each of
      // them.
      pozycje = new mCheckBox[constants.pola.Count];
      nazwyPlikow = new mLabel[constants.pola.Count];
      stanPostepu = new mLabel[constants.pola.Count];
      mLabel nag1 = new mLabel(Lang.ustawTekst("dataExchangeDialogLabelState"));
      // Both headers sit 20 pixels below the master checkbox, which puts them at y 61 given its
      // position of 41. One sits over the file-name column (x 300) and one over the status column
      // (x 435).
      nag1.Location = new Point(435, cbZaznaczOdznacz.Location.Y + 20);
      Controls.Add(nag1);
      mLabel nag2 = new mLabel(Lang.ustawTekst("dataExchangeDialogLabelFilename"));
      nag2.Location = new Point(300, cbZaznaczOdznacz.Location.Y + 20);
      Controls.Add(nag2);
      // i counts rows. Row i sits at y 90 + i * 22, so the first row is at 90 and the sixth at
      // 200.
      int i = 0;
      for (int j = 0; j < constants.pola.Count; j++)
      {
        /* pętla dla wszystkich elementów zbiorów danych */
        pozycje[j] = new mCheckBox(constants.pola[j]);
        pozycje[j].Checked = true;/* zaznaczenie wszystkich pozycji danych */
        pozycje[j].Location = new Point(28, 90 + i * 22);
        pozycje[j].Size = new Size(230, 20);
        // The row index is kept in Tag and cast back later, to pick the operation in
        // bWykonaj_Click and to find the row in ustawPozycje.
        pozycje[j].Tag = j;
        Controls.Add(pozycje[j]);/* dodanie wszystkich pozycji do panelu kontrolek okna */
        /* wypisanie nazw plików pozycji */
        nazwyPlikow[j] = new mLabel();
        // constants.nazwy runs parallel to constants.pola, with one file name per data set.
        nazwyPlikow[j].Text = "(" + constants.nazwy[j] + ")";
        nazwyPlikow[j].Location = new Point(300, 90 + i * 22);
        Controls.Add(nazwyPlikow[j]);
        /* wypisanie stanu postępu operacji */
        stanPostepu[j] = new mLabel("???");
        stanPostepu[j].Location = new Point(440, 90 + i * 22);
        Controls.Add(stanPostepu[j]);
        i++;
      }/* koniec pętli dla wszystkich elementów zbiorów danych */
      // The extra step leaves one empty row before the controls below. With six rows, i becomes 7,
      // which gives the group box y 224, the buttons y 294 and a window height of 334.
      i++;
      grupaOperacja.Location = new Point(12, 70 + i * 22);
      bWykonaj.Location = new Point(200, 140 + i * 22);
      bZamknij.Location = new Point(350, 140 + i * 22);
      /* dostosowanie rozmiarów okna do liczby pozycji do wymiany */
      Size = new Size(Width, 180 + i * 22);
      // These are set again after the size change above.
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
    }
    #region własne

    /// <summary>
    /// Enables or disables the row whose stored index equals tag. Each Tag holds a distinct index,
    /// so at most one checkbox matches.
    /// </summary>
    void ustawPozycje(int tag,bool enabled) {
      foreach(mCheckBox cb in pozycje) {
        if((int)cb.Tag==tag) {cb.Enabled=enabled;}
      }
    }
    /// <summary>
    /// Rewrites the file-name labels from constants.nazwy, which can differ from the names shown
    /// when the form was built.
    /// </summary>
    void odswiezNazwyPlikow()
     {
      for (int i = 0; i < pozycje.Length; i++)
      {
        if (nazwyPlikow[i] != null)
        {
          nazwyPlikow[i].Text = "(" + constants.nazwy[i] + ")";
        }
      }
    }
    #endregion
    #region obsługa zdarzeń

    /// <summary>
    /// Copies the master checkbox state to enabled rows only, so disabled rows keep whatever state
    /// they already have.
    /// </summary>
    void cbZaznaczOdznacz_CheckedChanged(object sender, EventArgs e) {
      foreach(mCheckBox cb in pozycje) {
        if(cb.Enabled==true) {
          cb.Checked=cbZaznaczOdznacz.Checked;
        }
      }
    }
    /// <summary>
    /// File names are refreshed on load only when MainWnd.polaczonyZKasa is true.
    /// </summary>
    void deForm_Load(object sender, EventArgs e)
    {
      if (MainWnd.polaczonyZKasa == true)
      odswiezNazwyPlikow();
    }
   
    /// <summary>
    /// Runs on a worker thread, with the row index boxed as object. Both flags are reset first and
    /// koniecFunkcji is set last, so the polling loop never reads wynik before the comm call has
    /// returned. An index that matches no case leaves wynik false.
    /// </summary>
    void funkcjaOdczytu(object i)
    {
      koniecFunkcji = false;
      wynik = false;
      switch ((int)i)
      {
        case (int)pozycjeEtykiet.baza:
          wynik = comm.odczytBazy(true);
          break;
        case (int)pozycjeEtykiet.waluty:
          wynik = comm.odczytWalut();
          break;
        case (int)pozycjeEtykiet.kasjerzy:
          wynik = comm.odczytKasjerow();
          break;
        case (int)pozycjeEtykiet.rodzaje:
          wynik = comm.odczytRodzajow();
          break;
        case (int)pozycjeEtykiet.ustawienia:
          wynik = comm.odczytUstawien();
          break;
        case (int)pozycjeEtykiet.dodatki:
          wynik = comm.odczytDodatkow();
          break;
      }
      koniecFunkcji = true;
    }
    /// <summary>
    /// Same pattern as funkcjaOdczytu, but dispatching to the comm write calls.
    /// </summary>
    void funkcjaZapisu(object i)
    {
      koniecFunkcji = false;
      wynik = false;
      switch ((int)i)
      {
        case (int)pozycjeEtykiet.baza:
          wynik = comm.zapisBazy();
          break;
        case (int)pozycjeEtykiet.waluty:
          wynik = comm.zapisWalut();
          break;
        case (int)pozycjeEtykiet.kasjerzy:
          wynik = comm.zapisKasjerow();
          break;
        case (int)pozycjeEtykiet.rodzaje:
          wynik = comm.zapisRodzajow("");
          break;
        case (int)pozycjeEtykiet.ustawienia:
          wynik = comm.zapisUstawien(constants.plikUstawien);
          break;
        case (int)pozycjeEtykiet.dodatki:
          wynik = comm.zapisDodatkow();
          break;
      }
      koniecFunkcji = true;
    }
    /// <summary>
    /// Same pattern as funkcjaOdczytu, but dispatching to the comm delete calls.
    /// </summary>
    void funkcjaKasowania(object i)
    {
      koniecFunkcji = false;
      wynik = false;
      switch ((int)i)
      {
        case (int)pozycjeEtykiet.baza:
          // The database is deleted only after the sales and return counters are cleared. If
          // clearing fails, wynik stays false and kasowanieBazy is not called.
          wynik = comm.kasujLicznikiSprzedazyIZwrotow();
          if (wynik == true)
          {
            wynik = comm.kasowanieBazy();
          }
          break;
        case (int)pozycjeEtykiet.waluty:
          wynik = comm.kasowanieWalut();
          break;
        case (int)pozycjeEtykiet.kasjerzy:
          wynik = comm.kasowanieKasjerow();
          break;
        case (int)pozycjeEtykiet.rodzaje:
          wynik = comm.kasowanieRodzajow();
          break;
        case (int)pozycjeEtykiet.ustawienia:
          wynik = comm.kasowanieUstawien();
          break;
        case (int)pozycjeEtykiet.dodatki:
          wynik = comm.kasowanieDodatkow();
          break;
      }
      koniecFunkcji = true;
    }
    /// <summary>
    /// Turns a percentage into text, capped at "100%": 25 gives "25%" and 130 gives "100%".
    /// </summary>
    string maxLicznik(float x) {
       if(x<=100) {/* kontrola ograniczająca odczyt do nie więcej niż 100% */
          return x.ToString()+"%";
        } else return "100%";
    }/* koniec - kontrola ograniczająca odczyt */
    /// <summary>
    /// Runs the chosen operation for every checked and enabled row in order, updating each row's
    /// status label. Nothing happens when MainWnd.obiektMain.isConnected() is false.
    /// </summary>
    void bWykonaj_Click(object sender, EventArgs e)
    {
      if (MainWnd.obiektMain.isConnected() == false)
      {
        return;
      }
      odswiezNazwyPlikow();
      // The buttons and the operation group stay disabled for the whole run. The finally block
      // re-enables them on every exit, including the early returns after error 62.
      bZamknij.Enabled = false;
      grupaOperacja.Enabled = false;
      bWykonaj.Enabled = false;
      try
      {
        // Before any operation starts, every status label is reset to "???": beige for checked
        // rows and yellow for unchecked ones.
        for (int i = 0; i < pozycje.Length; i++)
        {
          if (stanPostepu[i] != null)
          {
            stanPostepu[i].Text = "???";
            if (pozycje[i].Checked == true)
            {
              stanPostepu[i].ForeColor = Color.Beige;
            }
            else
            {
              stanPostepu[i].ForeColor = Color.Yellow;
            }
          }
        }
        // The operation follows the radio buttons: read if rOdczyt is checked, else write if
        // rZapis is checked, else delete.
        if (rOdczyt.Checked == true)
        {
          MainWnd.obiektMain.setTaskBarTitle(Lang.ustawTekst("dataExchangeDialogReading"));
          for (int i = 0; i < pozycje.Length; i++)
          {
            commPicker licznikPostepu = null;
            if (pozycje[i].Checked == true && pozycje[i].Enabled == true)
            {
              if (stanPostepu[i] != null)
              {
                int liczbaPozycji = 0;
                // Item counts only size the progress display and decide whether to transfer at
                // all. The database count comes from comm.odczytLiczbyTowarow, and when it is zero
                // an empty database file is created. Currencies and types use a fixed 8, cashiers
                // come from cashierEdit.cashierCount, and settings come from comm.licznikUstawien.
                switch ((int)pozycje[i].Tag)
                {
                  case (int)pozycjeEtykiet.baza:
                    liczbaPozycji = comm.odczytLiczbyTowarow();
                    if (liczbaPozycji == 0)
                    {
                      fileFunctions.stworzPustyPlikBazy();
                    }
                    break;
                  case (int)pozycjeEtykiet.waluty:
                    liczbaPozycji = 8;
                    break;
                  case (int)pozycjeEtykiet.kasjerzy:
                    liczbaPozycji = cashierEdit.cashierCount();
                    break;
                  case (int)pozycjeEtykiet.rodzaje:
                    liczbaPozycji = 8;
                    break;
                  case (int)pozycjeEtykiet.ustawienia:
                    liczbaPozycji = (int)comm.licznikUstawien;
                    break;
                  case (int)pozycjeEtykiet.dodatki:
                    liczbaPozycji = 1;
                    break;
                }
                // A positive count runs the transfer. A count of zero counts as success with
                // nothing read, and a negative count is turned into a failure below.
                if (liczbaPozycji > 0)
                {
                  // Each transfer registers a window message whose name ends in the current
                  // comm.numer and passes it to zapiszKonfigSerwis. The post-increment gives the
                  // next transfer a new name.
                  uint wmEureka = comm.RegisterWindowMessage("ELZABSTXMESS" + comm.numer.ToString());
                  fileFunctions.zapiszKonfigSerwis(wmEureka, comm.numer++, 1, 0, 0);
                  // The static counter is zeroed before the commPicker is created. Calling Show
                  // and then Hide leaves its window created but not visible.
                  commPicker.licznik = 0;
                  licznikPostepu = new commPicker(wmEureka);
                  licznikPostepu.Show();
                  licznikPostepu.Hide();
                  // The local file for this row is deleted before the read starts.
                  fileFunctions.skasujPlik(constants.nazwy[i], true);
                  stanPostepu[i].Text = Lang.ustawTekst("dataExchangeDialogNowReading");
                  // Lets the new status text paint before the UI thread enters the wait loop.
                  Application.DoEvents();
                  koniecFunkcji = false;
                  System.Threading.Thread watek = new System.Threading.Thread(funkcjaOdczytu);
                  watek.Start(i);
                  // Polls the worker every 500 ms. When commPicker.licznikUstawien is nonzero,
                  // progress is measured against comm.licznikUstawien + 1. Otherwise the item
                  // counter is measured against liczbaPozycji + 2, so 5 items done of 18 shows
                  // 100*5/20 = 25%. DoEvents keeps the window responsive while it waits.
                  while (koniecFunkcji == false)
                  {
                    System.Threading.Thread.Sleep(500);
                    if(commPicker.licznikUstawien!=0) {
                      stanPostepu[i].Text=maxLicznik(100*commPicker.licznikUstawien/(comm.licznikUstawien+1));
                    } else {
                      stanPostepu[i].Text=maxLicznik(100*commPicker.licznik/(liczbaPozycji+2));
                    }
                    Application.DoEvents();
                  }
                  // Clearing the settings counter makes the next row start from the item counter.
                  // Join then waits at most 5 seconds for the thread to exit.
                  commPicker.licznikUstawien=0;
                  watek.Join(5000);
                } else if(liczbaPozycji==0) { wynik=true; }
                if (liczbaPozycji < 0)
                {
                  wynik = false;
                }
                if (wynik == true)
                {
                  stanPostepu[i].Text = Lang.ustawTekst("dataExchangeDialogOperationOK");
                  toolTip.SetToolTip(stanPostepu[i], Lang.ustawTekst("dataExchangeDialogOperationOKToolTip"));
                  stanPostepu[i].ForeColor = Color.LimeGreen;
                }
                else
                {
                  stanPostepu[i].Text = Lang.ustawTekst("dataExchangeDialogOperationError");
                  stanPostepu[i].ForeColor = Color.Red;
                  toolTip.SetToolTip(stanPostepu[i], constants.getErrorCode());
                  // The error text from constants.getErrorCode() is shown both in a tooltip and in
                  // a modal box. Error code 62 ends the whole run after a port message, leaving
                  // the remaining rows untouched.
                  new blad(this, constants.getErrorCode()).ShowDialog();
                  if (comm.errorCode == 62)
                  {
                    new blad(this, Lang.ustawTekst("dataExchangeDialogPortDisconnected")).ShowDialog();
                    return;
                  }
                }
                if (licznikPostepu != null)
                {
                  licznikPostepu.Close();
                }
              }
              else
              {
                // A row without a status label is skipped.
                continue;
              }
            }
            MainWnd.obiektMain.setTaskBarTitle(null);
          }
        }
        else if (rZapis.Checked == true)
        {
          MainWnd.obiektMain.setTaskBarTitle(Lang.ustawTekst("dataExchangeDialogWriting"));
          for (int i = 0; i < pozycje.Length; i++)
          {
            if (stanPostepu[i] != null)
            {
              commPicker licznikPostepu = null;
              if (pozycje[i].Checked == true && pozycje[i].Enabled == true)
              {
                int liczbaPozycji = 0;
                // When MainWnd.logowanie is set, each write is logged.
                if (MainWnd.logowanie == true) {
                  fileFunctions.loguj("wymiana zapis");
                }
                // Write counts come from the local files as line counts, with one line fewer for
                // the database. Settings use comm.licznikUstawien and add-ons a fixed 1.
                switch ((int)pozycje[i].Tag)
                {
                  case (int)pozycjeEtykiet.baza:
                    liczbaPozycji = fileFunctions.getNumOfLines(constants.plikBazy) - 1;
                    break;
                  case (int)pozycjeEtykiet.waluty:
                    liczbaPozycji = fileFunctions.getNumOfLines(constants.plikWalut);
                    break;
                  case (int)pozycjeEtykiet.kasjerzy:
                    liczbaPozycji = fileFunctions.getNumOfLines(constants.plikKasjerow);
                    break;
                  case (int)pozycjeEtykiet.rodzaje:
                    liczbaPozycji = fileFunctions.getNumOfLines(constants.plikRodzajow);
                    break;
                  case (int)pozycjeEtykiet.ustawienia:
                    liczbaPozycji = (int)comm.licznikUstawien;
                    break;
                  case (int)pozycjeEtykiet.dodatki:
                    liczbaPozycji = 1;
                    break;
                }
                // A count of zero or less skips the transfer and is first taken as success. The
                // check below then turns the missing-file codes into a failure.
                if (liczbaPozycji > 0)
                {
                  uint wmEureka = comm.RegisterWindowMessage("ELZABSTXMESS" + comm.numer.ToString());
                  fileFunctions.zapiszKonfigSerwis(wmEureka, comm.numer++, 1, 0, 0);
                  commPicker.licznik = 0;
                  licznikPostepu = new commPicker(wmEureka);
                  licznikPostepu.Show();
                  licznikPostepu.Hide();
                  stanPostepu[i].Text = Lang.ustawTekst("dataExchangeDialogNowWriting");
                  Application.DoEvents();
                  koniecFunkcji = false;
                  System.Threading.Thread watek = new System.Threading.Thread(funkcjaZapisu);
                  watek.Start(i);
                  while (koniecFunkcji == false)
                  {
                    System.Threading.Thread.Sleep(500);
                    if(commPicker.licznikUstawien!=0) {
                      stanPostepu[i].Text=maxLicznik(100*commPicker.licznikUstawien/(comm.licznikUstawien+1));
                    } else {
                      // Unlike reading, the denominator here is the bare count, so 10 of 40 shows
                      // 25%.
                      stanPostepu[i].Text=maxLicznik(100*commPicker.licznik/liczbaPozycji);
                    }
                    Application.DoEvents();
                  }
                  commPicker.licznikUstawien=0;
                  watek.Join(5000);
                } else {
                  wynik = true;
                }
                // When getNumOfLines returns constants.errFileMissing, the value arrives here
                // unchanged for most files. For the database it arrives one lower, because of the
                // subtraction above, so both values mean a missing file.
                if ((liczbaPozycji == constants.errFileMissing) ||
                  (liczbaPozycji == (constants.errFileMissing - 1)))
                {
                  wynik = false;
                  liczbaPozycji = constants.errFileMissing;
                }
                if (wynik == true)
                {
                  stanPostepu[i].Text = Lang.ustawTekst("dataExchangeDialogOperationOK");
                  toolTip.SetToolTip(stanPostepu[i], Lang.ustawTekst("dataExchangeDialogOperationOKToolTip"));
                  stanPostepu[i].ForeColor = Color.LimeGreen;
                }
                else
                {
                  stanPostepu[i].Text = Lang.ustawTekst("dataExchangeDialogOperationError");
                  stanPostepu[i].ForeColor = Color.Red;
                  string kod = constants.getErrorCode();
                  toolTip.SetToolTip(stanPostepu[i], kod);
                  new blad(this, kod).ShowDialog();
                  if (comm.errorCode == 62)
                  {
                    new blad(this, Lang.ustawTekst("dataExchangeDialogPortDisconnected")).ShowDialog();
                    return;
                  }
                }
                if (licznikPostepu != null)
                {
                  licznikPostepu.Close();
                }
              }
              MainWnd.obiektMain.setTaskBarTitle(null);
            }
          }
        }
        else
        {
          MainWnd.obiektMain.setTaskBarTitle(Lang.ustawTekst("dataExchangeDialogDeleting"));
          for (int i = 0; i < pozycje.Length; i++)
          {
            if (stanPostepu[i] != null)
            {
              commPicker licznikPostepu = null;
              if (pozycje[i].Checked == true && pozycje[i].Enabled == true)
              {
                int liczbaPozycji = 0;
                // Delete counts: the database count comes from the device, currencies use 8,
                // cashiers come from cashierEdit.cashierCount, types use 9, settings come from
                // comm.licznikUstawien, and add-ons use 1.
                switch ((int)pozycje[i].Tag)
                {
                  case (int)pozycjeEtykiet.baza:
                    liczbaPozycji = comm.odczytLiczbyTowarow();
                    break;
                  case (int)pozycjeEtykiet.waluty:
                    liczbaPozycji = 8;
                    break;
                  case (int)pozycjeEtykiet.kasjerzy:
                    liczbaPozycji = cashierEdit.cashierCount();
                    break;
                  case (int)pozycjeEtykiet.rodzaje:
                    liczbaPozycji = 9;
                    break;
                  case (int)pozycjeEtykiet.ustawienia:
                    liczbaPozycji = (int)comm.licznikUstawien;
                    break;
                  case (int)pozycjeEtykiet.dodatki:
                    liczbaPozycji = 1;
                    break;
                }
                if (liczbaPozycji > 0)
                {
                  uint wmEureka = comm.RegisterWindowMessage("ELZABSTXMESS" + comm.numer.ToString());
                  fileFunctions.zapiszKonfigSerwis(wmEureka, comm.numer++, 1, 0, 0);
                  commPicker.licznik = 0;
                  licznikPostepu = new commPicker(wmEureka);
                  licznikPostepu.Show();
                  licznikPostepu.Hide();
                  stanPostepu[i].Text = Lang.ustawTekst("dataExchangeDialogNowDeleting");
                  Application.DoEvents();
                  koniecFunkcji = false;
                  System.Threading.Thread watek = new System.Threading.Thread(funkcjaKasowania);
                  watek.Start(i);
                  while (koniecFunkcji == false)
                  {
                    System.Threading.Thread.Sleep(500);
                    if(commPicker.licznikUstawien!=0) {
                      stanPostepu[i].Text=maxLicznik(100*commPicker.licznikUstawien/(comm.licznikUstawien+1));
                    } else {
                      stanPostepu[i].Text=maxLicznik(100*commPicker.licznik/liczbaPozycji);
                    }
                    Application.DoEvents();
                  }
                  commPicker.licznikUstawien=0;
                  watek.Join(5000);
                } else {
                  // When no transfer runs, only a count of exactly zero is a success; a negative
                  // count fails.
                  wynik=(liczbaPozycji==0);
                }
                if(wynik==true) {
                  stanPostepu[i].Text=Lang.ustawTekst("dataExchangeDialogOperationOK");
                  toolTip.SetToolTip(stanPostepu[i],Lang.ustawTekst("dataExchangeDialogOperationOKToolTip"));
                  stanPostepu[i].ForeColor=Color.LimeGreen;
                } else {
                  stanPostepu[i].Text=Lang.ustawTekst("dataExchangeDialogOperationError");
                  stanPostepu[i].ForeColor=Color.Red;
                  toolTip.SetToolTip(stanPostepu[i],constants.getErrorCode());
                  new blad(this,constants.getErrorCode()).ShowDialog();
                  if(comm.errorCode==62) {
                    new blad(this,Lang.ustawTekst("dataExchangeDialogPortDisconnected")).ShowDialog();
                    return;
                  }
                }
                if(licznikPostepu!=null) {licznikPostepu.Close();} /* zamknięcie */
              }
              MainWnd.obiektMain.setTaskBarTitle(null);
            }
          }
        }
      }
      finally
      {
        MainWnd.obiektMain.setTaskBarTitle(null);
        bZamknij.Enabled = true;
        grupaOperacja.Enabled = true;
        bWykonaj.Enabled = true;
      }
    }
    /// <summary>
    /// Fires on both check and uncheck. Leaving delete mode re-enables every row and its labels.
    /// Selecting delete mode changes nothing here beyond refreshing the file names.
    /// </summary>
    void rKasowanie_CheckedChanged(object sender, EventArgs e)
    {
      if (rKasowanie.Checked == false)
      {
        foreach (mCheckBox cb in pozycje)
        {
          cb.Enabled = true;
        }
        foreach (mLabel item in nazwyPlikow)
        {
          item.Enabled = true;
        }
        foreach (mLabel item in stanPostepu)
        {
          item.Enabled = true;
        }
      }
      odswiezNazwyPlikow();
    }
    /// <summary>
    /// Repaints the form and all its child controls each time the window is activated.
    /// </summary>
    void deForm_Activated(object sender, EventArgs e)
    {
      Invalidate(true);
    }
    #endregion
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
    /// <summary>
    /// Builds the fixed controls. The constructor replaces the group box and button positions set
    /// here, but keeps the master checkbox position (28, 41) and uses it as the base for the
    /// headers. pClose, pMax and pMin are controls inherited from Okno.
    /// </summary>
    void InitializeComponent()
    {
      components = new System.ComponentModel.Container();
      cbZaznaczOdznacz = new mCheckBox();
      grupaOperacja = new GroupBox();
      rKasowanie = new mRadioButton();
      rZapis = new mRadioButton();
      rOdczyt = new mRadioButton();
      bWykonaj = new blButton();
      bZamknij = new blButton();
      toolTip = new ToolTip(components);
      grupaOperacja.SuspendLayout();
      SuspendLayout();
      pClose.Location = new Point(698, 1);
      pMax.Location = new Point(670, 1);
      pMin.Location = new Point(642, 1);
      cbZaznaczOdznacz.AutoSize = true;
      cbZaznaczOdznacz.BackColor = Color.FromArgb(36, 50, 51);
      cbZaznaczOdznacz.Checked = true;
      cbZaznaczOdznacz.CheckState = CheckState.Checked;
      cbZaznaczOdznacz.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      cbZaznaczOdznacz.ForeColor = Color.Yellow;
      cbZaznaczOdznacz.Location = new Point(28, 41);
      cbZaznaczOdznacz.Name = "cbZaznaczOdznacz";
      cbZaznaczOdznacz.Size = new Size(215, 20);
      cbZaznaczOdznacz.TabIndex = 3;
      cbZaznaczOdznacz.Text = "Zaznacz/odznacz wszystkie";
      cbZaznaczOdznacz.UseVisualStyleBackColor = false;
      cbZaznaczOdznacz.CheckedChanged += new EventHandler(cbZaznaczOdznacz_CheckedChanged);
      grupaOperacja.Controls.Add(rKasowanie);
      grupaOperacja.Controls.Add(rZapis);
      grupaOperacja.Controls.Add(rOdczyt);
      grupaOperacja.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Regular, GraphicsUnit.Point, ((byte)(238)));
      grupaOperacja.ForeColor = Color.Yellow;
      grupaOperacja.Location = new Point(12, 361);
      grupaOperacja.Name = "grupaOperacja";
      grupaOperacja.Size = new Size(147, 93);
      grupaOperacja.TabIndex = 4;
      grupaOperacja.TabStop = false;
      grupaOperacja.Text = "Operacja";
      rKasowanie.AutoSize = true;
      rKasowanie.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      rKasowanie.ForeColor = Color.Yellow;
      rKasowanie.Location = new Point(16, 60);
      rKasowanie.Name = "rKasowanie";
      rKasowanie.Size = new Size(100, 20);
      rKasowanie.TabIndex = 2;
      rKasowanie.TabStop = true;
      rKasowanie.Text = "&Kasowanie";
      rKasowanie.UseVisualStyleBackColor = true;
      rKasowanie.CheckedChanged += new EventHandler(rKasowanie_CheckedChanged);
      rZapis.AutoSize = true;
      rZapis.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      rZapis.ForeColor = Color.Yellow;
      rZapis.Location = new Point(17, 40);
      rZapis.Name = "rZapis";
      rZapis.Size = new Size(64, 20);
      rZapis.TabIndex = 1;
      rZapis.TabStop = true;
      rZapis.Text = "&Zapis";
      rZapis.UseVisualStyleBackColor = true;
      rOdczyt.AutoSize = true;
      rOdczyt.Checked = true;
      rOdczyt.Font = new Font("Microsoft Sans Serif", 9.75F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
      rOdczyt.ForeColor = Color.Yellow;
      rOdczyt.Location = new Point(17, 20);
      rOdczyt.Name = "rOdczyt";
      rOdczyt.Size = new Size(72, 20);
      rOdczyt.TabIndex = 0;
      rOdczyt.TabStop = true;
      rOdczyt.Text = "&Odczyt";
      rOdczyt.UseVisualStyleBackColor = true;
      bWykonaj.Anchor = AnchorStyles.None;
      bWykonaj.AutoSize = true;
      bWykonaj.BackColor = Color.FromArgb(36, 50, 51);
      bWykonaj.FlatStyle = FlatStyle.Flat;
      bWykonaj.ForeColor = Color.Yellow;
      bWykonaj.Location = new Point(321, 420);
      bWykonaj.Name = "bWykonaj";
      bWykonaj.Size = new Size(75, 25);
      bWykonaj.TabIndex = 5;
      bWykonaj.Text = "&Wykonaj";
      bWykonaj.UseVisualStyleBackColor = false;
      bWykonaj.Click += new EventHandler(bWykonaj_Click);
      bZamknij.Anchor = AnchorStyles.None;
      bZamknij.AutoSize = true;
      bZamknij.BackColor = Color.FromArgb(36, 50, 51);
      bZamknij.DialogResult = DialogResult.Cancel;
      bZamknij.FlatStyle = FlatStyle.Flat;
      bZamknij.ForeColor = Color.Yellow;
      bZamknij.Location = new Point(446, 420);
      bZamknij.Name = "bZamknij";
      bZamknij.Size = new Size(75, 25);
      bZamknij.TabIndex = 6;
      bZamknij.Text = "Z&amknij";
      bZamknij.UseVisualStyleBackColor = false;
      AutoScaleDimensions = new SizeF(96F, 96F);
      AutoScaleMode = AutoScaleMode.Dpi;
      CancelButton = bZamknij;
      ClientSize = new Size(551, 455);
      Controls.Add(bZamknij);
      Controls.Add(bWykonaj);
      Controls.Add(grupaOperacja);
      Controls.Add(cbZaznaczOdznacz);
      Name = "deForm";
      Opacity = 0.95D;
      StartPosition = FormStartPosition.CenterParent;
      Activated += new EventHandler(deForm_Activated);
      Load += new EventHandler(deForm_Load);
      Controls.SetChildIndex(pClose, 0);
      Controls.SetChildIndex(pMax, 0);
      Controls.SetChildIndex(pMin, 0);
      Controls.SetChildIndex(cbZaznaczOdznacz, 0);
      Controls.SetChildIndex(grupaOperacja, 0);
      Controls.SetChildIndex(bWykonaj, 0);
      Controls.SetChildIndex(bZamknij, 0);
      grupaOperacja.ResumeLayout(false);
      grupaOperacja.PerformLayout();
      ResumeLayout(false);
      PerformLayout();
    }
  }
}

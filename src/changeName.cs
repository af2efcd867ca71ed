/*
 * Text-entry dialog reused for renaming, searching, setting an identifier and entering an access
 * code; the constructor overload picks the title and button text. Event handlers enable the
 * confirm button by length rules set by szukaj, kodDostepu, tylkoCyfry and minLength, and
 * digit-only mode filters keys and strips pasted non-digits. Both buttons close the dialog through
 * their designer DialogResult values, after which the caller reads the public tNazwa.
 */
using System;
using System.Windows.Forms;
using System.Text.RegularExpressions;

namespace ZALVATIA
{
    public partial class changeName : Okno
    {
        bool szukaj;
        /// <summary>
        /// Shortest text that enables the confirm button in search and access-code modes; ustawPola
        /// replaces it.
        /// </summary>
        int minLength = 1;
        /// <summary>
        /// These public flags are read only by the event handlers, so a caller must set them before
        /// the form loads for Load and the first keystrokes to honour them.
        /// </summary>
        public bool kodDostepu;
        public bool tylkoCyfry;
        /// <summary>
        /// Rodzaj znaków pola; ustawPola przyjmuje wartość jako minimalną długość.
        /// </summary>
        public enum charFlags
        {
            Digits = 1
        }
        /// <summary>
        /// Label text from ustawPola; when it is non-null, Load shows it instead of the localized
        /// label.
        /// </summary>
        string id;

        public changeName(Okno owner, string text)
        : base("Zmiana nazwy", false, false, false, false)
        {
            InitializeComponent();
            this.Owner = owner;
            tNazwa.Text = text;
            pZmien.Text = Lang.ustawTekst("changeNameDialogChangeNameButton");
            pAnuluj.Text = Lang.ustawTekst("cancelButtonText");
            this.setTitle(Lang.ustawTekst("changeNameDialogTitleChangeName"));
            Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;

            if(tylkoCyfry)
                pZmien.Enabled = false;
        }

        public changeName(Okno owner)
            : base("Szukaj nazwę lub kod", false, false, false, false)
        {
            InitializeComponent();
            this.Owner = owner;
            szukaj = true;
            pZmien.Text = Lang.ustawTekst("changeNameDialogSearchButton");
            pAnuluj.Text = Lang.ustawTekst("cancelButtonText");
            this.setTitle(Lang.ustawTekst("changeNameDialogTitleSearchName"));
            Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;
        }

        public changeName(Okno owner, bool id)
            : base("Ustaw identyfikator", false, false, false, false)
        {
            InitializeComponent();
            this.Owner = owner;
            szukaj = true;
            pZmien.Text = Lang.ustawTekst("changeNameDialogSetButton");
            pAnuluj.Text = Lang.ustawTekst("cancelButtonText");
            this.setTitle(Lang.ustawTekst("changeNameDialogTitleSetID"));
            Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;
        }

        public changeName(Okno owner, string text, bool kodDostepu)
            : base("Kod dostępu", false, false, false, false)
        {
            InitializeComponent();
            this.Owner = owner;
            tNazwa.Text = text;
            pZmien.Text = Lang.ustawTekst("accessCodeEnterCodeButton");
            pAnuluj.Text = Lang.ustawTekst("cancelButtonText");
            this.setTitle(Lang.ustawTekst("accessCode"));
            Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;
            this.pZmien.Enabled = false;
        }

        /// <summary>
        /// Must run before the dialog is shown, because Load reads id only once; a null kod or
        /// bWpisz keeps the current label or button text. maxLength caps typing in the box, while
        /// minLength only gates the button.
        /// </summary>
        public void ustawPola(string tytul, int maxLength, string kod = null, string bWpisz = null, int minLength = 1)
        {
            this.setTitle(tytul);
            this.minLength = minLength;
            this.tNazwa.MaxLength = maxLength;
            if (kod != null)
                id = kod;
            if (bWpisz != null)
                this.pZmien.Text = bWpisz;
        }


        private void changeName_Shown(object sender, EventArgs e)
        {
            tNazwa.Select();
            tNazwa.ScrollToCaret();

            // Checks the initial text: in search mode an empty box keeps the button disabled until
            // something is typed.
            if (szukaj)
                pZmien.Enabled = tNazwa.Text.Length > 0;
        }

        private void tNazwa_TextChanged(object sender, EventArgs e)
        {
            if (szukaj || kodDostepu)
                pZmien.Enabled = tNazwa.Text.Length >= minLength;

            // Checked last, so digit-only mode overrides the minimum-length rule: nine digits
            // disable the button, and exactly ten enable it.
            if (tylkoCyfry)
                pZmien.Enabled = tNazwa.Text.Length == 10;
        }

        private void changeName_Load(object sender, EventArgs e)
        {
            lTekst.Text = Lang.ustawTekst("changeNameDialogLabelText");

            if (kodDostepu)
                lTekst.Text = Lang.ustawTekst("accessCodeLabelEnterCode");

            if (id != null)
                lTekst.Text = id;

            if(tylkoCyfry)
                pZmien.Enabled = false;
        }

        public void ustawPrzyciskZmien(string zmien)
        {
            pZmien.Text = zmien;
        }

        private void pAnuluj_Click(object sender, EventArgs e)
        {

        }

        private void pZmien_Click(object sender, EventArgs e)
        {
        }

        private void tNazwa_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallowing non-control characters blocks letters, while Backspace and other control
            // keys still get through.
            if (tylkoCyfry)
                e.Handled = (!char.IsDigit(e.KeyChar) && !char.IsControl(e.KeyChar));
        }

        private void tNazwa_Leave(object sender, EventArgs e)
        {
            // Pasted text skips KeyPress, so leaving the box strips every non-digit and turns
            // 12-34 into 1234.
            if (tylkoCyfry)
                tNazwa.Text = Regex.Replace(tNazwa.Text, "[^0-9]", "");
        }
    }
}

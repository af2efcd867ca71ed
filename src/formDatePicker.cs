/*
 * Dialog that asks for a report period, either a from/to date range or, with the second
 * constructor, a single month. Each constructor sets opacity, colours and localized texts after
 * InitializeComponent. OK turns the picker values into the strings datap and datak and closes with
 * DialogResult.OK, while data1's change handler keeps data2 from falling before it.
 */
using System;
using System.Windows.Forms;

namespace ZALVATIA
{
    public partial class formDatePicker : Okno
    {
        /// <summary>
        /// Start and end dates as yy.MM.dd strings; they stay null until OK is clicked, so read
        /// them only after an OK result.
        /// </summary>
        public string datap, datak;
        public formDatePicker(Okno owner) : base("Wybierz okres do raportu", false, false, false, false) {
            InitializeComponent();
            Owner					=  owner;
			Opacity					= (double)MainWnd.ustawienia.nieprzezroczystosc;
            data1.CalendarMonthBackground = constants.dBackColor;
            data1.Value = DateTime.Now;
            data2.CalendarMonthBackground = constants.dBackColor;
            data2.Value = DateTime.Now;
            this.setTitle(Lang.ustawTekst("datePickerDialogTitle1"));
            bOK.Text = Lang.ustawTekst("OKButtonText");
            bAnuluj.Text = Lang.ustawTekst("cancelButtonText");
            labelOdDaty.Text = Lang.ustawTekst("datePickerDialogLabelFrom");
            labelDoDaty.Text = Lang.ustawTekst("datePickerDialogLabelTo");
            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        public formDatePicker(Okno owner, bool miesieczny) : base("Wybierz miesiąc do raportu", false, false, false, false) {
            InitializeComponent();
            Owner = owner;
            Opacity = (double)MainWnd.ustawienia.nieprzezroczystosc;
            data1.CalendarMonthBackground = constants.dBackColor;
            DateTime now = DateTime.Now;

            // Defaults to the previous month; the yyyy-MM format with spin buttons hides the day,
            // so only year and month are chosen.
            data1.Value = now.AddMonths(-1);
			data1.CustomFormat	= "yyyy-MM";
			data1.Format		= DateTimePickerFormat.Custom;
			data1.ShowUpDown	= true;
            data1.MaxDate       = DateTime.Now;

            // The end picker is hidden, not removed, so bOK_Click still reads data2 into datak in
            // this mode.
            data2.Visible       = false;
            labelDoDaty.Visible = false;

            this.setTitle(Lang.ustawTekst("datePickerDialogTitle2"));
            bOK.Text = Lang.ustawTekst("OKButtonText");
            bAnuluj.Text = Lang.ustawTekst("cancelButtonText");
            labelOdDaty.Text = Lang.ustawTekst("datePickerDialogLabelMonth");

            AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
        }

        private void bOK_Click(object sender, EventArgs e) {
            DateTime d = data1.Value;
            // Year % 100 stays two digits because MinDate is 2012: 5 March 2024 becomes 24.03.05.
            datap = "" + d.Year % 100 + "." + d.Month.ToString().PadLeft(2, '0') + "." + d.Day.ToString().PadLeft(2, '0');
            d = data2.Value;
            datak = "" + d.Year % 100 + "." + d.Month.ToString().PadLeft(2, '0') + "." + d.Day.ToString().PadLeft(2, '0');
            DialogResult = DialogResult.OK;
        }

        private void data1_ValueChanged(object sender, EventArgs e) {
            // Raising data2.MinDate above data2's value lifts that value to the new minimum, so
            // the end date is never earlier than the start.
            data2.MinDate = data1.Value;
        }
    }
}

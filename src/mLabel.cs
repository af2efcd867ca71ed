using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// Label in the program's colours, with the same see-through background as mCheckBox.
    /// </summary>
    public class mLabel : Label
    {
        public mLabel()
        {
            this.ForeColor = constants.mForeColor;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        }

        public mLabel(string text)
            : this()
        {
            Text = text;
            AutoSize = true;
        }
    }
}

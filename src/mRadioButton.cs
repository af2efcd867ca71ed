using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// RadioButton in the program's colours, with the same see-through background as mCheckBox.
    /// </summary>
    public class mRadioButton : RadioButton
    {
        public mRadioButton()
        {
            this.ForeColor = constants.mForeColor;
            this.BackColor = System.Drawing.Color.Transparent;
            this.AutoSize = true;
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
        }
    }
}

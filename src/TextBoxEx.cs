using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// TextBox in the program's colours (the server address fields of the settings).
    /// </summary>
    public class TextBoxEx : TextBox
    {
        public TextBoxEx()
        {
            BackColor = constants.mBackColor;
            ForeColor = constants.mForeColor;
        }
    }
}

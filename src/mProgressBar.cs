using System.Windows.Forms;

namespace ZALVATIA
{
    /// <summary>
    /// ProgressBar in the program's colours; downloadForm draws the percentage on it.
    /// </summary>
    public class mProgressBar : ProgressBar
    {
        public mProgressBar()
        {
            BackColor = constants.mBackColor;
            ForeColor = constants.mForeColor;
        }
    }
}

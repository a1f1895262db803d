// Stand-in for the display check of the host program.
using System.Windows.Forms;

namespace ALADIN.DisplayCorrect
{
    public class DisplayCorrection
    {
        /// <summary>
        /// 0 when there is a primary screen, else -1
        /// </summary>
        public int CheckDisplaySettings()
        {
            return Screen.PrimaryScreen != null ? 0 : -1;
        }
    }
}

using System;
using System.Windows.Forms;

namespace VALLAREX.GaldeRel
{
    /// <summary>
    /// Start of the settings window
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.EnableVisualStyles();
            Application.Run(new SettingsGUI());
        }
    }
}

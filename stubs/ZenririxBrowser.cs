// Stand-in for the embedded browser: shows the text of a local page read-only.
using System.IO;
using System.Windows.Forms;

namespace VALLAREX.ZenririxBrowser
{
    public class ZenririxBrowser : Form
    {
        private readonly TextBox page = new TextBox { Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, Dock = DockStyle.Fill };

        public ZenririxBrowser()
        {
            Controls.Add(page);
        }

        /// <summary>
        /// Shows the file; a missing file throws
        /// </summary>
        public void SetURL(string path)
        {
            page.Text = File.ReadAllText(path);
            Text = path;
        }
    }
}

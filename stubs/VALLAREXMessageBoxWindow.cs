// Stand-in for the framework's message box: a small modal form with the header, the message and OK / Cancel.
using System.Drawing;
using System.Windows.Forms;

namespace VALLAREX
{
    public enum VALLAREXMessageBoxButtons
    {
        OkCancel
    }

    public enum VALLAREXMessageBoxIcons
    {
        Info
    }

    public class VALLAREXMessageBoxWindow : Form
    {
        public VALLAREXMessageBoxWindow(string message, string header, string topic, VALLAREXMessageBoxButtons buttons, VALLAREXMessageBoxIcons icon)
        {
            Text = topic;
            ClientSize = new Size(400, 150);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.CenterParent;
            Controls.Add(new Label { Text = header, Font = new Font(Font, FontStyle.Bold), Location = new Point(12, 12), Size = new Size(376, 20) });
            Controls.Add(new Label { Text = message, Location = new Point(12, 40), Size = new Size(376, 60) });
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Location = new Point(232, 112) };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(313, 112) };
            Controls.Add(ok);
            Controls.Add(cancel);
            AcceptButton = ok;
            CancelButton = cancel;
        }
    }
}

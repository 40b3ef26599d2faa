/*
 * Builds a fixed-size About dialog in code. A centered label shows the window-title resource and
 * the client version above a single OK button, which Enter and Escape both trigger and which
 * closes the dialog with DialogResult.OK.
 */
using System.Drawing;
using System.Windows.Forms;
using DranoTor.WinClient.Utility;

namespace DranoTor.WinClient.Forms
{
    /// <summary>The product's name and the client's version.</summary>
    public class AboutForm : Form
    {
        public AboutForm()
        {
            Text = "About DranoTor";
            ClientSize = new Size(320, 120);
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            Label label = new Label
            {
                Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter,
                Text = string.Format("{0}\r\nClient version {1}", Properties.Resources.MainWindowTitle, ClientVersionHelper.GetClientVersion())
            };
            Button ok = new Button { Text = "OK", DialogResult = DialogResult.OK, Dock = DockStyle.Bottom };
            Controls.Add(label);
            Controls.Add(ok);
            AcceptButton = CancelButton = ok;
        }
    }
}

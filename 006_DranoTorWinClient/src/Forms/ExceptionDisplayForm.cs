using System;
using System.Drawing;
using System.Windows.Forms;

namespace DranoTor.WinClient.Forms
{
    /// <summary>Shows an error with its details. Continue returns OK; Quit returns Abort, which ends the client.</summary>
    public class ExceptionDisplayForm : Form
    {
        public ExceptionDisplayForm(Exception ex)
        {
            Text = "DranoTor Error";
            ClientSize = new Size(520, 300);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            Label message = new Label { Dock = DockStyle.Top, Height = 48, Padding = new Padding(8), Text = ex.Message };
            TextBox details = new TextBox
            {
                Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Both, WordWrap = false,
                Text = ex.ToString().Replace("\r\n", "\n").Replace("\n", "\r\n")
            };
            Button ok = new Button { Text = "Continue", DialogResult = DialogResult.OK, Width = 90 };
            Button quit = new Button { Text = "Quit", DialogResult = DialogResult.Abort, Width = 90 };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 36, FlowDirection = FlowDirection.RightToLeft };
            // Right-to-left flow puts the first-added Continue at the right edge, with Quit to its
            // left.
            buttons.Controls.Add(ok);
            buttons.Controls.Add(quit);
            // Fill is added first because the last-added control docks first. Buttons take the
            // bottom and the message the top before details fills the rest.
            Controls.Add(details);
            Controls.Add(message);
            Controls.Add(buttons);
            AcceptButton = ok;
            // Esc gives OK as well, so only the Quit button returns Abort.
            CancelButton = ok;
        }
    }
}

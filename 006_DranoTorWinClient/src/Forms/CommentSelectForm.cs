using System;
using System.Drawing;
using System.Windows.Forms;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.Utility;
using DranoTor.WinClient.WebService;

namespace DranoTor.WinClient.Forms
{
    /// <summary>
    /// Picks a comment from the public comment library. The choice is fetched through the service's GetComment,
    /// which counts its use; on OK it is SelectedComment.
    /// </summary>
    public class CommentSelectForm : Form
    {
        /// <summary>
        /// Items are Comment objects; DisplayMember shows their CommentText.
        /// </summary>
        private readonly ListBox _List = new ListBox { Dock = DockStyle.Fill, DisplayMember = "CommentText" };

        public Comment SelectedComment { get; private set; }

        public CommentSelectForm()
        {
            Text = "Comment Library";
            ClientSize = new Size(360, 280);
            StartPosition = FormStartPosition.CenterParent;
            MinimizeBox = MaximizeBox = false;
            ShowInTaskbar = false;
            Button ok = new Button { Text = "OK", Width = 80 };
            Button cancel = new Button { Text = "Cancel", Width = 80, DialogResult = DialogResult.Cancel };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(cancel);
            buttons.Controls.Add(ok);
            Controls.Add(_List);
            Controls.Add(buttons);
            AcceptButton = ok;
            CancelButton = cancel;
            // OK has no DialogResult. Choose sets it only when an item is selected, so OK or a
            // double-click with nothing selected leaves the form open.
            ok.Click += delegate { Choose(); };
            _List.DoubleClick += delegate { Choose(); };
            Load += delegate
            {
                // Filled once from the cached list; changes while the form is open are not shown.
                foreach (Comment c in CommentDataManager.GetInstance().CommentList)
                    _List.Items.Add(c);
            };
        }

        private void Choose()
        {
            Comment c = _List.SelectedItem as Comment;
            if (c == null)
                return;
            try
            {
                using (Service svc = WebServiceFactory.GetWebService())
                    SelectedComment = svc.GetComment(c.CommentID) ?? c;
            }
            catch (Exception ex)
            {
                // The error is reported but the choice still goes through, using the listed copy.
                ServiceExceptionHelper.GetInstance().ProcessError(ex, false);
                SelectedComment = c;
            }
            DialogResult = DialogResult.OK;
        }
    }
}

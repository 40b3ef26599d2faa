/*
 * Builds the password dialog in code and checks it on OK. When RequiresPassword is set, the hash
 * of the current password must match the user's stored hash, and the two new entries must agree.
 * Only then is the new hash written into the user object and sent with SetUserPassword; the old
 * hash is put back if the call throws. The dialog closes with OK only after a successful send, and
 * any failure shows a message and leaves it open.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DranoTor.Common.Security;
using DranoTor.WinClient.Utility;
using DranoTor.WinClient.WebService;

namespace DranoTor.WinClient.Forms
{
    /// <summary>
    /// Changes the user's password through the service (SetUserPassword with the new password's hash). On OK,
    /// NewPassword holds the new password as typed, and the logged-in identity carries the new hash.
    /// </summary>
    public class ChangePasswordForm : Form
    {
        private readonly User _User;
        private readonly TextBox _Old = new TextBox { UseSystemPasswordChar = true, Width = 180 };
        private readonly TextBox _New = new TextBox { UseSystemPasswordChar = true, Width = 180 };
        private readonly TextBox _Confirm = new TextBox { UseSystemPasswordChar = true, Width = 180 };

        public string NewPassword { get; private set; }

        public ChangePasswordForm(User user)
        {
            _User = user;
            Text = "Change Password";
            StartPosition = FormStartPosition.CenterParent;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel t = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            t.Controls.Add(new Label { Text = "Current password:", AutoSize = true, Anchor = AnchorStyles.Left });
            t.Controls.Add(_Old);
            t.Controls.Add(new Label { Text = "New password:", AutoSize = true, Anchor = AnchorStyles.Left });
            t.Controls.Add(_New);
            t.Controls.Add(new Label { Text = "Confirm new password:", AutoSize = true, Anchor = AnchorStyles.Left });
            t.Controls.Add(_Confirm);
            // OK has no DialogResult of its own, so the form stays open until OkClick sets one.
            // Cancel closes the dialog at once.
            Button ok = new Button { Text = "OK" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.Click += OkClick;
            t.Controls.Add(ok);
            t.Controls.Add(cancel);
            Controls.Add(t);
            AcceptButton = ok;
            CancelButton = cancel;
        }

        private void OkClick(object sender, EventArgs e)
        {
            // For a user without RequiresPassword the current-password field is ignored.
            if (_User.RequiresPassword && HashWrapper.GetPasswordHash(_Old.Text) != _User.LocalPwd)
            {
                MessageBoxHelper.ShowError("The current password is not correct.");
                return;
            }
            if (_New.Text != _Confirm.Text)
            {
                MessageBoxHelper.ShowError("The new password and its confirmation differ.");
                return;
            }
            string hash = HashWrapper.GetPasswordHash(_New.Text);
            try
            {
                using (Service svc = WebServiceFactory.GetWebService())
                {
                    // The hash is placed on the shared user object because that object is what
                    // SetUserPassword sends. If the call fails, the old hash is restored so the
                    // object keeps the hash it had before.
                    string oldHash = _User.LocalPwd;
                    _User.LocalPwd = hash;
                    try
                    {
                        svc.SetUserPassword(_User);
                    }
                    catch
                    {
                        _User.LocalPwd = oldHash;
                        throw;
                    }
                }
            }
            catch (Exception ex)
            {
                // Failures from creating the service or from the call end up here; the message is
                // shown and NewPassword stays unset.
                MessageBoxHelper.ShowError(ex.Message);
                return;
            }
            NewPassword = _New.Text;
            DialogResult = DialogResult.OK;
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using DranoTor.Common.Security;
using DranoTor.WinClient.WebService;

namespace DranoTor.WinClient.Forms
{
    /// <summary>
    /// Logs the user in through the service's AuthUser (user name and the password's SHA1 hash) and sets
    /// Globals.UserIdentity. The user list comes from GetLoginUsers when the site allows it; otherwise the name is typed.
    /// A remembered password (UserSettings.RememberPassword, UserName, Password) logs in without the form.
    /// </summary>
    public class LoginForm : Form
    {
        private readonly ComboBox _UserName = new ComboBox { Width = 200, DropDownStyle = ComboBoxStyle.DropDown };
        private readonly TextBox _Password = new TextBox { Width = 200, UseSystemPasswordChar = true };
        private readonly CheckBox _Remember = new CheckBox { Text = "Remember password", AutoSize = true };
        private readonly Label _Error = new Label { AutoSize = true, MaximumSize = new Size(320, 0), ForeColor = Color.DarkRed };

        /// <summary>Shows the form unless the remembered password logs in; true once logged in.</summary>
        public static bool Login()
        {
            UserSettings settings = UserSettings.GetInstance();
            string error = null;
            // Tried only with a stored name. A failure's message goes to the form instead of being
            // thrown.
            if (settings.RememberPassword && !string.IsNullOrEmpty(settings.UserName))
            {
                try
                {
                    // Settings hold the password as typed, so it is hashed here the same way as
                    // one typed on the form.
                    Authenticate(settings.UserName, settings.Password);
                    return true;
                }
                catch (Exception ex)
                {
                    error = ex.Message;
                }
            }
            // Only OkClick sets OK, and only after authentication succeeds.
            using (LoginForm form = new LoginForm(error))
                return form.ShowDialog() == DialogResult.OK;
        }

        private static void Authenticate(string userName, string password)
        {
            using (Service svc = WebServiceFactory.GetWebService())
                Globals.UserIdentity = svc.AuthUser(userName, HashWrapper.GetPasswordHash(password));
        }

        public LoginForm(string error)
        {
            Text = "DranoTor Login";
            StartPosition = FormStartPosition.CenterScreen;
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MinimizeBox = MaximizeBox = false;
            AutoSize = true;
            AutoSizeMode = AutoSizeMode.GrowAndShrink;
            TableLayoutPanel t = new TableLayoutPanel { ColumnCount = 2, AutoSize = true, Padding = new Padding(8) };
            t.Controls.Add(new Label { Text = "User name:", AutoSize = true, Anchor = AnchorStyles.Left });
            t.Controls.Add(_UserName);
            t.Controls.Add(new Label { Text = "Password:", AutoSize = true, Anchor = AnchorStyles.Left });
            t.Controls.Add(_Password);
            // An empty cell in the first column puts the check box under the fields.
            t.Controls.Add(new Label());
            t.Controls.Add(_Remember);
            t.Controls.Add(_Error);
            t.SetColumnSpan(_Error, 2);
            // No DialogResult here, so the form closes only when OkClick sets OK after a
            // successful login.
            Button ok = new Button { Text = "Log in" };
            Button cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel };
            ok.Click += OkClick;
            t.Controls.Add(ok);
            t.Controls.Add(cancel);
            Controls.Add(t);
            AcceptButton = ok;
            CancelButton = cancel;

            UserSettings settings = UserSettings.GetInstance();
            _UserName.Text = settings.UserName;
            _Remember.Checked = settings.RememberPassword;
            _Error.Text = error ?? string.Empty;
            Load += delegate { FillUsers(); };
            // Focus is set in Shown because a control cannot take focus before it is visible. The
            // password box gets it when a name is already filled in.
            Shown += delegate { (_UserName.Text.Length > 0 ? (Control)_Password : _UserName).Focus(); };
        }

        /// <summary>The site may refuse the list (General settings); the name is then typed.</summary>
        private void FillUsers()
        {
            try
            {
                using (Service svc = WebServiceFactory.GetWebService())
                    foreach (User u in svc.GetLoginUsers())
                        _UserName.Items.Add(u.UserName);
            }
            catch (Exception)
            {
            }
        }

        private void OkClick(object sender, EventArgs e)
        {
            try
            {
                Cursor = Cursors.WaitCursor;
                // The name is trimmed but the password is not, so spaces count as part of the
                // password.
                Authenticate(_UserName.Text.Trim(), _Password.Text);
            }
            catch (Exception ex)
            {
                _Error.Text = ex.Message;
                _Password.SelectAll();
                _Password.Focus();
                return;
            }
            finally
            {
                // Also runs on the early return after a failed login.
                Cursor = Cursors.Default;
            }

            UserSettings settings = UserSettings.GetInstance();
            // Remembered only when the box is ticked and the user allows it. Otherwise the stored
            // password is emptied and RememberPassword turns off, so the next start shows the
            // form.
            bool remember = _Remember.Checked && Globals.UserIdentity.User.AllowRememberPassword;
            // The name is saved even without remembering, to fill in the form next time.
            settings.UserName = _UserName.Text.Trim();
            settings.Password = remember ? _Password.Text : string.Empty;
            settings.RememberPassword = remember;
            settings.Save();
            DialogResult = DialogResult.OK;
        }
    }
}

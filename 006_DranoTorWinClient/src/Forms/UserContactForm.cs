using System;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.Utility;
using DranoTor.WinClient.WebService;

namespace DranoTor.WinClient.Forms
{
    /// <summary>
    /// One user's contact information (service GetUserContact2): name, title, e-mail, IM, location, reports-to,
    /// departments, phone numbers and addresses; "Photo" opens the user's image (GetUserImage) in UserImageForm.
    /// </summary>
    public class UserContactForm : Form
    {
        private readonly int _UserID;
        private readonly TextBox _Text = new TextBox
        {
            Dock = DockStyle.Fill, Multiline = true, ReadOnly = true, ScrollBars = ScrollBars.Vertical, BackColor = SystemColors.Window
        };

        public UserContactForm(int userId)
        {
            _UserID = userId;
            Text = "Contact Information";
            ClientSize = new Size(380, 320);
            StartPosition = FormStartPosition.CenterScreen;
            Button photo = new Button { Text = "Photo", Width = 80 };
            Button close = new Button { Text = "Close", Width = 80 };
            FlowLayoutPanel buttons = new FlowLayoutPanel { Dock = DockStyle.Bottom, Height = 34, FlowDirection = FlowDirection.RightToLeft };
            buttons.Controls.Add(close);
            buttons.Controls.Add(photo);
            Controls.Add(_Text);
            Controls.Add(buttons);
            CancelButton = close;
            close.Click += delegate { Close(); };
            photo.Click += delegate { ShowPhoto(); };
            Load += delegate { LoadContact(); };
        }

        private void LoadContact()
        {
            // Each form gets its own manager, fetched synchronously when the form loads.
            ContactInfoDataManager cm = new ContactInfoDataManager(_UserID);
            try
            {
                cm.RefreshDataSync(true);
            }
            catch (Exception ex)
            {
                // After an error the text box stays empty and the title stays generic.
                ServiceExceptionHelper.GetInstance().ProcessError(ex, true);
                return;
            }
            User u = cm.User;
            if (u == null)
            {
                _Text.Text = "This user was not found.";
                return;
            }
            Text = string.Format("Contact Information - {0} {1}", u.FirstName, u.LastName);
            StringBuilder sb = new StringBuilder();
            // The full name heads the text and is written even when other fields are empty.
            sb.AppendFormat("{0} {1}\r\n", u.FirstName, u.LastName);
            AppendLine(sb, "Title", u.JobTitle);
            AppendLine(sb, "E-mail", u.EmailAddress);
            AppendLine(sb, "IM", u.IMAddress);
            AppendLine(sb, "Location", cm.Location == null ? null : cm.Location.Name);
            AppendLine(sb, "Reports to", cm.ReportsToName);
            foreach (Dept d in cm.DeptList)
                AppendLine(sb, "Department", d.Name);
            foreach (PhoneNum p in cm.PhoneNumList)
                AppendLine(sb, p.PhoneTypeName ?? "Phone", string.IsNullOrEmpty(p.Extension) ? p.Number : p.Number + " x" + p.Extension);
            foreach (Address a in cm.AddressList)
                AppendLine(sb, a.AddressType ?? "Address", string.Join(", ", new[] { a.Address1, a.Address2, a.Address3, a.City, a.State, a.ZipCode, a.CountryCode }
                    .Where(s => !string.IsNullOrEmpty(s))));
            AppendLine(sb, "Notes", u.Notes);
            _Text.Text = sb.ToString();
            // Clears the selection a multiline box would otherwise show on focus, and puts the
            // caret at the start.
            _Text.Select(0, 0);
        }

        private static void AppendLine(StringBuilder sb, string label, string value)
        {
            // A null or empty value writes no line at all, label included.
            if (!string.IsNullOrEmpty(value))
                sb.AppendFormat("{0}: {1}\r\n", label, value);
        }

        private void ShowPhoto()
        {
            try
            {
                byte[] bytes;
                UserImage ui;
                User user;
                // The user and the image are fetched on one service connection. The return inside
                // the using block still disposes it.
                using (Service svc = WebServiceFactory.GetWebService())
                {
                    user = svc.GetUser(_UserID);
                    // Either a false result or null bytes means there is no photo, and no window
                    // is opened.
                    if (!svc.GetUserImage(_UserID, out bytes, out ui) || bytes == null)
                    {
                        MessageBox.Show(this, "There is no photo of this user.", Text);
                        return;
                    }
                }
                // The photo form is shown modeless, after the service connection is closed.
                new UserImageForm(ImageHelper.BitmapFromBytes(bytes), user, ui).Show();
            }
            catch (Exception ex)
            {
                ServiceExceptionHelper.GetInstance().ProcessError(ex, true);
            }
        }
    }
}

using System.Windows.Forms;

namespace DranoTor.WinClient.Utility
{
    /// <summary>Shows a window from, or hides it to, the notification area (tray).</summary>
    public static class NotificationAreaHelper
    {
        public static void ShowHideAnimated(Form form, bool show)
        {
            if (show)
            {
                form.Show();
                if (form.WindowState == FormWindowState.Minimized)
                    form.WindowState = FormWindowState.Normal;
                form.Activate();
            }
            else
                form.Hide();
        }
    }
}

using System;
using System.Drawing;
using System.Windows.Forms;
using DranoTor.WinClient.Properties;

namespace DranoTor.WinClient.Utility
{
    /// <summary>Keeps each form's last size and position (by form name) in the client's settings.</summary>
    public static class FormPositionHelper
    {
        public static void SetSize(Form form)
        {
            string saved = Settings.Default.GetFormBounds(form.Name);
            if (string.IsNullOrEmpty(saved))
                return;
            Rectangle r = (Rectangle)new RectangleConverter().ConvertFromInvariantString(saved);
            // Only bounds that are still on a screen are restored.
            if (Screen.FromRectangle(r).WorkingArea.IntersectsWith(r))
            {
                form.StartPosition = FormStartPosition.Manual;
                form.Bounds = r;
            }
        }

        public static void SaveSize(Form form)
        {
            Rectangle r = form.WindowState == FormWindowState.Normal ? form.Bounds : form.RestoreBounds;
            Settings.Default.SetFormBounds(form.Name, new RectangleConverter().ConvertToInvariantString(r));
            Settings.Default.Save();
        }
    }
}

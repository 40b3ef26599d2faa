using System;
using System.Windows.Forms;
using DranoTor.WinClient.Forms;

namespace DranoTor.WinClient
{
    /// <summary>
    /// Entry point so that the client builds. It only opens the main form: login, settings sync, version check and
    /// cache loading (the startup the first commit lacks) are still to be written here.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            Application.Run(new MainForm());
        }
    }
}

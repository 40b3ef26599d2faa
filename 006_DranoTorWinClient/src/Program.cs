using System;
using System.Windows.Forms;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.Forms;
using DranoTor.WinClient.Utility;
using DranoTor.WinClient.WebService;

namespace DranoTor.WinClient
{
    /// <summary>
    /// The client's start: one instance per user, first-run settings from ClientInstall.ini, log-in, version check,
    /// the data the main window reads, then the main window.
    /// </summary>
    internal static class Program
    {
        [STAThread]
        private static void Main()
        {
            // Both calls must come before any window is created. SetCompatibleTextRenderingDefault
            // throws once a window exists.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // Catches unhandled exceptions raised on the UI thread.
            Application.ThreadException += new AppExceptionHandler().OnThreadException;

            // The using block spans Application.Run, so the instance is held until the main window
            // closes.
            using (SingleProgramInstance instance = new SingleProgramInstance())
            {
                // A second start only wakes the running client.
                if (!instance.IsSingleInstance)
                {
                    instance.RaiseOtherProcess();
                    return;
                }

                // Settings are synced before log-in, so the login form sees first-run values.
                ClientInstallHelper installHelper = new ClientInstallHelper();
                installHelper.SyncLegacyUserConfFiles();
                installHelper.SyncInitialUserSettings();

                // A cancelled or failed log-in ends the program.
                if (!LoginForm.Login())
                    return;

                // Any failure in the version check or in loading the data is shown once, and the
                // client exits without opening the main window.
                try
                {
                    if (!CheckClientVersion())
                        return;
                    LoadData();
                }
                catch (Exception ex)
                {
                    using (ExceptionDisplayForm form = new ExceptionDisplayForm(ex))
                        form.ShowDialog();
                    return;
                }

                Application.Run(new MainForm());
            }
        }

        /// <summary>The service refuses a client whose major.minor version is newer than its own.</summary>
        private static bool CheckClientVersion()
        {
            using (Service svc = WebServiceFactory.GetWebService())
            {
                string version = ClientVersionHelper.GetClientVersion();
                if (svc.IsClientVersionCompatible(version))
                    return true;
            }
            MessageBoxHelper.ShowError(string.Format(
                "This DranoTor client (version {0}) is newer than the DranoTor service at {1}. Please ask your administrator to upgrade the service.",
                ClientVersionHelper.GetClientVersion(), UserSettings.GetInstance().WebServiceURL));
            return false;
        }

        /// <summary>Fills every data manager's cache; the unread notes load in the background.</summary>
        private static void LoadData()
        {
            // Every manager is loaded before the main window opens. UserStatusDataManager must be
            // loaded before Globals.UserStatus is read below.
            ISyncDataConsumer[] consumers =
            {
                StatusDataManager.GetInstance(),
                StatusTypesDataManager.GetInstance(),
                DeptDataManager.GetInstance(),
                SiteConfigDataManager.GetInstance(),
                CommentDataManager.GetInstance(),
                LocationDataManager.GetInstance(),
                UserStatusDataManager.GetInstance(),
                StatusWatchDataManager.GetInstance()
            };
            foreach (ISyncDataConsumer consumer in consumers)
                consumer.RefreshDataSync(false);

            // Not awaited, so the main window may open before the notes arrive.
            NotesDataManager.GetInstance().RefreshDataAsync(false);

            // This is null if the service returned no status for the logged-in user.
            Globals.UserStatus = UserStatusDataManager.GetInstance().GetUserStatus(Globals.UserIdentity.User.UserID);
        }
    }
}

/*
 * Applies one-time client setup to the saved user settings: copying a legacy user.config into the
 * app data folder, and seeding the web service URL from ClientInstall.ini beside the executable.
 * Each public method is guarded by its own UserSettings flag, which it sets and saves even when
 * nothing was copied or read.
 */
using System;
using System.IO;
using DranoTor.Common.Utility;
using DranoTor.Common.Constants;

namespace DranoTor.WinClient.Utility
{
    public class ClientInstallHelper
    {
        private string _WebServiceAddress = string.Empty;
        public string WebServiceAddress
        {
            get { return _WebServiceAddress; }
            set { _WebServiceAddress = value; }
        }

        /// <summary>
        /// Returns false and leaves _WebServiceAddress unchanged when the ini file is absent.
        /// </summary>
        private Boolean LoadValues()
        {
            string s = Path.Combine(ShellHelper.GetCurrentExeFolder(), "ClientInstall.ini");

            if (File.Exists(s))
            {
                IniFile ini = new IniFile(s);
                _WebServiceAddress = ini.IniReadValue("Startup Defaults",
                    "WebServiceAddress");
                return true;
            }
            else
                return false;
        }

        /// <summary>
        /// Sync legacy user.conf files from the 1.4 or earlier version
        /// with the 1.5 version.
        /// </summary>
        public void SyncLegacyUserConfFiles()
        {
            if (!UserSettings.GetInstance().CheckedForLecagyUserConfFiles)
            {
                try
                {
                    string s = ShellHelper.GetNewestLegacyUserConfPath();
                    if (!string.IsNullOrEmpty(s))
                    {
                        string destination = string.Format(@"{0}\user.config",
                            ShellHelper.GetAppDataFolderPath());

                        // An existing user.config is never overwritten; in that case the legacy
                        // file is left in place.
                        if (!File.Exists(destination))
                        {
                            File.Copy(s, destination);
                            // Reload loads the copied file before the flag is set and saved below,
                            // so the reload cannot drop the flag.
                            UserSettings.GetInstance().Reload();
                            File.Move(s, string.Format(@"{0}_OLD", s));
                        }
                    }
                }
                catch (Exception)
                {
                }
                // This runs after the try block, so a failed copy or move is still marked as
                // checked and is not retried.
                UserSettings.GetInstance().CheckedForLecagyUserConfFiles = true;
                UserSettings.GetInstance().Save();
            }
        }

        /// <summary>
        /// Sync the initial user setting per the client install ini file
        /// </summary>
        public void SyncInitialUserSettings()
        {
            if (!UserSettings.GetInstance().ClientInstallIniSynced)
            {
                if (LoadValues())
                {
                    // The ini value only fills an empty URL; a URL already set is kept.
                    if (String.IsNullOrEmpty(UserSettings.GetInstance().WebServiceURL))
                    {
                        UserSettings.GetInstance().WebServiceURL = _WebServiceAddress;
                    }
                }
                UserSettings.GetInstance().ClientInstallIniSynced = true;
                UserSettings.GetInstance().Save();
            }        
        }
    }
}

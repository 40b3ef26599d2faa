/*
 * Process-wide static store of the installer's answers. The install steps and
 * IISWebSite.DisplayURL read these values directly, so they must be set before InstallController
 * runs. CommitToRegistry saves a subset of the values under the "Install" section, and the subset
 * depends on InstallationMode. ReadFromRegistry loads the account, connection strings, database
 * name and password back, so that removal and other later runs have them without asking again.
 */
using System.Text;
using DranoTor.Common;
using DranoTor.Common.Utility;

namespace DranoTor.InstallLib
{
    /// <summary>
    /// Represents all installer gathered data - the same as InstallShield's
    /// interview dialogs
    /// </summary>
    public static class InterviewData
    {
        #region properties

        /// <summary>
        /// Defaults to Install. CommitToRegistry and the controller's log prefix both branch on
        /// this value.
        /// </summary>
        static InterviewData.InstallMode _InstallationMode = InterviewData.InstallMode.Install;
        static int _ReturnCode = 0;
        /// <summary>
        /// Stays null until it is assigned. CommitToRegistry in Install mode and the IIS step both
        /// dereference it, so it must be set first.
        /// </summary>
        static IISWebSite _IISWebSite = null;
        /// <summary>
        /// When false, the IIS step attaches to the site root and DisplayURL leaves out the virtual
        /// directory.
        /// </summary>
        static bool _CreateVDir = false;
        /// <summary>
        /// Empty means a new database is created on install and the name "DranoTor" is assumed on
        /// removal. A non-empty value means a login is granted to that existing database instead.
        /// </summary>
        static string _ExistingOSDatabase = string.Empty;
        static string _DBMasterConnString = string.Empty;
        static string _DBDranoTorConnString = string.Empty;
        /// <summary>
        /// Defaults to true, so the account is created unless the interview turns this off.
        /// </summary>
        static bool _CreateNewAccount = true;
        static string _AccountUserName = string.Empty;
        static string _AccountPassword = string.Empty;
        static string _AccountLogOnTo = string.Empty;
        /// <summary>
        /// Defaults to false, so uninstalling keeps the database unless this is set explicitly.
        /// </summary>
        static bool _RemoveAppDatabase = false;
        static bool _RemoveWindowsAccount = false;
        static string _OSAdminAccount = string.Empty;
        static string _OSAdminEmailAddress = string.Empty;
        static string _OSAdminFirstName = string.Empty;
        static string _OSAdminLastName = string.Empty;
        static string _OSAdminPassword = string.Empty;
        static string _OSSMTPServer = string.Empty;
        static string _OSSMTPFromAddress = string.Empty;

        /// <summary>
        /// The controller's install, removal and upgrade runs each correspond to one of these
        /// modes.
        /// </summary>
        public enum InstallMode 
        {
            Install,
            UnInstall,
            Upgrade
        }

        public static InterviewData.InstallMode InstallationMode
        {
            get { return _InstallationMode; }
            set { _InstallationMode = value; }
        }

        public static int ReturnCode
        {
            get { return _ReturnCode; }
            set { _ReturnCode = value; }
        }

        public static IISWebSite IISWebSite
        {
            get { return InterviewData._IISWebSite;}
            set { InterviewData._IISWebSite = value;}
        }

        public static bool CreateVDir
        {
            get { return _CreateVDir; }
            set { _CreateVDir = value; }
        }

        public static string ExistingOSDatabase
        {
            get { return _ExistingOSDatabase; }
            set { _ExistingOSDatabase = value; }
        }

        public static string DBMasterConnString
        {
            get { return _DBMasterConnString; }
            set { _DBMasterConnString = value; }
        }

        public static string DBDranoTorConnString
        {
            get { return _DBDranoTorConnString; }
            set { _DBDranoTorConnString = value; }
        }

        public static bool CreateNewAccount
        {
            get { return _CreateNewAccount; }
            set { _CreateNewAccount = value; }
        }

        public static string AccountUserName
        {
            get { return _AccountUserName; }
            set { _AccountUserName = value; }
        }

        public static string AccountPassword
        {
            get { return _AccountPassword; }
            set { _AccountPassword = value; }
        }

        public static string AccountLogOnTo
        {
            get { return _AccountLogOnTo; }
            set { _AccountLogOnTo = value; }
        }

        /// <summary>
        /// Built from the two parts every time it is read. For example, "CORP" and "svcDrano" give
        /// "CORP\svcDrano", and two empty parts give just "\". The permission, database and IIS
        /// steps all use this form.
        /// </summary>
        public static string DomainUser
        {
            get { return string.Format(@"{0}\{1}", AccountLogOnTo, AccountUserName); }
        }

        public static bool RemoveAppDatabase
        {
            get { return _RemoveAppDatabase; }
            set { _RemoveAppDatabase = value; }
        }

        public static bool RemoveWindowsAccount
        {
            get { return _RemoveWindowsAccount; }
            set { _RemoveWindowsAccount = value; }
        }


        public static string OSAdminAccount
        {
            get { return _OSAdminAccount; }
            set { _OSAdminAccount = value; }
        }

        public static string OSAdminEmailAddress
        {
            get { return _OSAdminEmailAddress; }
            set { _OSAdminEmailAddress = value; }
        }

        public static string OSAdminFirstName
        {
            get { return _OSAdminFirstName; }
            set { _OSAdminFirstName = value; }
        }

        public static string OSAdminLastName
        {
            get { return _OSAdminLastName; }
            set { _OSAdminLastName = value; }
        }

        public static string OSAdminPassword
        {
            get { return _OSAdminPassword; }
            set { _OSAdminPassword = value; }
        }

        public static string OSSMTPServer
        {
            get { return _OSSMTPServer; }
            set { _OSSMTPServer = value; }
        }

        public static string OSSMTPFromAddress
        {
            get { return _OSSMTPFromAddress; }
            set { _OSSMTPFromAddress = value; }
        }




        #endregion // properties

        /// <summary>
        /// Run this after the interview values are final, because the values written depend on the
        /// current InstallationMode.
        /// </summary>
        public static void CommitToRegistry()
        {
            switch (InstallationMode)
            {
                case InstallMode.Install:
                    // The key name "DBOSConnString" holds DBDranoTorConnString. ReadFromRegistry
                    // reads that same key back, so the names in both methods must stay in step.
                    WinRegistry.SetString("Install", "DBOSConnString", InterviewData.DBDranoTorConnString);
                    WinRegistry.SetString("Install", "DBMasterConnString", InterviewData.DBMasterConnString);
                    WinRegistry.SetString("Install", "AccountUserName", InterviewData.AccountUserName);
                    WinRegistry.SetString("Install", "AccountPassword", InterviewData.AccountPassword);
                    WinRegistry.SetString("Install", "AccountLogOnTo", InterviewData.AccountLogOnTo);
                    // DisplayURL is worked out at this moment, so IISWebSite and CreateVDir must
                    // already hold their final values.
                    WinRegistry.SetString("Install", "DranoTorURL", InterviewData.IISWebSite.DisplayURL);

                    // if we're doing a fresh install this should be an empty string
                    WinRegistry.SetString("Install", "ExistingDatabaseName", InterviewData.ExistingOSDatabase);
                    break;
                case InstallMode.UnInstall:
                    // Uninstall writes nothing and leaves the saved values in place.
                    break;
                case InstallMode.Upgrade:
                    // An upgrade rewrites only the password and keeps the other saved values.
                    WinRegistry.SetString("Install", "AccountPassword", InterviewData.AccountPassword);
                    break;
            }
        } // end of CommitToRegistry()

        /// <summary>
        /// Each missing value comes back as an empty string, which the Remove guards treat as
        /// absent. IISWebSite, CreateVDir and the removal flags are not restored here.
        /// </summary>
        public static void ReadFromRegistry()
        {
            InterviewData.AccountUserName = WinRegistry.GetString("Install", "AccountUserName", string.Empty);
            InterviewData.AccountLogOnTo = WinRegistry.GetString("Install", "AccountLogOnTo", string.Empty);
            InterviewData.DBMasterConnString = WinRegistry.GetString("Install", "DBMasterConnString", string.Empty);
            InterviewData.DBDranoTorConnString = WinRegistry.GetString("Install", "DBOSConnString", string.Empty);
            InterviewData.ExistingOSDatabase = WinRegistry.GetString("Install", "ExistingDatabaseName", string.Empty);
            InterviewData.AccountPassword = WinRegistry.GetString("Install", "AccountPassword", string.Empty);
        } // end of ReadFromRegistry()
    }
}

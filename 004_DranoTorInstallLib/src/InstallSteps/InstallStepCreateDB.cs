using Microsoft.Win32;
using System.DirectoryServices;
using System.Data.SqlClient;
using DranoTor.Common;
using DranoTor.Common.Utility;


namespace DranoTor.InstallLib.InstallSteps
{
    /// <summary>
    /// Creates the SQL Server database objects (database & user)
    /// </summary>
    internal class InstallStepCreateDB : IInstallStep
    {
        #region IInstallStep Members

        /// <summary>
        /// Creates a new database, or only grants a login on an existing one, depending on the
        /// interview answers.
        /// </summary>
        public void Install()
        {
            CreateOSDB();
        }

        public bool Removable()
        {
            return true;
        }

        /// <summary>
        /// Drops the database only on explicit request and when the master connection string and
        /// account names are all known; an empty value from the registry leaves the database
        /// untouched.
        /// </summary>
        public void Remove()
        {
            // Only remove DranoTor database if specifically instructed to do so!
            if (InterviewData.RemoveAppDatabase)
            {
                if (!string.IsNullOrEmpty(InterviewData.DBMasterConnString)
                    && !string.IsNullOrEmpty(InterviewData.AccountUserName)
                    && !string.IsNullOrEmpty(InterviewData.AccountLogOnTo))
                {
                    DropOSDB();
                }
            }
        }

        public bool Upgradeable()
        {
            return false;
        }

        public void Upgrade()
        {
            // Nothing to do
        }


        public string Description
        {
            get
            {
                return "DranoTor database and login";
            }
        }
        #endregion

        private static void CreateOSDB()
        {
            // An empty database name means a new database is created; any other value is treated
            // as the name of an existing database to reuse.
            if (string.IsNullOrEmpty(InterviewData.ExistingOSDatabase))
            {
                // Installer is instructed to create new DranoTor database for app to use
                InstallLogger.WriteLine("Creating the DranoTor database and login");
                SQLServerHelper.CreateDranoTorDatabase(InterviewData.DBMasterConnString,
                    InterviewData.DomainUser, InterviewData.AccountPassword);
            }
            else
            {
                // Installer is instructed to use existing DranoTor database for this installation
                InstallLogger.WriteLine("Using existing DranoTor database: {0}",
                    InterviewData.ExistingOSDatabase);

                SQLServerHelper.GrantWindowsAccountLogin(InterviewData.DBMasterConnString,
                    InterviewData.DomainUser, InterviewData.AccountPassword,
                    InterviewData.ExistingOSDatabase);
            }
        }

        /// <summary>
        /// Web services are stopped so open connections do not block the drop, and they are
        /// restarted in the finally block even if the drop throws.
        /// </summary>
        private static void DropOSDB()
        {
            ServiceHelper.StopWebServices();
            try
            {
                // If DranoTorDB has an empty string it means either this is a fresh 
                // install or this is an existing install and our regkeys can't be read.
                // If this happens we will assume we are installing fresh on this machine.
                string databaseName = (string.IsNullOrEmpty(InterviewData.ExistingOSDatabase)) ? "DranoTor" :
                    InterviewData.ExistingOSDatabase;

                InstallLogger.WriteLine("Removing the DranoTor database and login");
                SQLServerHelper.DropDranoTorDatabase(InterviewData.DBMasterConnString, 
                    InterviewData.DomainUser, databaseName);
            }
            finally
            {
                ServiceHelper.StartWebServices();
            }
        }
    }
}

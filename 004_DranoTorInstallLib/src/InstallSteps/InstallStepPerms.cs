using System;
using Microsoft.Win32;
using System.DirectoryServices;
using System.Data.SqlClient;
using System.ServiceProcess;
using DranoTor.Common;
using DranoTor.InstallLib;
using DranoTor.Common.Utility;

namespace DranoTor.InstallLib.InstallSteps
{
    /// <summary>
    /// Configures permissions on the file system and registry
    /// </summary>
    internal class InstallStepPerms : IInstallStep
    {
        #region IInstallStep Members

        /// <summary>
        /// Each right and folder grant goes to the "LogOnTo\UserName" account, so both interview
        /// values must already be set.
        /// </summary>
        public void Install()
        {
            // Grant the domain user "Log on as a Service" right
            InstallLogger.WriteLine("Granting {0} \"log on as service\" right",
                InterviewData.DomainUser);
            // The service logon right lets the account run the app pool; the batch logon right is
            // also granted so IIS can start worker processes under it.
            LsaUtility.SetRight(InterviewData.DomainUser, "SeServiceLogonRight");

            // Grant the domain user "Logon As Batch" right
            InstallLogger.WriteLine("Granting {0} \"log on as batch job\" right",
                InterviewData.DomainUser);
            LsaUtility.SetRight(InterviewData.DomainUser, "SeBatchLogonRight");

            // Grant permission to the virtual root directory
            InstallLogger.WriteLine("Granting {0} full access to path: {1}",
                InterviewData.DomainUser, Globals.GetAppRoot());
            // Full control on the application root also covers install.log, which the logger
            // writes there.
            SecurityHelper.GrantUserFolderFullControl(InterviewData.DomainUser, Globals.GetAppRoot());

            // Grant the DranoTor registry key to the domain user
            InstallLogger.WriteLine("Granting {0} full access to registry key: {1}",
                InterviewData.DomainUser, WinRegistry.RootRegPath);
            SecurityHelper.GrantUserRegistryFullControl(InterviewData.DomainUser, WinRegistry.RootRegPath);

            // Grant permission to the Windows temporary directory (so that IIS ASP.NET can control
            // the ASP.NET temporary files).
            var WindowsTemporaryDirectory = string.Format(@"{0}\temp", Environment.GetEnvironmentVariable("windir"));
            InstallLogger.WriteLine("Granting {0} full access to path: {1}",
                InterviewData.DomainUser, WindowsTemporaryDirectory);
            SecurityHelper.GrantUserFolderFullControl(InterviewData.DomainUser, WindowsTemporaryDirectory);
        }

        /// <summary>
        /// Returning false makes the controller skip this step during removal, so the rights and
        /// ACLs are left in place.
        /// </summary>
        public bool Removable()
        {
            // Don't bother trying to remove file system or registry permissions.  
            // If they want to remove the service account, then those permissions
            // will be moot anyway.
            return false;
        }

        public void Remove()
        {
            // Nothing to do.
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
                return "Registry and file system permissions";
            }
        }
        #endregion
    }
}

/*
 * Install step that creates the service Windows account and adds it to a local group chosen by the
 * IIS major version. Remove deletes the account, but only when the uninstall asked for it and the
 * saved names are present. It reads every input from the shared InterviewData. Because Upgradeable
 * is false, an upgrade run skips this step.
 */
using System;
using System.Management;
using DranoTor.Common;
using DranoTor.Common.Constants;
using DranoTor.Common.DomainModel;
using DranoTor.Common.Utility;
using DranoTor.InstallLib;

namespace DranoTor.InstallLib.InstallSteps
{
    public class InstallStepAccount : IInstallStep
    {
        #region IInstallStep Members

        public void Install()
        {
            // When CreateNewAccount is false, Install does nothing and uses no other account data.
            if (InterviewData.CreateNewAccount)
            {
                InstallLogger.WriteLine("Creating new Windows account (\"{0}\", logging onto \"{1}\")",
                    InterviewData.AccountUserName, InterviewData.AccountLogOnTo);
                // The qualified path that the helper returns, not the DomainUser form, is what is
                // passed on for group membership.
                var UserQualifiedPath = SecurityHelper.CreateWindowsAccount(InterviewData.AccountUserName,
                    InterviewData.AccountPassword, InterviewData.AccountLogOnTo);
                InstallLogger.WriteLine("New user path: {0}", UserQualifiedPath);

                // The group is chosen by IIS version: 7 or higher uses IIS_IUSRS, 6 uses IIS_WPG,
                // and anything lower uses Guests. For example, an IISMajor of 10 selects
                // IIS_IUSRS. The group always belongs to the local machine.
                if (IISHelper.IISMajor >= 7)
                    {
                    InstallLogger.WriteLine("Adding user path \"{0}\" to group \"IIS_IUSRS\"", InterviewData.AccountUserName);
                    SecurityHelper.AddUserToGroup(UserQualifiedPath, "IIS_IUSRS", Environment.MachineName);
                    }
                else if (IISHelper.IISMajor == 6)
                    {
                    InstallLogger.WriteLine("Adding user path \"{0}\" to group \"IIS_WPG\"", InterviewData.AccountUserName);
                    SecurityHelper.AddUserToGroup(UserQualifiedPath, "IIS_WPG", Environment.MachineName);
                    }
                else
                    {
                    InstallLogger.WriteLine("Adding user path \"{0}\" to group \"guests\"", InterviewData.AccountUserName);
                    SecurityHelper.AddUserToGroup(UserQualifiedPath, "Guests", Environment.MachineName);
                    }
                }
        }

        /// <summary>
        /// Returning true makes RemoveProduct call Remove, but whether the account is actually
        /// deleted is still decided inside Remove.
        /// </summary>
        public bool Removable()
        {
            return true;
        }

        /// <summary>
        /// Returning false makes UpgradeProduct skip this step, so the controller never calls
        /// Upgrade.
        /// </summary>
        public bool Upgradeable()
        {
            return false;
        }

        public void Upgrade()
        {
            // Nothing to do
        }

        public void Remove()
        {
            // RemoveWindowsAccount defaults to false, so uninstalling keeps the account unless it
            // is asked for.
            if (InterviewData.RemoveWindowsAccount)
            {
                //make sure we don't point to a "windows account" that is already deleted
                if (!string.IsNullOrEmpty(InterviewData.AccountUserName)
                    && !string.IsNullOrEmpty(InterviewData.AccountLogOnTo))
                {
                    // This runs only when both names are non-empty. For example, after
                    // ReadFromRegistry finds no saved values, both names are empty and nothing is
                    // deleted.
                    DranoTor.InstallLib.SecurityHelper.DeleteWindowsAccount(InterviewData.AccountUserName, InterviewData.AccountLogOnTo);
                }
            }
        }

        /// <summary>
        /// The controller puts this text in its step log lines and in the start and complete event
        /// arguments.
        /// </summary>
        public string Description
        {
            get
            {
                return "DranoTor user account";
            }
        }

        #endregion
    }
}

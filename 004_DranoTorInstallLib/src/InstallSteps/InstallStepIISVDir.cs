using System.DirectoryServices;
using DranoTor.Common;
using DranoTor.Common.Utility;
using DranoTor.InstallLib;

namespace DranoTor.InstallLib.InstallSteps
{
    /// <summary>
    /// Configures IIS settings
    /// </summary>
    public class InstallStepIISVDir : IInstallStep
    {

        #region IInstallStep Members

        /// <summary>
        /// Sets up the site root or a virtual directory under the service account, then restarts
        /// IIS so the changes take effect.
        /// </summary>
        public void Install()
        {
            if (InterviewData.CreateVDir)
            {
                InstallLogger.WriteLine("Creating new IIS virtual directory \"{0}\" within website named \"{1}\"",
                    InterviewData.IISWebSite.VirtualDirName, InterviewData.IISWebSite.ServerComment);
            }
            else
            {
                InstallLogger.WriteLine("Attaching to the root of website named \"{0}\"",
                    InterviewData.IISWebSite.ServerComment);
            }
            
            using (DirectoryEntry DranoTorVDir =
                IISHelper.CreateGetVirtualDirectory(InterviewData.IISWebSite.SiteName,
                    InterviewData.CreateVDir ? InterviewData.IISWebSite.VirtualDirName : string.Empty))
            {
                // Dynamically set the path programmatically to the current executing assemblies root path.
                // Locations for pages of controller should relocatable if deployment occurs to a different 
                // directory.
                InstallLogger.WriteLine("Establishing common IIS application properties and settings");
                // The physical path comes from the running assembly's location, so the site
                // follows the files if they are deployed elsewhere.
                IISHelper.SetVDirProperties(DranoTorVDir, Globals.GetWebRoot());

                // Make sure this IIS app uses ASP.NET 2.0 mappings
                InstallLogger.WriteLine("Configuring ASP.NET 2.0 script mappings for virtual dir");
                IISHelper.RegIISAspNet(InterviewData.IISWebSite.SiteName,
                    InterviewData.CreateVDir ? InterviewData.IISWebSite.VirtualDirName : string.Empty);
                IISHelper.RegIISAspNetUser(InterviewData.DomainUser);

                // Do not use the anonymous (IUSR_*) account.  Use our service user account instead.
                InstallLogger.WriteLine("Setting IIS anonymous user account");
                IISHelper.SetVDirAnonymousUser(DranoTorVDir, InterviewData.DomainUser, InterviewData.AccountPassword);

                // App pools exist only from IIS 6 on; older versions keep the default process
                // model.
                if (IISHelper.IISMajor >= 6)
                {
                    // Create custom app pool and assign to virtual dir
                    InstallLogger.WriteLine("Creating new app pool and assigning virtual dir to it");
                    // The pool is named "DranoTor" and runs as the service account, so the
                    // password must match the one on the Windows account.
                    IISHelper.CreateGetAppPool("DranoTor", InterviewData.DomainUser, InterviewData.AccountPassword);
                    IISHelper.AssignAppPool(DranoTorVDir, "DranoTor");
                    InstallLogger.WriteLine("Enabling ASP.NET web service extension");
                    IISHelper.EnableASPNetWebSvcExt();
                }
            }

            // IIS is restarted after the using block disposes the directory entry, so all changes
            // are written before the restart.
            IISHelper.RestartIIS();
        }

        public bool Removable()
        {
            // Don't try to remove, nothing to do anyway
            return false;
        }

        public void Remove()
        {
            // No need to remove anything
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
                return "Internet Information Services (IIS) website";
            }
        }
        #endregion
    }
}

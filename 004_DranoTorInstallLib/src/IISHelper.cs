using System;
using System.Collections.Generic;
using System.DirectoryServices;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using System.ComponentModel;

namespace DranoTor.InstallLib
{
    /// <summary>
    /// Helper class for IIS related functions
    /// </summary>
    public static class IISHelper
    {
        // IIS version, major and minor #
        private static Int32 _IISMajor = -1;
        /// <summary>
        /// -1 means no version was read from the registry. The public setters let a caller override
        /// the value found at startup.
        /// </summary>
        private static Int32 _IISMinor = -1;

        /// <summary>
        /// Returns the major version of IIS running on this host machine
        /// IIS version string is MajVer.MinVer; IIS5.1 is IIS version 5.1, IIS 6.0 is IIS version 6.0.
        /// </summary>
        public static Int32 IISMajor
        {
            get { return IISHelper._IISMajor; }
            set { IISHelper._IISMajor = value; }
        }

        /// <summary>
        /// Returns the minor version of IIS running on this host machine
        /// IIS version string is MajVer.MinVer; IIS5.1 is IIS version 5.1, IIS 6.0 is IIS version 6.0.
        /// </summary>
        public static Int32 IISMinor
        {
            get { return IISHelper._IISMinor; }
            set { IISHelper._IISMinor = value; }
        }
        
        /// <summary>
        /// Static .ctor; retrieves IIS major and minor version running of this host machine from the registry.
        /// </summary>
        static IISHelper()
        {
           // Runs once per AppDomain, before the first member is used. When the InetStp key or a
           // value is missing, both numbers stay at -1.
           IISHelper.GetIISVersion(out IISHelper._IISMajor, out IISHelper._IISMinor);
        }

        /// <summary>
        /// Enumerates the installed IIS web sites on this host machine.
        /// </summary>
        /// <param name="SiteList">A List of IISWebSite objects to receive the list of sites found</param>
        public static void EnumerateWebsites(List<IISWebSite> SiteList)
        {
            // W3SVC is the metabase path to the services
            try
            {
                // This metabase path works only while the IIS 6 metabase or its compatibility
                // layer is installed. Otherwise the bind fails, and the catch below rethrows it as
                // a plain Exception.
                using (DirectoryEntry AdminW3SVC = new DirectoryEntry("IIS://localhost/w3svc"))
                {
                    // Get all the children (sites) under W3SVC
                    foreach (DirectoryEntry site in AdminW3SVC.Children)
                    {
                        // W3SVC also holds non-site children such as AppPools and Filters, so only
                        // IIsWebServer entries become IISWebSite records.
                        if (site.SchemaClassName == "IIsWebServer")
                        {
                            IISWebSite iisSite = new IISWebSite();
                            iisSite.SiteName = site.Name;

                            // Every site is expected to have a ROOT virtual directory. If it has
                            // none, the GetObject call throws and the whole enumeration fails.
                            DirectoryEntry rootDir = (DirectoryEntry)site.Invoke("GetObject", new object[] { "IIsWebVirtualDir", "ROOT" });

                            // Path, ServerComment and AnonymousUserName must all be set on the
                            // site. An unset value makes Value null, ToString throws, and the
                            // whole enumeration fails.
                            iisSite.SitePath = rootDir.Properties["Path"][0].ToString();
                            iisSite.ServerComment = site.Properties["ServerComment"].Value.ToString();
                            iisSite.AnonymousUserName = site.Properties["AnonymousUserName"].Value.ToString();

                            object bindings = site.Properties["ServerBindings"].Value;

                            if (bindings != null)
                            {
                                // Only the first binding is read, even when a site has several.
                                string ServerBindingRaw = site.Properties["ServerBindings"][0].ToString();

                                if (!String.IsNullOrEmpty(ServerBindingRaw))
                                {
                                    // A binding has the form IP:Port:HostName, for example ":80:"
                                    // gives IP "", port "80" and host "". An IPv6 address contains
                                    // extra colons and would shift these fields.
                                    string[] tokenList = ServerBindingRaw.Split(System.Convert.ToChar(":"));
                                    iisSite.ServerBindingIP = tokenList[0];
                                    iisSite.ServerBindingPort = tokenList[1];
                                    iisSite.ServerBindingHostName = tokenList[2];
                                }
                            }


                            SiteList.Add(iisSite);
                        }
                        // dispose DirectoryEntry object to free system resources
                        site.Dispose();
                    }
                }

            }
            catch (Exception ex)
            {
                InstallLogger.WriteExceptionDetails(ex);
                // The original exception is logged first, because only its message survives in the
                // new exception.
                throw new Exception(String.Format("Failed to enumerate IIS websites on this host machine: {0}", ex.Message));
            }
        }

        /// <summary>
        /// Retrieves the currently installed IIS version on this host machine.
        /// </summary>
        /// <param name="MajorVersion">receives the IIS major version</param>
        /// <param name="MinorVersion">receives the IIS minor version</param>
        public static void GetIISVersion(out Int32 MajorVersion, out Int32 MinorVersion)
        {
            MajorVersion = -1;
            MinorVersion = -1;

            // IIS version number stored in reg, specifically in:
            // HKEY_LOCAL_MACHINE\SOFTWARE\Microsoft\InetStp: MajorVersion, MinorVersion
            RegistryKey IISRegKey = Registry.LocalMachine.OpenSubKey("Software\\Microsoft\\InetStp");

            if (IISRegKey != null)
            {
                // The cast assumes both values are stored as DWORDs. A value of any other type
                // throws InvalidCastException.
                MajorVersion = (Int32)IISRegKey.GetValue("MajorVersion", -1);
                MinorVersion = (Int32)IISRegKey.GetValue("MinorVersion", -1);

                IISRegKey.Close();
            }

            InstallLogger.WriteLine("Detected IIS major, minor version {0}.{1}", MajorVersion, MinorVersion);
        }

        /// <summary>
        /// Retrives the root object for the specified website.
        /// </summary>
        /// <param name="websiteID">The website ID for the web site of interest</param>
        /// <returns>a DirectoryEntry object representing the website root on success, exception on failure</returns>
        public static DirectoryEntry GetWebSiteRoot(string websiteID)
        {

            InstallLogger.WriteLine("Finding the root directory of website ID {0}...", websiteID);

            try
            {
                
                using (DirectoryEntry siteEntry = new DirectoryEntry("IIS://localhost/w3svc/" + websiteID))
                {
                    // The caller owns the returned entry and must dispose it. Disposing the parent
                    // site entry does not invalidate this child.
                    return siteEntry.Children.Find("Root", "IIsWebVirtualDir");
                }
            }
            catch (Exception ex)
            {
                InstallLogger.WriteLine("Error occurred while trying to find the root of IIS website ID {0} ({1})", websiteID, ex.Message);
                // Rethrown unchanged, so callers see a DirectoryServicesCOMException when the site
                // ID does not exist.
                throw;
            }
        }

        /// <summary>
        /// Creates/Gets the IIS application pool that will run in the context of the specified domain user account.
        /// </summary>
        /// <param name="AppPoolName">The name of the application pool to create/get</param>
        /// <param name="UserDomain">Domain user account that will the be application pool identity of the resulting app pool</param>
        /// <param name="Password">the password of the Domain User specified</param>
        public static void CreateGetAppPool(string AppPoolName, string UserDomain, string Password)
        {
            InstallLogger.WriteLine("Creating app pool \"{0}\" with identity of \"{1}\"", AppPoolName, UserDomain);

            using (DirectoryEntry appPools = new DirectoryEntry("IIS://localhost/w3svc/AppPools"))
            {
                // Check if app pool already exists
                DirectoryEntry newAppPool = null;

                try
                {
                    // Both catches treat a failed lookup as "not found", so the pool is created
                    // below. If a lookup fails for any other reason, the code still falls through
                    // to Add.
                    newAppPool = appPools.Children.Find(AppPoolName, "IIsApplicationPool");
                }
                catch (DirectoryNotFoundException)
                {
                    // occurs if app pool hasn't yet been registered
                }
                catch (DirectoryServicesCOMException)
                {
                    // occurs if app pool still hasn't been registered
                }

                if (newAppPool == null)
                {
                    newAppPool = appPools.Children.Add(AppPoolName, "IIsApplicationPool");
                        
                }
                
                // AppPoolIdentityType == 3: use a specific user identity.
                newAppPool.Properties["AppPoolIdentityType"][0] = "3";
                // The identity and password are rewritten on every call, even when the pool
                // already existed. This keeps the pool in step with the current credentials.
                newAppPool.Properties["WAMUserName"][0] = UserDomain;
                newAppPool.Properties["WAMUserPass"][0] = Password;
                newAppPool.CommitChanges();
                // The new pool must be committed before its parent, so it is saved in the metabase
                // before the collection is committed.
                appPools.CommitChanges();
                newAppPool.Dispose();

            }
        }

        /// <summary>
        /// Assigns the specified directory to the specified application pool.
        /// </summary>
        /// <param name="vDir"></param>
        /// <param name="appPoolName"></param>
        public static void AssignAppPool(DirectoryEntry vDir, string appPoolName)
        {
            InstallLogger.WriteLine("Assigning virtual dir \"{0}\" to app pool \"{1}\"", vDir.Name, appPoolName);
            // Now that the directory is created, we can tell it to run
            // in an out-of-process application pool - it will end up with its own worker process (w3wp.exe).
            // AppIsolated == 2 means it's running in its own pool.
            object[] args = { 0, // application mode
                              appPoolName, // the name of the pool to use
                              true}; // Create a new pool if not existing
            // AppCreate3 takes a mode, a pool name and a create-if-missing flag, in that order.
            // The pool is bound before AppIsolated is set and committed.
            vDir.Invoke("AppCreate3", args);
            vDir.Properties["AppIsolated"][0] = "2";
            vDir.CommitChanges();
        }

        /// <summary>
        /// Sets the anonymous web user to the specified domain user account.
        /// </summary>
        /// <param name="vDir"></param>
        /// <param name="UserDomain"></param>
        /// <param name="Password"></param>
        public static void SetVDirAnonymousUser(DirectoryEntry vDir, string UserDomain, string Password)
        {
            InstallLogger.WriteLine("Setting virtual dir \"{0}\" anonymous user to \"{1}\"", vDir.Name, UserDomain);
            
            // These values go into the metabase, and the password is stored along with the
            // account. With AnonymousPasswordSync false, IIS uses this password and does not
            // manage the account itself.
            vDir.Properties["AnonymousUserName"][0] = UserDomain;
            vDir.Properties["AnonymousUserPass"][0] = Password;
            vDir.Properties["AnonymousPasswordSync"][0] = false;

            // anonymous authentication
            vDir.Properties["AuthFlags"][0] = "1";

            vDir.CommitChanges();
        }

        /// <summary>
        /// Sets the virtual service host directory properties to what is required for the DranoTor application.
        /// </summary>
        /// <param name="vDir"></param>
        public static void SetVDirProperties(DirectoryEntry vDir, string fullPath)
        {
            InstallLogger.WriteLine("Setting properties of virtual dir \"{0}\"", vDir.Name);
            vDir.Properties["AppFriendlyName"][0] = Globals.SoftwareTitle; // string
            vDir.Properties["AccessRead"][0] = true;
            // Path must be set before AppCreate, so the application is created over the correct
            // folder.
            vDir.Properties["Path"][0] = fullPath;

            // disable directory browsing
            vDir.Properties["EnableDirBrowsing"][0] = false;

            // Set access control: read and script access
            vDir.Properties["AccessFlags"][0] = "513";

            // insert Default.aspx in the default document list
            vDir.Properties["DefaultDoc"].Insert(0, "Default.aspx");
            
            // create it
            vDir.Invoke("AppCreate", true);

            // update the metabase
            vDir.CommitChanges();

        }

        /// <summary>
        /// Creates a virtual directory for the specified web site.
        /// </summary>
        /// <param name="websiteID">the website ID that the virtual directory will be a member of (under)</param>
        /// <param name="virtDirName">the name of the virtual directory to create/get</param>
        /// <returns>the directory entry of the new virtual directory</returns>
        public static DirectoryEntry CreateGetVirtualDirectory(string websiteID, string virtDirName)
        {
            if (String.IsNullOrEmpty(websiteID))
            {
                // The site ID is required, but an empty virtual directory name is allowed and
                // means the site root.
                throw new ArgumentException(String.Format("CreateGetVirtualDirectory() was invoked with invalid (null or blank) website ID: {0}", websiteID));
            }

            DirectoryEntry rootDirVdir = IISHelper.GetWebSiteRoot(websiteID);
                
            // The root entry itself is returned here, so the caller receives the same object, not
            // a copy.
            if (String.IsNullOrEmpty(virtDirName))
                return rootDirVdir;

            DirectoryEntry newVirtDir = null;

            try
            {
                // As with app pools, a failed lookup counts as "not found", and the directory is
                // then created.
                newVirtDir = rootDirVdir.Children.Find(virtDirName, "IIsWebVirtualDir");
            }
            catch (DirectoryNotFoundException)
            {
                // occurs if virtual dir hasn't yet been registered
            }
            catch (DirectoryServicesCOMException)
            {
                // occurs if virtual dir still hasn't been registered
            }

            if (newVirtDir == null)
            {
                newVirtDir = rootDirVdir.Children.Add(virtDirName, "IIsWebVirtualDir");
            }

            // The commit covers both the existing-entry case and the newly-added case, so the
            // entry always exists in the metabase on return.
            newVirtDir.CommitChanges();

            return newVirtDir;

        }

        /// <summary>
        /// Restarts IIS services.
        /// </summary>
        public static void RestartIIS()
        {
            InstallLogger.WriteLine("Re-starting IIS (web) services...");
            Process proc = new Process();
            proc.StartInfo.FileName = String.Format(@"{0}\iisreset.exe", Environment.GetFolderPath(Environment.SpecialFolder.System));
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.CreateNoWindow = true;
            // /noforce stops iisreset from terminating services that do not stop within the
            // 30-second timeout.
            proc.StartInfo.Arguments = "/noforce /timeout:30 /restart";
            try
            {
                proc.Start();
                // Only a failure to start is caught. The exit code of iisreset is not checked.
                proc.WaitForExit();
            }
            catch (Win32Exception ex)
            {
                // A failed restart only logs a warning and does not stop setup.
                InstallLogger.WriteLine("Warning - Failed to re-start IIS (web) services. IISReset.exe process could not be started: {0} (code {1})", ex.Message, ex.ErrorCode);
            }

        }

        /// <summary>
        /// Executes aspnet_regiis to register the specified user for IIS/ASP.NET accounts
        /// </summary>
        public static void RegIISAspNetUser(string DomainUser)
        {

            string dotNetInstallPath = Globals.GetDotNetInstallPath();
            // The trailing backslash is removed so the path does not end up with a doubled
            // separator once the exe name is added.
            dotNetInstallPath = dotNetInstallPath.TrimEnd('\\');
            
            string regExe = String.Format("{0}\\aspnet_regiis.exe", dotNetInstallPath);
            
            InstallLogger.WriteLine("Granting user {0} access to ASP.NET systems via aspnet_regiis", DomainUser);
            
            Process proc = new Process();
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.FileName = regExe;
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            proc.StartInfo.CreateNoWindow = true;
            // -ga grants the account access to the IIS metabase and the other ASP.NET folders. The
            // account name is quoted so that names with spaces stay one argument.
            proc.StartInfo.Arguments = String.Format("-ga \"{0}\"", DomainUser);

            try
            {
                proc.Start();
                proc.WaitForExit();
            }
            catch (Win32Exception ex)
            {
                InstallLogger.WriteLine("ERROR: aspnet_regiis.exe process failed to start: {0} (code {1})", ex.Message, ex.ErrorCode);
                // Unlike RestartIIS, a failure to start here is rethrown, because the account
                // would lack the access setup depends on.
                throw;
            }

        }

        /// <summary>
        /// Registers ASP.Net with the given IIS website ID.  The virtual directory name in VirtualDir is optional, specifying a virtual directory
        /// will only result in registering that virtual directory to ASP.Net.
        /// </summary>
        /// <param name="WebSiteID"></param>
        /// <param name="VirtualDir"></param>
        public static void RegIISAspNet(string WebSiteID, string VirtualDir)
        {
            string dotNetInstallPath = Globals.GetDotNetInstallPath();
            dotNetInstallPath = dotNetInstallPath.TrimEnd('\\');
            
            string regExe = String.Format("{0}\\aspnet_regiis.exe", dotNetInstallPath);
            
            InstallLogger.WriteLine("Executing external process: {0}", regExe);
            
            Process proc = new Process();
            proc.StartInfo.UseShellExecute = false;
            proc.StartInfo.FileName = regExe;
            proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            proc.StartInfo.CreateNoWindow = true; // no console window
            // Only stderr is redirected, and it is read to the end before waiting. Waiting first
            // could deadlock if the child fills the pipe buffer.
            proc.StartInfo.RedirectStandardError = true;

            if (!String.IsNullOrEmpty(VirtualDir))
            {
                // Produces, for example, "W3SVC/1/ROOT/Status" for site 1 and vdir "Status". -sn
                // registers that path only, without recursing.
                proc.StartInfo.Arguments = String.Format("-sn \"W3SVC/{0}/ROOT/{1}\"", WebSiteID, VirtualDir);
            }
            else
            {
                proc.StartInfo.Arguments = String.Format("-sn \"W3SVC/{0}/ROOT\"", WebSiteID);
            }

            // A false result is logged and execution goes on. Reading StandardError after that can
            // still throw.
            if (!proc.Start())
            {
                InstallLogger.WriteLine("Warning - RegIISAspNet process.Start() return false while calling: {0}", regExe);
            }

            string stdErr = proc.StandardError.ReadToEnd();

            if (!String.IsNullOrEmpty(stdErr))
            {
                InstallLogger.WriteLine("ERROR - RegIISAspNetUser call to aspnet_regiis.exe generated error output: {0}", stdErr);
            }

            proc.WaitForExit();
         }
        
        /// <summary>
        /// Enables the known ASP.Net web extensions on an IIS install if they are currently disabled.  This should be called
        /// after ASP.NET is registered with aspnet_regiis.
        /// </summary>
        public static void EnableASPNetWebSvcExt()
        {
            using (DirectoryEntry entry = new DirectoryEntry("IIS://localhost/w3svc"))
            {
                // Each entry looks like "flag,path,...", where the leading flag is 0 for disabled
                // and 1 for enabled.
                PropertyValueCollection vc = entry.Properties["WebSvcExtRestrictionList"];
                List<string> lstNewValues = new List<string>();
                bool fModified = false;

                foreach (object o in vc)
                {
                    string propVal = o.ToString();
                    string[] tokens = propVal.Split(System.Convert.ToChar(","));
                    string propEnabled = tokens[0];
                    // An entry without a comma makes tokens[1] throw IndexOutOfRangeException.
                    string propFile = tokens[1];

                    if (propEnabled == "0" && propFile.IndexOf("aspnet_isapi.dll") > -1)
                    {
                        // The second two digits in the property correspond to the aspnet_isapi.dll version.  Not using 
                        // it here because ASP.Net was just registered.  There may be an issue of a race condition here if
                        // not.  We just want to ensure the property starts with 1 to enable access to ASP.Net.

                        propVal = String.Format("1{0}", propVal.Substring(1));
                        // Only the first character changes from 0 to 1, so the rest of the entry
                        // (path, group, description) is kept exactly.
                        fModified = true;
                        InstallLogger.WriteLine("Modifying ASP.NET web service extension to: {0}", propVal);
                    }

                    // Every entry, changed or not, is collected so the full list can be rewritten
                    // in its original order.
                    lstNewValues.Add(propVal);
                }

                if (fModified)
                {
                    InstallLogger.WriteLine("Applying modified service extensions");

                    // The list is cleared and rebuilt only when something changed, so a list that
                    // is already enabled is never written.
                    entry.Properties["WebSvcExtRestrictionList"].Clear();

                    foreach (String propVal in lstNewValues)
                    {
                        entry.Properties["WebSvcExtRestrictionList"].Add(propVal);
                    }

                    entry.CommitChanges();
                }
            }

        }    
    }
}

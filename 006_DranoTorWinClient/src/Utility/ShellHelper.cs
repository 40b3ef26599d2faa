using System;
using System.IO;
using System.Reflection;

namespace DranoTor.WinClient.Utility
{
    /// <summary>Folders the client keeps its files in, and the auto-start link.</summary>
    public static class ShellHelper
    {
        private const string _StartupLinkName = "DranoTor.url";

        /// <summary>The per-user data folder (layouts, dictionary), created when missing.</summary>
        public static string GetAppDataFolderPath()
        {
            string path = Path.Combine(Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData), "DranoTor");
            Directory.CreateDirectory(path);
            return path;
        }

        /// <summary>The folder of the running executable, without a trailing separator.</summary>
        public static string GetCurrentExeFolder()
        {
            return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
        }

        /// <summary>
        /// The newest user.config that an older client version left in the settings store
        /// (LocalApplicationData\...\DranoTor.WinClient*\&lt;version&gt;\user.config), or null when there is none.
        /// </summary>
        public static string GetNewestLegacyUserConfPath()
        {
            string root = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData);
            string current = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            string newest = null;
            if (!Directory.Exists(root))
                return null;
            foreach (string company in Directory.GetDirectories(root))
                foreach (string app in Directory.GetDirectories(company, "DranoTor.WinClient*"))
                    foreach (string version in Directory.GetDirectories(app))
                    {
                        string file = Path.Combine(version, "user.config");
                        if (Path.GetFileName(version) != current && File.Exists(file) &&
                            (newest == null || File.GetLastWriteTime(file) > File.GetLastWriteTime(newest)))
                            newest = file;
                    }
            return newest;
        }

        /// <summary>Puts a shortcut to the client into the user's Startup folder.</summary>
        public static void CreateStartupMenuLink()
        {
            string exe = Assembly.GetEntryAssembly().Location;
            File.WriteAllText(GetStartupLinkPath(), string.Format("[InternetShortcut]\r\nURL=file:///{0}\r\n", exe.Replace('\\', '/')));
        }

        /// <summary>Removes the shortcut from the Startup folder, if there is one.</summary>
        public static void RemoveStartupLink()
        {
            string link = GetStartupLinkPath();
            if (File.Exists(link))
                File.Delete(link);
        }

        private static string GetStartupLinkPath()
        {
            string folder = Environment.GetFolderPath(Environment.SpecialFolder.Startup);
            if (string.IsNullOrEmpty(folder))
                throw new InvalidOperationException("This system has no Startup folder.");
            return Path.Combine(folder, _StartupLinkName);
        }
    }
}

/*
 * Appends timestamped lines to install.log in the application root folder. InstallController calls
 * one of the marker methods at the start of each install, uninstall or upgrade run to write a
 * header line. It then logs each step, and WriteExceptionDetails wraps a failure's text between
 * banner lines. Each WriteLine opens the file, appends one line and closes it again, so nothing is
 * held between calls.
 */
using System;
using System.IO;
using System.Text;
using System.Reflection;

namespace DranoTor.InstallLib
{
    /// <summary>
    /// Handles static writing to log file
    /// </summary>
    public static class InstallLogger
    {
        #region Public methods
        public static void CreateNewInstallMarker()
        {
            // The version comes from the executing assembly, which is this library.
            string AssemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            WriteLine("------ Beginning DranoTor v{0} Installation: {1} ------",
                AssemblyVersion, DateTime.Now.ToString());
        } 

        public static void CreateNewUnInstallMarker()
        {
            WriteLine("------ Beginning DranoTor Un-Installation: {0} ------",
                DateTime.Now.ToString());
        } 

        public static void CreateUpgradeInstallMarker()
        {
            string AssemblyVersion = Assembly.GetExecutingAssembly().GetName().Version.ToString();
            WriteLine("------ Beginning DranoTor UPGRADE to v{0}: {1} ------",
                AssemblyVersion, DateTime.Now.ToString());
        }

        public static void WriteExceptionDetails(Exception ex)
        {
            StringBuilder exmsg = new StringBuilder();
            exmsg.AppendFormat("Unexpected exception; start detail logging -----------------------------\r\n");
            // The exception is formatted with its ToString, which includes its type, message,
            // stack trace and any inner exceptions.
            exmsg.AppendFormat("{0}\r\n", ex);
            exmsg.AppendFormat("End exception detail logging -------------------------------------------\r\n");

            // The text is passed as an argument to "{0}", so braces inside the exception text are
            // not read as format items.
            WriteLine("{0}", exmsg.ToString());
        }

        public static void WriteLine(string format, params object[] paramlist)
        {
            // The caller's format must match paramlist, or string.Format throws a FormatException
            // before anything is written.
            string LogLine = string.Format(format, paramlist);
            LogLine = LogLine.Insert(0, string.Format("{0}: ", DateTime.Now));
            // The true argument opens the file for appending and creates it if it is missing.
            using (StreamWriter logFile = new StreamWriter(InstallLogPath, true))
            {
                logFile.WriteLine(LogLine);
            } 
        }


        #endregion // Public methods

        private static string InstallLogPath
        {
            get
            {
                return Path.Combine(Globals.GetAppRoot(), "install.log");
            } 
        }
    }
}

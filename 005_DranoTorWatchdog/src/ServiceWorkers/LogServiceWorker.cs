/*
 * Deletes old .txt log files on each run. It reads the age limit from the registry. It then checks
 * a logs folder under the web root named in the registry, and another beside the running assembly.
 * ShuttingDown sets a flag that ends the file loop before the next file.
 */
using System;
using System.IO;
using System.Reflection;
using DranoTor.BusinessLogic;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Common.Utility;

namespace DranoTor.Watchdog.ServiceWorkers
{
    /// <summary>
    /// Service worker component managing log pruning activities.
    /// </summary>
    public class LogServiceWorker : IServiceWorker
    {
        /// <summary>
        /// Set by ShuttingDown and checked only before each file, so a delete already under way is
        /// allowed to finish.
        /// </summary>
        private bool _ShuttingDown;

        public void Execute()
        {
            DeleteOldLogFiles();
        }

        public void ShuttingDown()
        {
            _ShuttingDown = true;
        }

        /// <summary>
        /// Deletes log files based upon a specified age in days.
        /// </summary>
        private void DeleteOldLogFiles()
        {
            int maxDaysOld = WinRegistry.GetInt("Logging", "MaxDaysOld", SiteConfigConstants.SiteConfigDefaults.Logging_LogFileMaxDays);
            // Zero or a negative value turns pruning off, and no folder is scanned.
            if (maxDaysOld > 0)
                DeleteLogFilesOlderThan(maxDaysOld);
        }

        private void DeleteOldLogsInDir(string BaseDir, int Days)
        {
            string LogPath = Path.Combine(BaseDir, "logs");
            Logger.Information("LogServiceWorker: Log service worker removing log files older than {0} days from {1}", Days, LogPath);
            if (!Directory.Exists(LogPath))
            {
                Logger.Information("Log path does not exist: {0}", LogPath);
                return;
            }

            // Only .txt files directly in the logs folder are considered; subfolders are not
            // searched.
            string[] logFiles = Directory.GetFiles(LogPath, "*.txt");
            foreach (var logFile in logFiles)
            {
                if (_ShuttingDown)
                    return;

                var logInfo = new FileInfo(logFile);
                // Age is taken from creation time in fractional days. With Days = 30, a file
                // created 30.5 days ago is deleted and one 29.9 days old is kept.
                var timeElapsedSinceCreated = DateTime.Now - logInfo.CreationTime;
                if (timeElapsedSinceCreated.TotalDays > Days)
                {
                    Logger.Information("LogServiceWorker: Log service worker is attempting to delete log file {0}", logFile);
                    // A file that cannot be deleted is logged and skipped, and the loop goes on to
                    // the next file.
                    try
                    {
                        File.Delete(logFile);
                        Logger.Information("LogServiceWorker: Log service worker deleted log file {0}", logFile);
                    }
                    catch (Exception exc)
                    {
                        Logger.Error("LogServiceWorker: Log service worker failed to delete log file {0} ({1})", logFile, exc.Message);
                    }
                }
            }
        }

        private void DeleteLogFilesOlderThan(int Days)
        {
            // Check possible logging folder in the web folder
            string WebRoot = WinRegistry.GetString("Install", "WebRoot", "");
            if (!string.IsNullOrEmpty(WebRoot))
            {
                DeleteOldLogsInDir(WebRoot, Days);
            }

            // Check possible logging folder in the Watchdog folder
            string WatchDogExeLocation = Assembly.GetExecutingAssembly().Location;
            // If both locations resolve to the same folder, it is scanned twice; the second pass
            // only finds files the first could not delete.
            if (!string.IsNullOrEmpty(WatchDogExeLocation))
            {
                DeleteOldLogsInDir(Path.GetDirectoryName(WatchDogExeLocation), Days);
            }
        }
    }
}

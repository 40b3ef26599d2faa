/*
 * Sends formatted messages to a single NLog logger named DranoTor, which writes one text file per
 * day under the application's logs folder. The minimum level comes from a registry value and is
 * Warn when that value is absent. Every logging call rereads the value and rebuilds the NLog
 * configuration when it differs from the level last applied, so a level change takes effect
 * without a restart.
 */
using DranoTor.Common.Utility;
using NLog;
using NLog.Targets;
using NLog.Config;

namespace DranoTor.BusinessLogic.Utility
{
    public static class Logger
    {
        static Logger()
        {
            Initialize();
        }

        private static readonly NLog.Logger _logger = NLog.LogManager.GetLogger("DranoTor");

        private static string _LogLevel; // dirty track this value so we can see if re-initialize is required

        public static void Initialize()
        {
            _LogLevel = WinRegistry.GetString("Logging", "LogLevel", "Warn");

            FileTarget target = new FileTarget();
            target.Layout = "${longdate} ${level:uppercase=true} ${logger} ${message}";
            target.FileName = "${basedir}/logs/${date:format=yyyy-MM-dd}_log.txt";
            target.CreateDirs = true;
            target.KeepFileOpen = false;
            target.Encoding = System.Text.Encoding.GetEncoding("iso-8859-2");

            // This replaces the whole NLog configuration, so each reinitialization installs a
            // fresh file target at the new minimum level.
            SimpleConfigurator.ConfigureForTargetLogging(target, LogLevel.FromString(_LogLevel));
        }

        private static void CheckNeedReInit()
        {
            // The registry value is compared with the cached level so that reconfiguration happens
            // only when the value has changed, for example from Warn to Debug.
            if (WinRegistry.GetString("Logging", "LogLevel", "Warn") != _LogLevel)
            {
                Initialize();
            }
        }

        public static void Information(string format, params object[] paramlist)
        {
            CheckNeedReInit();
            _logger.Info(format, paramlist);
        }

        public static void Warning(string format, params object[] paramlist)
        {
            CheckNeedReInit();
            _logger.Warn(format, paramlist);
        }

        public static void Error(string format, params object[] paramlist)
        {
            CheckNeedReInit();
            _logger.Error(format, paramlist);
        }

        public static void Debug(string format, params object[] paramlist)
        {
            CheckNeedReInit();
            _logger.Debug(format, paramlist);
        }
    }
}

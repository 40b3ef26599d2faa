using System;
using DranoTor.Common.Utility;
using DranoTor.Watchdog.Properties;
using MySqlConnector;

namespace DranoTor.Tests.Watchdog
{
    /// <summary>Direct SQL for the watchdog tests' set-up and checks, on the database in the registry.</summary>
    static class WatchdogDb
    {
        /// <summary>The exe's config (005 App.config) points the service at the local servers; under the test runner
        /// Mono reads no config for the exe's settings, so the tests set the same two values.</summary>
        static WatchdogDb()
        {
            Settings.Default["SMTPPort"] = 2525;
            Settings.Default["DranoTor_Watchdog_DranoTorUpdates_UpdateService"] = "http://127.0.0.1:8081/UpdateService.asmx";
        }

        public static object Scalar(string sql, params object[] nameValues)
        {
            using (var conn = new MySqlConnection(WinRegistry.GetString("Database", "ConnString", "")))
            using (var cmd = new MySqlCommand(sql, conn))
            {
                for (int i = 0; i < nameValues.Length; i += 2)
                    cmd.Parameters.AddWithValue((string)nameValues[i], nameValues[i + 1]);
                conn.Open();
                object result = cmd.ExecuteScalar();
                return result is DBNull ? null : result;
            }
        }

        public static int Count(string sql, params object[] nameValues)
        {
            return Convert.ToInt32(Scalar(sql, nameValues));
        }

        /// <summary>Sets a SiteConfig value and returns the old one.</summary>
        public static string SetConfig(string name, string value)
        {
            var old = (string)Scalar("SELECT Value FROM SiteConfig WHERE Name = @n", "@n", name);
            Scalar("UPDATE SiteConfig SET Value = @v WHERE Name = @n", "@v", value ?? "", "@n", name);
            return old;
        }
    }
}

/*
 * Tests the installer library against the machine's registry and the SQL scripts. The constructor
 * saves the listed values under the Install key, points AppRoot at a temporary folder where
 * install.log is written, and fills the static InterviewData with an account that cannot exist;
 * Dispose puts the saved values back and removes the folder. Because InterviewData is static,
 * every test starts from what the constructor sets. NewController records each step's start and
 * completion in the events list, which the tests compare against the log. The last test parses the
 * database scripts and checks them against the stored-procedure calls in the data-access source.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using DranoTor.Common.Utility;
using DranoTor.InstallLib;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Microsoft.Win32;
using Xunit;

namespace DranoTor.Tests.Install
{
    // Saves the Install values these tests touch and puts them back afterwards, so the registry others read is unchanged.
    public class InstallTests : IDisposable
    {
        /// <summary>
        /// AppRoot is listed because the constructor overwrites it.
        /// </summary>
        static readonly string[] Names = { "DBOSConnString", "DBMasterConnString", "AccountUserName", "AccountPassword",
            "AccountLogOnTo", "DranoTorURL", "ExistingDatabaseName", "AppRoot" };
        /// <summary>
        /// One entry per name, in the same order; null where the value was absent.
        /// </summary>
        readonly object[] saved;
        /// <summary>
        /// A unique folder per instance, so tests never share a log.
        /// </summary>
        readonly string logDir = Path.Combine(Path.GetTempPath(), "dranotor-install-test-" + Guid.NewGuid().ToString("N"));
        readonly List<string> events = new List<string>();

        public InstallTests()
        {
            // CreateSubKey opens the key for writing, or creates it if it is missing.
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(WinRegistry.RootRegPath + @"\Install"))
            {
                saved = Names.Select(n => key.GetValue(n)).ToArray();
            }
            Directory.CreateDirectory(logDir);
            // The installer writes install.log under AppRoot, which is where Log() reads it.
            WinRegistry.SetString("Install", "AppRoot", logDir);
            InterviewData.IISWebSite = new IISWebSite { ServerBindingHostName = "localhost", ServerBindingPort = "8080" };
            InterviewData.AccountUserName = "no-such-account-" + Guid.NewGuid().ToString("N").Substring(0, 8);
            InterviewData.AccountLogOnTo = "NOSUCHDOMAIN";
            InterviewData.CreateNewAccount = false;
            InterviewData.RemoveWindowsAccount = false;
            InterviewData.RemoveAppDatabase = false;
        }

        public void Dispose()
        {
            using (RegistryKey key = Registry.LocalMachine.CreateSubKey(WinRegistry.RootRegPath + @"\Install"))
            {
                for (int i = 0; i < Names.Length; i++)
                {
                    // Values that were absent before are deleted again; false stops DeleteValue
                    // from throwing if the value is already gone.
                    if (saved[i] == null) key.DeleteValue(Names[i], false); else key.SetValue(Names[i], saved[i]);
                }
            }
            Directory.Delete(logDir, true);
        }

        InstallController NewController()
        {
            var controller = new InstallController();
            controller.InstallStepStart += (s, e) => events.Add("start " + e.StepDescription);
            controller.InstallStepComplete += (s, e) => events.Add("complete " + e.StepDescription);
            return controller;
        }

        string Log()
        {
            return File.ReadAllText(Path.Combine(logDir, "install.log"));
        }

        [Fact]
        public void InterviewAnswersCommittedOnInstallReadBackForRemovalAndUpgradeRewritesOnlyThePassword()
        {
            // A commit in Install mode writes every answer; a later commit in Upgrade mode may
            // change only the password.
            InterviewData.InstallationMode = InterviewData.InstallMode.Install;
            InterviewData.DBDranoTorConnString = "Server=db;Database=DranoTor";
            InterviewData.DBMasterConnString = "Server=db;Database=master";
            InterviewData.AccountPassword = "pw1";
            InterviewData.ExistingOSDatabase = "OldDranoTor";
            string user = InterviewData.AccountUserName;
            InterviewData.CommitToRegistry();
            Assert.Equal("http://localhost:8080", WinRegistry.GetString("Install", "DranoTorURL", null));

            InterviewData.InstallationMode = InterviewData.InstallMode.Upgrade;
            InterviewData.AccountPassword = "pw2";
            InterviewData.AccountUserName = "changed";
            // The account name "changed" is committed in Upgrade mode but must not reach the
            // registry.
            InterviewData.CommitToRegistry();

            // The fields are cleared so that the assertions below prove the values came back from
            // the registry.
            InterviewData.DBDranoTorConnString = InterviewData.DBMasterConnString = InterviewData.AccountLogOnTo = InterviewData.ExistingOSDatabase = null;
            InterviewData.ReadFromRegistry();
            Assert.Equal("Server=db;Database=DranoTor", InterviewData.DBDranoTorConnString);
            Assert.Equal("Server=db;Database=master", InterviewData.DBMasterConnString);
            Assert.Equal(user, InterviewData.AccountUserName);
            Assert.Equal("NOSUCHDOMAIN", InterviewData.AccountLogOnTo);
            Assert.Equal("OldDranoTor", InterviewData.ExistingOSDatabase);
            Assert.Equal("pw2", InterviewData.AccountPassword);
        }

        [Fact]
        public void RemovalRunsOnlyTheRemovableStepsInOrderWithTheirEvents()
        {
            InterviewData.InstallationMode = InterviewData.InstallMode.UnInstall;
            NewController().RemoveProduct();

            // Removal runs just these two steps, in this order, each starting and then completing.
            Assert.Equal(new[] { "start DranoTor user account", "complete DranoTor user account",
                "start DranoTor database and login", "complete DranoTor database and login" }, events);
            string log = Log();
            Assert.Contains("Removal step: DranoTor user account... completed.", log);
            Assert.True(log.IndexOf("Removal step: DranoTor user account... completed.") < log.IndexOf("Removal step: DranoTor database and login... starting."));
        }

        [Fact]
        public void AFailingStepIsLoggedRethrownAndStopsTheInstall()
        {
            InterviewData.InstallationMode = InterviewData.InstallMode.Install;
            // The account step has nothing to do; the permissions step cannot resolve the unknown account.
            Exception ex = Assert.ThrowsAny<Exception>(() => NewController().InstallProduct());

            // The permissions step starts and never completes.
            Assert.Equal(new[] { "start DranoTor user account", "complete DranoTor user account",
                "start Registry and file system permissions" }, events);
            string log = Log();
            Assert.Contains("Install step: Registry and file system permissions... starting.", log);
            Assert.Contains("Unexpected exception; start detail logging", log);
            // The log records the exception's full type name and message.
            Assert.Contains(ex.GetType().FullName + ": " + ex.Message, log);
            Assert.DoesNotContain("Registry and file system permissions... completed.", log);
            // No later step, such as the IIS one, gets started.
            Assert.DoesNotContain("Internet Information Services", log);
        }

        /// <summary>
        /// Walks up from the test binaries to the folder holding DranoTor.sln and resolves the path
        /// from there.
        /// </summary>
        static string Repo(string path)
        {
            var dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!File.Exists(Path.Combine(dir.FullName, "DranoTor.sln"))) dir = dir.Parent;
            return Path.Combine(dir.FullName, path);
        }

        [Fact]
        public void TheDatabaseScriptsParseAsTSqlAndDefineEveryProcedureThatDataAccessAndTheInstallerCallWithItsParameters()
        {
            // Procedure name mapped to its parameter names without the leading "@".
            var procs = new Dictionary<string, HashSet<string>>();
            foreach (string file in new[] { "Complete.sql", "BaseData.sql" })
            {
                IList<ParseError> errors;
                TSqlScript script;
                using (var reader = new StreamReader(Repo("004_DranoTorInstallLib/support/" + file)))
                    script = (TSqlScript)new TSql160Parser(true).Parse(reader, out errors);
                Assert.Empty(errors);
                // A name defined in both scripts keeps the parameters from the later file.
                foreach (var proc in script.Batches.SelectMany(b => b.Statements).OfType<CreateProcedureStatement>())
                    procs[proc.ProcedureReference.Name.BaseIdentifier.Value] = new HashSet<string>(proc.Parameters.Select(p => p.VariableName.Value.Substring(1)));
            }
            // Each call: the procedure name sent, then the parameters added up to the next call.
            int calls = 0;
            var sources = Directory.GetFiles(Repo("003_DranoTorDataAccess/src"), "*.cs").Concat(new[] { Repo("004_DranoTorInstallLib/src/SQLServerHelper.cs") });
            // The lookahead splits just before each "GetCommandSP(\"SP_" or "CommandText = \"SP_",
            // so each piece begins with one call; Skip(1) drops the text before the first call.
            foreach (string call in sources.SelectMany(f => Regex.Split(File.ReadAllText(f), @"(?=(?:GetCommandSP\(|CommandText = )""SP_)").Skip(1)))
            {
                // The first quoted SP_ name in the piece is the procedure being called.
                string name = Regex.Match(call, @"""(SP_\w+)""").Groups[1].Value;
                Assert.True(procs.ContainsKey(name), name + " is not in Complete.sql");
                // Every AddCmdParam-style call names a parameter, with or without "@", and that
                // parameter must exist on the procedure.
                foreach (Match param in Regex.Matches(call, @"AddCmdParam\w*\(\w+, ""@?(\w+)"""))
                    Assert.True(procs[name].Contains(param.Groups[1].Value), name + " has no parameter @" + param.Groups[1].Value);
                calls++;
            }
            // Requiring more than 100 calls makes sure the pattern matched the source at all.
            Assert.True(calls > 100);
        }
    }
}

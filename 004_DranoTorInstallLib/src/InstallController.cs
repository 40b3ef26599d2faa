using System;
using System.Collections.Generic;
using DranoTor.InstallLib.InstallSteps;

namespace DranoTor.InstallLib
{
    /// <summary>
    /// Delegates install steps to their domain specific logic
    /// </summary>
    public class InstallController
    {
        /// <summary>
        /// Both events are raised with no null check, so callers must subscribe to InstallStepStart
        /// and InstallStepComplete before running any product action.
        /// </summary>
        public delegate void InstallStepActionEvent(object sender, InstallStepActionEventArgs e);
        public event InstallStepActionEvent InstallStepStart;
        public event InstallStepActionEvent InstallStepComplete;

        public class InstallStepActionEventArgs
        {
            private readonly string _StepDescription = string.Empty;

            public string StepDescription
            {
                get
                {
                    return _StepDescription;
                }
            }

            public InstallStepActionEventArgs( string StepDescription)
            {
                _StepDescription = StepDescription;
            }
        }


        /// <summary>
        /// Steps run in array order: the account must exist before permissions, IIS and database
        /// logins reference it. Removal and upgrade use the same order.
        /// </summary>
        public InstallController()
        {
            _InstallSteps = new IInstallStep[5]; 
            _InstallSteps[0] = new InstallStepAccount();
            _InstallSteps[1] = new InstallStepPerms();
            _InstallSteps[2] = new InstallStepIISVDir();
            _InstallSteps[3] = new InstallStepCreateDB();
            _InstallSteps[4] = new InstallStepConfigDB();
        }

        public int GetStepCount()
        {
            return _InstallSteps.Length;
        }
        
        public void InstallProduct()
        {
            InstallLogger.CreateNewInstallMarker();

            // A failing step is logged and rethrown, which stops the loop; the steps already
            // finished are not rolled back.
            foreach (IInstallStep InstallStep in _InstallSteps)
            {
                InstallStepActionEventArgs InstallArgs = 
                    new InstallStepActionEventArgs(InstallStep.Description);

                LogInstallStepStart(InstallStep.Description);
                // The start event is raised only after the log line, so the log shows the step
                // even if a handler throws.
                InstallStepStart(this, InstallArgs);

                try
                {
                    InstallStep.Install();
                }
                catch (Exception ex)
                {
                    // sadly installers do not use a formal logging framwork.  
                    // therefore we must sniff out all unexpected exceptions and 
                    // allow this library to log them, otherwise the user
                    // will be blind to the real cause of the exception in the
                    // installshield UI
                    InstallLogger.WriteExceptionDetails(ex);
                    // Propagates the exception on for the InstallShield dialog to handle
                    throw;
                }

                LogInstallStepComplete(InstallStep.Description);
                InstallStepComplete(this, InstallArgs);
            }
        }

        public void RemoveProduct()
        {
            InstallLogger.CreateNewUnInstallMarker();

            // Removal walks the same forward order as install, so the account is deleted before
            // the database login is dropped.
            foreach (IInstallStep InstallStep in _InstallSteps)
            {
                // Skip over install steps that cannot be removed (i.e. registry
                // & file system permissions)
                if (InstallStep.Removable())
                {
                    InstallStepActionEventArgs InstallArgs = 
                        new InstallStepActionEventArgs(InstallStep.Description);
                    
                    LogInstallStepStart(InstallStep.Description);
                    InstallStepStart(this, InstallArgs);

                    try
                    {
                        InstallStep.Remove();
                    }
                    catch (Exception ex)
                    {
                        // sadly installers do not use a formal logging framwork.  
                        // therefore we must sniff out all unexpected exceptions and 
                        // allow this library to log them, otherwise the user
                        // will be blind to the real cause of the exception in the
                        // installshield UI
                        InstallLogger.WriteExceptionDetails(ex);
                        throw;
                    }

                    LogInstallStepComplete(InstallStep.Description);
                    InstallStepComplete(this, InstallArgs);
                }
            }
        }

        public void UpgradeProduct()
        {
            InstallLogger.CreateUpgradeInstallMarker();

            // No step shown here returns true from Upgradeable, so an upgrade only writes the
            // marker line.
            foreach (IInstallStep InstallStep in _InstallSteps)
            {
                // Skip over install steps that cannot be upgraded
                if (InstallStep.Upgradeable())
                {
                    InstallStepActionEventArgs InstallArgs = 
                        new InstallStepActionEventArgs(InstallStep.Description);
                    
                    LogInstallStepStart(InstallStep.Description);
                    InstallStepStart(this, InstallArgs);

                    try
                    {
                        InstallStep.Upgrade();
                    }
                    catch (Exception ex)
                    {
                        // sadly installers do not use a formal logging framwork.  
                        // therefore we must sniff out all unexpected exceptions and 
                        // allow this library to log them, otherwise the user
                        // will be blind to the real cause of the exception in the
                        // installshield UI
                        InstallLogger.WriteExceptionDetails(ex);
                        throw;
                    }

                    LogInstallStepComplete(InstallStep.Description);
                    InstallStepComplete(this, InstallArgs);
                }
            }
        }

        /// <summary>
        /// The prefix follows InterviewData.InstallationMode rather than the method being run, so
        /// the mode must be set to match the action or the log lines are mislabelled.
        /// </summary>
        public string GetLogLinePrefix()
        {
            string LogLinePrefix = string.Empty;

            switch (InterviewData.InstallationMode)
            {
                case InterviewData.InstallMode.Install: 
                    LogLinePrefix = "Install";
                    break;
                case InterviewData.InstallMode.UnInstall: 
                    LogLinePrefix = "Removal";
                    break;
                case InterviewData.InstallMode.Upgrade:
                    LogLinePrefix = "Upgrade";
                    break;
            }
            return LogLinePrefix;
        } // End of GetLogLinePrefix()

        private void LogInstallStepStart(string StepDescription)
        {
            InstallLogger.WriteLine("{0} step: {1}... starting.", GetLogLinePrefix(), StepDescription);
        }

        private void LogInstallStepComplete(string StepDescription)
        {
            InstallLogger.WriteLine("{0} step: {1}... completed.", GetLogLinePrefix(), StepDescription);
        }

        // Each install step will delegate the install logic
        private readonly IInstallStep[] _InstallSteps;
    }
}

/*
 * Builds one WorkSchedule for each entry in the ServiceWorkerList setting and runs them in list
 * order on each Execute call. Each entry has the form "TypeName,minutes". The type is looked up by
 * name in this assembly's ServiceWorkers namespace and created with its parameterless constructor.
 * Errors during setup and during runs are logged and raised as system alerts rather than thrown.
 * ShuttingDown stops the run loop and passes the signal on to every schedule.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Watchdog.Properties;

namespace DranoTor.Watchdog
{
    public class WorkScheduleManager
    {
        /// <summary>
        /// Order follows the configuration string, which is also the order in which workers run
        /// within one Execute pass.
        /// </summary>
        private readonly List<WorkSchedule> _WorkSchedules = new List<WorkSchedule>();
        private bool _ShuttingDown;
        private readonly SystemNotificationManager _SystemNotManager = new SystemNotificationManager(Globals.UserIdentity);

        public WorkScheduleManager()
        {
            Initialize();
        }

        public void ShuttingDown()
        {
            Logger.Information("Work schedule manager is shutting down");
            _ShuttingDown = true;
            foreach (WorkSchedule schedule in _WorkSchedules)
            {
                schedule.ShuttingDown();
            }
        }

        /// <summary>
        /// Initialize the required schedule instances.
        /// </summary>
        private void Initialize()
        {
            // Parse configuration to establish supported service worker components and their
            // associated execution scheduling.

            _WorkSchedules.Clear();

            // A failure stops parsing at the entry where it happens. Schedules added before it are
            // kept, later entries are never created, and the service runs with that partial list.
            try
            {
                string serviceSettings = Settings.Default.ServiceWorkerList;
                if (string.IsNullOrEmpty(serviceSettings))
                    throw new NullReferenceException("Service worker configuration is missing. Maintenance service cannot initialize.");

                // The default setting gives five entries; for example, "LogServiceWorker,60" lets
                // log pruning run at most once an hour.
                string[] services = serviceSettings.Split(";".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);
                foreach (string service in services)
                {
                    // An entry with no interval has only one element, so serviceInfo[1] below
                    // throws and the catch ends initialization.
                    string[] serviceInfo = service.Split(",".ToCharArray(), StringSplitOptions.RemoveEmptyEntries);

                    Logger.Information("Activating service worker type \"{0}\"", serviceInfo[0]);
                    // The name must match a type in the DranoTor.Watchdog.ServiceWorkers
                    // namespace, with matching case; GetType returns null rather than throwing
                    // when nothing matches.
                    Type svcWkrType = Assembly.GetExecutingAssembly().GetType("DranoTor.Watchdog.ServiceWorkers." + serviceInfo[0]);
                    if (svcWkrType == null)
                        throw new NullReferenceException(string.Format("Couldn't deduce type information for service worker component \"{0}\"", serviceInfo[0]));

                    // A type that doesn't implement IServiceWorker makes the cast throw, and that
                    // is handled like the other setup errors.
                    IServiceWorker svcWkr = (IServiceWorker)Activator.CreateInstance(svcWkrType);
                    if (svcWkr == null)
                        throw new NullReferenceException(string.Format("Failed to create instance of service worker type \"{0}\"", svcWkrType));

                    // A non-numeric interval makes int.Parse throw, which also ends
                    // initialization.
                    int execIntervalMins = int.Parse(serviceInfo[1]);
                    WorkSchedule svcSchedule = new WorkSchedule(svcWkr, execIntervalMins);
                    
                    _WorkSchedules.Add(svcSchedule);
                }
            }
            catch (Exception exc)
            {
                Logger.Error("Failed to initialize maintenance service: {0}", exc.Message);
                _SystemNotManager.GenerateSimpleAlert("Maintenance service initialization failure", exc.Message);
            }
        }

        /// <summary>
        /// Main maintenance service work handler. Manages individual service worker components.
        /// </summary>
        public void Execute()
        {
            // If any scheduled service workers are ready to run, initiate execution
            foreach (WorkSchedule schedule in _WorkSchedules)
            {
                // The try wraps each schedule on its own, so one worker's exception raises an
                // alert and the pass continues with the next schedule. WorkSchedule records a run
                // only after the worker returns, so a worker that failed is retried on the next
                // call.
                try
                {
                    if (_ShuttingDown)
                        break;

                    schedule.Execute();
                }
                catch (Exception exc)
                {
                    Logger.Error("Exception generated while executing service worker: {0}", exc.Message);
                    _SystemNotManager.GenerateSimpleAlert("Maintenance service worker execution error", exc.Message);
                }
            }
        }
    }
}

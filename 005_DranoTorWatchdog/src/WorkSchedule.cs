using System;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Common.Utility;

namespace DranoTor.Watchdog
{
    /// <summary>
    /// Models the execution scheduling for a single service worker component.
    /// </summary>
    public class WorkSchedule
    {
        private readonly IServiceWorker _ServiceWorker;
        private readonly int _ExecIntervalMins = -1;
        private bool _ShuttingDown;
        private DateTime _LastRan = DateTime.MinValue;
        private readonly string _LastRanMarkerName;

        public WorkSchedule(IServiceWorker worker, int execIntervalMins)
        {
            _ServiceWorker = worker;
            _ExecIntervalMins = execIntervalMins;
            // The key is the worker's full type name, so each worker type gets its own registry
            // value. Two schedules for the same type would share one value.
            _LastRanMarkerName = _ServiceWorker.GetType() + "_LastRan";

            // Restore last execution time if we've been recorded previously

            string lastRanValue = WinRegistry.GetString("MaintService", _LastRanMarkerName, string.Empty);
            // If parsing fails, TryParse leaves _LastRan at DateTime.MinValue, so the worker runs
            // on the first poll.
            if (!string.IsNullOrEmpty(lastRanValue) && DateTime.TryParse(lastRanValue, out _LastRan))
                Logger.Information("{0} = {1}", _LastRanMarkerName, _LastRan.ToString());
        }

        public void ShuttingDown()
        {
            _ShuttingDown = true;

            // Remember our last run time

            if (_ServiceWorker != null)
            {
                // Saved so that, after a restart, CanRunNow still honors the interval. A worker
                // that never ran saves MinValue, which again means "run at once".
                WinRegistry.SetString("MaintService", _LastRanMarkerName, _LastRan.ToString());
                Logger.Information("Shutting down work scheduler for service worker: {0}", _ServiceWorker.GetType().ToString());
                _ServiceWorker.ShuttingDown();
            }
        }

        /// <summary>
        /// Advise workschedule when the associated service worker component is ready to execute now.
        /// </summary>
        public bool CanRunNow
        {
            get
            {
                // Can always run if we haven't registered previous execution

                if (_LastRan == DateTime.MinValue)
                    return true;

                // Example: with a 60 minute interval and a run 45 minutes ago, this is false. An
                // interval of zero or less is always due.
                return ((DateTime.Now - _LastRan).TotalMinutes >= _ExecIntervalMins);
            }
        }

        /// <summary>
        /// Executes the corresponding service worker component.
        /// </summary>
        public void Execute()
        {
            if (CanRunNow && !_ShuttingDown)
            {
                Logger.Information("Executing Service Worker \"{0}\" at {1} (interval = {2} mins)",
                    _ServiceWorker.GetType().ToString(), DateTime.Now, _ExecIntervalMins);
                        
                _ServiceWorker.Execute();
                // Set only after Execute returns. A worker that throws keeps its old time and is
                // retried on the next poll.
                _LastRan = DateTime.Now;
            }
        }

    }
}

using System.ServiceProcess;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Watchdog.Properties;
using DranoTor.Common.Utility;
using System.Timers;

namespace DranoTor.Watchdog
{
	/// <summary>
	/// Windows service that runs the scheduled work on each timer tick and trims its working set
	/// every few ticks.
	/// </summary>
	public class Controller : ServiceBase
	{
		readonly WorkScheduleManager _WorkScheduleManager = new WorkScheduleManager();
		int _PollCounter;
		readonly System.Timers.Timer _ExecTimer;

	    /// <summary>
	    /// Initializes a new instance of the <see cref="Controller"/> class
	    /// </summary>
	    public Controller()
		{
			// Init the timer
			_ExecTimer = new System.Timers.Timer(Settings.Default.ServicePollInterval);
			_ExecTimer.Elapsed += _ExecTimer_Elapsed;
            InitializeComponent();
		}

		/// <summary>
		/// The timer is stopped while work runs, so a slow run never overlaps the next tick, and
		/// the poll interval is counted from the end of each run.
		/// </summary>
		private void _ExecTimer_Elapsed(object sender, ElapsedEventArgs e)
		{
			// Always stop before reentering
			_ExecTimer.Stop();

			try
			{
				_WorkScheduleManager.Execute();

				// Evaluate whether we should trim the working set
				EvalTrimWorkingSet();
			}
			finally
			{
				// All done, restart the timer
				_ExecTimer.Start();
			}
		}

		private void EvalTrimWorkingSet()
		{
			// Increment the poll counter, and check to see if it should be reset
			if (++_PollCounter > Settings.Default.WorkingSetTripCounter)
			{
				_PollCounter = 0;

				// Trim the working set if this feature is enabled
				if (Settings.Default.WorkingSetTripCounter != 0)
				{
					// Trim the working set memory usage for the service
					SystemUtils.TrimWorkingSet();
				}
			}
		}

	    protected override void OnStart(string[] args)
	    {
			Logger.Information("Starting DranoTor Maintenance Service");

			// Ensure the timer is setup to auto-restart
			_ExecTimer.AutoReset = true;
			_ExecTimer.Enabled = true;
			_ExecTimer.Start();
        }

	    protected override void OnStop()
	    {
			Logger.Information("Stopping DranoTor Maintenance Service");
		    
			// Notify threads workers we are shutting down
			_WorkScheduleManager.ShuttingDown();

			// Stop the auto restart timer
			_ExecTimer.AutoReset = false;
			// Workers are told to stop first because stopping the timer does not wait for an
			// Elapsed handler that is already running.
			_ExecTimer.Enabled = false;
			_ExecTimer.Stop();

			Logger.Information("DranoTor Maintenance Service shutdown complete");

			// Done
        }

	    protected override void Dispose(bool disposing)
	    {
            if (disposing)
            {
                if (components != null)
                    components.Dispose();
            }

            base.Dispose(disposing);
        }

	    // Required designer variable.
        private System.ComponentModel.IContainer components = null;

	    #region Component Designer generated code

        private void InitializeComponent()
        {
			ServiceName = "DranoTor Controller";
        }

        #endregion
    }
}

/*
 * Asks the update web service whether a release newer than VersionHelper.ServiceVersion exists
 * and, if so, records a system notification that points at the download URL. Execute makes one
 * check per call. ShuttingDown does nothing, so a check in progress continues until it returns.
 * Any exception from creating the client, making the call or saving is caught in
 * CheckForNewerVersion and logged as a warning, so a failed check leaves no notification.
 */
using System;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Data;
using DranoTor.Watchdog.DranoTorUpdates;

namespace DranoTor.Watchdog.ServiceWorkers
{
	public class UpdateServiceWorker : IServiceWorker
	{
		readonly SystemNotificationManager _SystemNotManager = new SystemNotificationManager(Globals.UserIdentity);

        #region IServiceWorker Members

        public void Execute()
        {
			// Do some work
			CheckForNewerVersion();
        }

        public void ShuttingDown()
        {
			// Ignore
        }

        #endregion

        private void CheckForNewerVersion()
		{
			// Setup the system notification record, but delay saving
			// It will only be saved if we find a newer version available
			try
			{
				using (var updateService = new UpdateService())
				{
					updateService.Timeout = Properties.Settings.Default.UpdateServiceConnTimeoutMills;

					Logger.Information(
						"UpdateServiceWorker: Checking for newer DranoTor version (service timeout = {0})",
						updateService.Timeout);

					string currentVersion, releaseNotesUrl, downloadUrl;
					// The web call fills the out values: currentVersion appears in the log and the
					// notification text, and downloadUrl becomes the notification URL.
					bool isNewer =
						updateService.NewerVersionAvailable(
							VersionHelper.ServiceVersion, out currentVersion, out releaseNotesUrl, out downloadUrl);

					if (isNewer)
					{
						Logger.Information(
							"UpdateServiceWorker: DranoTor software update available (running = {0}, current = {1})",
							VersionHelper.ServiceVersion, currentVersion);

						// Save the new system notification
						SystemNotification sysNot = _SystemNotManager.New();
						sysNot.ShortDescrip = "DranoTor software update available";
						sysNot.LongDescrip = string.Format(
							"A newer version of DranoTor (version {0} is currently available for download.", currentVersion);
						sysNot.URL = downloadUrl;
						// Every update notice shares this fixed IdentString and is stored with
						// SaveNonDuplicating instead of a plain save.
						sysNot.IdentString = "DranoTorUpdateCheck";

						// Save the new SystemNotification
						_SystemNotManager.SaveNonDuplicating(sysNot);
					}
					else
					{
						Logger.Information(
							"UpdateServiceWorker: No newer versions available");
					}
				}
			}
			catch (Exception ex)
			{
				// eat it for now
				Logger.Warning(
					"UpdateServiceWorker: Failed to communicate with DranoTor update " +
					"web service ({0})",
					ex.Message);
			}
		}
	}
}

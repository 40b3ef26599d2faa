/*
 * Builds a summary email of the stored system notifications and stores it by saving an
 * EmailMessage record. Execute runs one pass of GenerateAlertSummaryEmail. That pass stops with a
 * log entry when summaries are disabled, email is not configured or no recipient is set. Otherwise
 * it sorts all notifications and writes up to the configured maximum into the body. ShuttingDown
 * sets a flag that the loop checks before each notification, so a stop request made mid-pass
 * abandons the email.
 */
using System;
using System.Text;
using System.Collections.Generic;
using DranoTor.BusinessLogic;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Common.Utility;
using DranoTor.Data;
using DranoTor.Watchdog.Properties;

namespace DranoTor.Watchdog.ServiceWorkers
{
	public class AlertServiceWorker : IServiceWorker
	{
		readonly SystemNotificationManager _SystemNotManager = new SystemNotificationManager(Globals.UserIdentity);
		readonly EmailMessageManager _EmailMsgManager = new EmailMessageManager(Globals.UserIdentity);
		readonly SiteConfigManager _SiteConfigManager = new SiteConfigManager(Globals.UserIdentity);
		/// <summary>
		/// Set by ShuttingDown and read only inside the notification loop, so the checks before the
		/// loop still run to completion.
		/// </summary>
		bool _ShuttingDown;

        #region IServiceWorker Members

        public void Execute()
        {
			// Do some work
        	GenerateAlertSummaryEmail();
        }

		public void ShuttingDown()
        {
            _ShuttingDown = true;
		}


        #endregion

		private void GenerateAlertSummaryEmail()
		{
			// Only a stored value of exactly 1 enables summaries; any other number takes the
			// disabled branch below.
			bool sendEmails = _SiteConfigManager.GetValue(
									SiteConfigConstants.AlertConfig
										.EnableDailySummaryEmails, SiteConfigConstants.SiteConfigDefaults.AlertConfig_EnableDailySummaryEmails) == 1;

			// don't send emails, just return
			if (!sendEmails)
			{
				Logger.Information(
					"AlertServiceWorker: Daily alert summary email generation is disabled");
				return;
			}

			// check for a valid email configuration before continuting
			if (!_EmailMsgManager.IsEmailConfigured())
			{
				Logger.Warning(
					"AlertServiceWorker: Daily alert summary email report generation failed. " +
					"Email integration is not configured.");
				return;
			}
			
			string destAddress = _SiteConfigManager.GetValue(
											SiteConfigConstants.AlertConfig
												.DailySummaryEmailAddress, string.Empty);
			if (string.IsNullOrEmpty(destAddress))
			{
				Logger.Warning(
					"AlertServiceWorker: Daily alert summary email report generation failed. " +
					"Invalid recipient email address.");
				return;
			}

			// Construct the email report
			var maxAlerts = Settings.Default.MaxAlertEmailSummaryCount;
			List<SystemNotification> sysNots = _SystemNotManager.GetSystemNotifications();
			// Sorted with the Created and DESC arguments, so the count limit below keeps the
			// entries the body text calls the newest.
			sysNots.Sort(new GenericSort<SystemNotification>("Created", "DESC"));

			Logger.Information(
				"Daily alert summary email report is processing {0} alert records.",
				sysNots.Count);

			if (sysNots.Count > 0)
			{
				string originName =
					_SiteConfigManager.GetValue(SiteConfigConstants.EmailConfig
						.SMTPFromName, string.Empty);

				EmailMessage e = _EmailMsgManager.New();
				e.SentDateTime = DateTime.Now;
				e.Subject = "DranoTor Alert Notification Report";
				e.DestEmailAddr = destAddress;
				// The manager's default return address is passed as the fallback for the
				// configured sender address.
				e.OriginEmailAddr = _SiteConfigManager.GetValue(
									SiteConfigConstants.EmailConfig
										.SMTPFromAddress, _EmailMsgManager.GetDefaultReturnAddress());
				if (!string.IsNullOrEmpty(originName))
				{
					e.OriginName = originName;
				}

				// Build the body
				var sb = new StringBuilder();
				sb.Append("Your DranoTor system installation has outstanding alerts.\r\n\r\n");
				sb.AppendFormat(
					"The following list shows a short description of the {0} newest DranoTor alerts\r\n\r\n",
					maxAlerts);

				// cnt counts every notification examined, including those with an empty
				// ShortDescrip. With maxAlerts 3 and only one of the first three entries holding a
				// description, the body lists a single line.
				int cnt = 0;
				foreach (SystemNotification n in sysNots)
				{
					if (_ShuttingDown)
					{
						// Returning here drops the partly built email, so nothing is saved for
						// this pass.
						return;
					}

					if (!string.IsNullOrEmpty(n.ShortDescrip))
					{
						sb.AppendFormat("- {0}\r\n", n.ShortDescrip);
					}

					// limit the number of alerts processed
					if (++cnt >= maxAlerts)
					{
						break;
					}
				}

				sb.Append("\r\nThis message was sent by the DranoTor maintenance system service.\r\n\r\n");
				sb.Append(
					"Please log into the DranoTor web interface to review the complete list and / or " +
					"clear them from the system. You may also disable these email notifications from the " +
					"Alert Config section of the DranoTor web interface.");

				e.MessageBody = sb.ToString();
				// Saving the record is the only send step in this method; the log line after it
				// reports the email as sent.
				_EmailMsgManager.Save(e);

				Logger.Information(
					"AlertServiceWorker: Sent alert summary email to {0}", destAddress);
			}
		}
	}
}

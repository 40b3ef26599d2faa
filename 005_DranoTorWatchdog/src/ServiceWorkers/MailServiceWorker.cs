using System;
using System.Collections.Generic;
using System.Net;
using System.Net.Mail;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;
using static DranoTor.BusinessLogic.SiteConfigConstants;
using DranoTor.Data;
using DranoTor.Watchdog.Properties;

namespace DranoTor.Watchdog.ServiceWorkers
{
    /// <summary>
    /// Email delivery manager
    /// </summary>
    public class MailServiceWorker : IServiceWorker
    {
        /// <summary>
        /// Both managers act under the shared service identity from Globals.
        /// </summary>
        private readonly EmailMessageManager _MailMsgManager = new EmailMessageManager(Globals.UserIdentity);
        private readonly SiteConfigManager _SiteConfigManager = new SiteConfigManager(Globals.UserIdentity);
        private bool _ShuttingDown;

        public void Execute()
        {
            // The list is read once per pass. Messages queued later wait for the next run.
            List<EmailMessage> activeMessages = _MailMsgManager.GetActiveMessages();
            Logger.Information("MailServiceWorker: Mail service worker processing list of {0} email messages", activeMessages.Count);
            // The loop ends when shutdown starts or e-mail stops being configured, and is
            // rechecked before each message.
            foreach (EmailMessage msg in activeMessages)
            {
                // Parse messages to determine if it's time (or past time) for attempting transmission

                if (_ShuttingDown || !_MailMsgManager.IsEmailConfigured())
                    break;

                // If first requeued, there should be a delay in trying to resend message

                if (msg.LastSendAttempt != DateTime.MinValue)
                {
                    // Allow X number of minutes between message resends
                    int resendDelayMins = Settings.Default.SMTPRetryDelayMins;
                    // Example: with a 10 minute delay and a last attempt 4 minutes ago, the
                    // message is skipped and "6 more minutes" is logged.
                    TimeSpan timeSinceLastSendAttempt = DateTime.Now - msg.LastSendAttempt;

                    // Messages never attempted keep LastSendAttempt at MinValue and are sent
                    // without delay.
                    if (timeSinceLastSendAttempt.TotalMinutes < resendDelayMins)
                    {
                        Logger.Information("MailServiceWorker: Waiting {0} more minutes before re-attempting delivery of msg id {1}",
                            (resendDelayMins - timeSinceLastSendAttempt.TotalMinutes), msg.EmailMessageID);
                        continue;  // move onto next available message
                    }
                }

                // Attempt delivery
                TransmitMessage(msg);
            }
        }


        /// <summary>
        /// Shutdown or stop service operation
        /// </summary>
        public void ShuttingDown()
        {
            _ShuttingDown = true;
        }

        private void TransmitMessage(EmailMessage msg)
        {
            try
            {
                // Build the mailing message
                var mailMsg = new MailMessage();
                // An invalid address makes MailAddress throw. That reaches the general catch, so
                // the message is marked permanently failed and the pass ends.
                mailMsg.To.Add(new MailAddress(msg.DestEmailAddr));
                // CC and BCC each take a single address.
                if (!string.IsNullOrEmpty(msg.DestEmailAddrCC))
                    mailMsg.CC.Add(new MailAddress(msg.DestEmailAddrCC));
                if (!string.IsNullOrEmpty(msg.DestEmailAddrBCC))
                    mailMsg.Bcc.Add(new MailAddress(msg.DestEmailAddrBCC));
                mailMsg.IsBodyHtml = false;
                mailMsg.Body = msg.MessageBody;
                mailMsg.Subject = msg.Subject;
                // The sender address and name come from site configuration, not from the message.
                mailMsg.From = new MailAddress(_SiteConfigManager.GetValue(EmailConfig.SMTPFromAddress, string.Empty),
                                              _SiteConfigManager.GetValue(EmailConfig.SMTPFromName, string.Empty));

                // Configure outbound delivery method and SMTP server settings for transmitting the message
                var mailClient = new SmtpClient
                                     {
                                         DeliveryMethod = SmtpDeliveryMethod.Network,
                                         Host = _SiteConfigManager.GetValue(EmailConfig.SMTPServer, string.Empty),
                                         Port = Settings.Default.SMTPPort,
                                         Timeout = Settings.Default.SMTPTimeoutSecs * 1000 // Timeout = milliseconds, but setting is more practical in seconds
                                     };

                // Must we authenticate to the SMTP server in order to deliver emails?
                string smtpUser = _SiteConfigManager.GetValue(EmailConfig.SMTPUser, string.Empty);
                string smtpPass = _SiteConfigManager.GetValue(EmailConfig.SMTPPassword, string.Empty);
                // Credentials are set only when a user name is configured. Otherwise the client
                // connects without authenticating.
                if (!string.IsNullOrEmpty(smtpUser))
                    mailClient.Credentials = new NetworkCredential(smtpUser, smtpPass);

                Logger.Information("MailServiceWorker: Attempting transmission of email message to \"{0}\" via host \"{1}\"", msg.DestEmailAddr, mailClient.Host);

                mailClient.Send(mailMsg);
                mailMsg.Dispose();

                // Success is recorded only after Send returns without throwing.
                _MailMsgManager.SendAttemptSuccess(msg);
            }
            catch (SmtpException smtpExc)
            {
                // Cache relevant error condition for support purposes on problem messages and
                // signal for potential requeueing based on error condition
                msg.ErrorMessage = smtpExc.Message;

                // Any 5xx status code but 552 is a terminal failure; a 4xx one isn't
                // (i.e dest server is down, need to wait for it to be active first)
                bool permanentFailure = (((int) smtpExc.StatusCode >= 500) && (smtpExc.StatusCode != SmtpStatusCode.ExceededStorageAllocation));

                // SMTP errors are recorded and not rethrown, so the loop goes on to the next
                // message.
                _MailMsgManager.SendAttemptFailure(msg, permanentFailure);
            }
            catch (Exception exc)
            {
                msg.ErrorMessage = exc.Message;
                _MailMsgManager.SendAttemptFailure(msg, true);
                // Other errors are recorded as permanent failures, then rethrown. That ends this pass,
                // and WorkScheduleManager logs an alert for it.
                throw;
            }
        }
    }
}

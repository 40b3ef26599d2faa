using System;
using System.Collections.Generic;
using DranoTor.DataAccess;
using DranoTor.Data;
using DranoTor.BusinessLogic.Utility;

namespace DranoTor.BusinessLogic.Managers
{
    /// <summary>
    /// Queue operations for outgoing email. Settings are read through SiteConfigManager on every
    /// call, so a configuration change applies from the next send attempt.
    /// </summary>
    public class EmailMessageManager : Manager
    {
        public EmailMessageManager(UserIdentity ui) : base(ui)
        {
            this._SiteConfigManager = new SiteConfigManager(ui);
            this._SystemNotManager = new SystemNotificationManager(ui);
        }

        private readonly EmailMessageFactory _EmailMsgFact = new EmailMessageFactory();
        private readonly SiteConfigManager _SiteConfigManager;
        private readonly SystemNotificationManager _SystemNotManager;

        #region Helpers 
        public EmailMessage New()
        {
            return _EmailMsgFact.New();
        }

        /// <summary>
        /// Get all active (not successfully delivered) messages.
        /// </summary>
        /// <returns></returns>
        public List<EmailMessage> GetActiveMessages()
        {
            Logger.Information("Getting listing of active email messages");
            return this._EmailMsgFact.GetActiveMessages();
        }

        /// <summary>
        /// Return true if the email configuration has enough information to at least attempt to send
        /// an email.
        /// </summary>
        /// <returns></returns>
        public bool IsEmailConfigured()
        {
            // SMTP must be supplied as a minimum.
            string SMTP = this._SiteConfigManager.
                GetValue<SiteConfigConstants.EmailConfig>(SiteConfigConstants.EmailConfig.SMTPServer, "");

            // GetValue replaces a null or empty stored value with the "" default, so Trim never
            // sees null. A server value of spaces only still counts as unconfigured.
            if (SMTP.Trim().Length == 0)
            {
                return false;
            }

            return true;
        }


        /// <summary>
        /// Delete a message from the queue, permanently.
        /// </summary>
        /// <param name="EmailMessageID"></param>
        public void DeleteEmailMessage(int EmailMessageID)
        {
            Logger.Information("Deleting email message id {0}", EmailMessageID);
            this._EmailMsgFact.DeleteEmailMessage(EmailMessageID);
        }

        /// <summary>
        /// Delete inactive email messages from the database.
        /// </summary>
        /// <param name="DeleteSuccessesOnly">True to delete only successfully sent items, false to 
        /// delete only failed items.</param>
        public void DeleteInactive(bool DeleteSuccessesOnly)
        {
            this._EmailMsgFact.DeleteInactive(DeleteSuccessesOnly);
        }
        #endregion

        #region SendAttempt*
        /// <summary>
        /// Update database to indicate a successful_attempt to send an email message 
        /// </summary>
        /// <param name="msg"></param>
        public void SendAttemptSuccess(EmailMessage msg)
        {
            Logger.Information("Successfully sent message id {0}", msg.EmailMessageID);

            // The setting is parsed as an int and only exactly 1 enables deletion. Unparseable
            // text falls back to the default before the comparison.
            bool DeleteSuccessful = this._SiteConfigManager.GetValue<SiteConfigConstants.EmailConfig>(
                SiteConfigConstants.EmailConfig.DeleteSuccessfullySentEmails, SiteConfigConstants.SiteConfigDefaults.EmailConfig_DeleteSuccessfullySentEmails) == 1;

            if (DeleteSuccessful)
            {
                this._EmailMsgFact.DeleteEmailMessage(msg.EmailMessageID);
            }
            else
            {
                // A kept row records the successful attempt. The error text is cleared and
                // IsActive is set to false, so the row no longer counts as queued.
                msg.RetryCounter += 1;
                msg.LastSendAttempt = DateTime.Now;
                msg.SentDateTime = DateTime.Now;
                msg.ErrorMessage = String.Empty;
                msg.IsActive = false;

                this._EmailMsgFact.Update(msg);
            }

        }

        /// <summary>
        /// Get a default return address from FromAddress like:
        /// DranoTor@userdomain.name. 
        /// </summary>
        /// <returns></returns>
        public string GetDefaultReturnAddress()
        {
            // Environment.UserDomainName is the domain of the account running this process, not of
            // the message sender.
            return string.Format("DranoTor@{0}", Environment.UserDomainName);
        }

        /// <summary>
        /// Increment the failure count, and send a status update.
        /// </summary>
        /// <param name="msg"></param>
        /// <param name="PermanentFailure">An indication that a re-try is probably not worth attempting!</param>
        public void SendAttemptFailure(EmailMessage msg, bool PermanentFailure)
        {
            // The counter is bumped before the limit check, so this attempt counts. With MaxRetry
            // 3, a message whose counter was 2 reaches 3 here and is retired. A MaxRetry of 0 or
            // less retires a message on its first failure.
            msg.RetryCounter += 1;
            msg.LastSendAttempt = DateTime.Now;

            int RetryMax = this._SiteConfigManager.GetValue<SiteConfigConstants.EmailConfig>(
                                   SiteConfigConstants.EmailConfig.MaxRetry, SiteConfigConstants.SiteConfigDefaults.EmailConfig_MaxRetry);

            // PermanentFailure bypasses the retry budget entirely.
            if (PermanentFailure || msg.RetryCounter >= RetryMax)
            {
                // Deactivate the message
                string sMsg = string.Format("Permanently failed to transmit email message id {0} ({1})",
                    msg.EmailMessageID, msg.ErrorMessage);
                // The alert and log text use msg.ErrorMessage, so the caller must set it before
                // calling. Both happen before any delete, so the text survives a removed row.
                this._SystemNotManager.GenerateSimpleAlert("Permanent email message delivery failure", sMsg);

                Logger.Error(sMsg);

                // Determine if FAILED emails should be deleted.
                bool DeletePermanentFails =
                    this._SiteConfigManager.GetValue<SiteConfigConstants.EmailConfig>(
                    SiteConfigConstants.EmailConfig.DeletePermanentlyFailedEmails, SiteConfigConstants.SiteConfigDefaults.EmailConfig_DeletePermanentlyFailedEmails) == 1;

                if (DeletePermanentFails)
                {
                    // Remove the message from the queue
                    this._EmailMsgFact.DeleteEmailMessage(msg.EmailMessageID);
                }
                else
                {
                    msg.IsActive = false;
                    this._EmailMsgFact.Update(msg);
                }


            }
            else
            {
                // Don't deactivate, but produce a warning
                Logger.Warning("Temporarily failed to transmit email message id {0} ({1})",
                    msg.EmailMessageID, msg.ErrorMessage);

                // On a temporary failure the message stays active, and only the new counter and
                // timestamp are saved.
                this._EmailMsgFact.Update(msg);
            }
        }

        /// <summary>
        /// Save an email message in the queue database.
        /// </summary>
        /// <param name="msg"></param>
        public void Save(EmailMessage msg)
        {
            // Only unsaved messages (ID -1) are inserted. Calling Save on an existing message
            // changes nothing. The ID is logged after Insert so the logged value is the one the
            // insert produced.
            if (msg.EmailMessageID == -1)
            {
                msg.Created = DateTime.Now;
                this._EmailMsgFact.Insert(msg);
                Logger.Information("Queued new email message id {0}", msg.EmailMessageID);

            }
        }
        #endregion
    }
}

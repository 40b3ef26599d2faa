/*
 * Runs MailServiceWorker once or several times against the database and an SMTP server, then
 * checks each message's row. Queue saves a message through EmailMessageManager and returns its ID.
 * Each test changes SiteConfig values through WatchdogDb, keeps the old values, and in its finally
 * block restores them and deletes its messages. The first test also looks for the subject in the
 * mail folder the server writes to.
 */
using System;
using System.IO;
using System.Linq;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Watchdog;
using DranoTor.Watchdog.ServiceWorkers;
using Xunit;

namespace DranoTor.Tests.Watchdog
{
    /// <summary>Needs aiosmtpd on 127.0.0.1:2525 writing to the maildir in DRANOTOR_MAILDIR (.ci/run starts it).</summary>
    public class MailServiceWorkerTests
    {
        /// <summary>
        /// Saves a message to an example address and returns the EmailMessageID that Save assigned.
        /// </summary>
        static int Queue(string subject)
        {
            var mgr = new EmailMessageManager(Globals.UserIdentity);
            var msg = mgr.New();
            msg.DestEmailAddr = "someone@example.test";
            msg.Subject = subject;
            msg.MessageBody = "Queued by the watchdog tests.";
            mgr.Save(msg);
            return msg.EmailMessageID;
        }

        [Fact]
        public void QueuedMailReachesTheSmtpServerAndIsMarkedSent()
        {
            // SetConfig returns the old values so that the finally block can restore them.
            string server = WatchdogDb.SetConfig("SMTPServer", "127.0.0.1");
            string delete = WatchdogDb.SetConfig("DeleteSuccessfullySentEmails", "0");
            string subject = "watchdog test " + Guid.NewGuid();
            try
            {
                int id = Queue(subject);
                new MailServiceWorker().Execute();

                // A sent message is marked inactive and gets a SentDateTime.
                Assert.Equal(1, WatchdogDb.Count("SELECT COUNT(*) FROM EmailMessage WHERE EmailMessageID = @id AND IsActive = 0 AND SentDateTime IS NOT NULL", "@id", id));
                // Delivered mail appears in the "new" folder under the mail directory.
                string maildir = Path.Combine(Environment.GetEnvironmentVariable("DRANOTOR_MAILDIR") ?? "/tmp/dranotor-mail", "new");
                Assert.Contains(Directory.GetFiles(maildir), f => File.ReadAllText(f).Contains(subject));
            }
            finally
            {
                WatchdogDb.SetConfig("SMTPServer", server);
                WatchdogDb.SetConfig("DeleteSuccessfullySentEmails", delete);
                WatchdogDb.Scalar("DELETE FROM EmailMessage WHERE Subject = @s", "@s", subject);
            }
        }

        [Fact]
        public void MailToAFailingSmtpServerIsRetriedAfterTheDelayThenFailed()
        {
            // Nothing listens on 127.0.0.2:2525 (aiosmtpd is bound to 127.0.0.1 only).
            string server = WatchdogDb.SetConfig("SMTPServer", "127.0.0.2");
            // With MaxRetry 2, the second failed attempt ends the message.
            string maxRetry = WatchdogDb.SetConfig("MaxRetry", "2");
            string delete = WatchdogDb.SetConfig("DeletePermanentlyFailedEmails", "0");
            int id = Queue("watchdog test " + Guid.NewGuid());
            try
            {
                // Reads the row as "RetryCounter/IsActive", for example "1/1" after one failure
                // with the message still active.
                const string state = "SELECT CONCAT(RetryCounter, '/', IsActive) FROM EmailMessage WHERE EmailMessageID = @id";

                new MailServiceWorker().Execute();
                Assert.Equal("1/1", WatchdogDb.Scalar(state, "@id", id));

                new MailServiceWorker().Execute(); // within SMTPRetryDelayMins: not tried again
                Assert.Equal("1/1", WatchdogDb.Scalar(state, "@id", id));

                // Moves the last attempt 11 minutes back, past the retry delay, so the next run
                // tries again.
                WatchdogDb.Scalar("UPDATE EmailMessage SET LastSendAttempt = NOW() - INTERVAL 11 MINUTE WHERE EmailMessageID = @id", "@id", id);
                new MailServiceWorker().Execute();
                // The second failure reaches MaxRetry: the counter is 2 and the message is
                // inactive.
                Assert.Equal("2/0", WatchdogDb.Scalar(state, "@id", id));
            }
            finally
            {
                WatchdogDb.SetConfig("SMTPServer", server);
                WatchdogDb.SetConfig("MaxRetry", maxRetry);
                WatchdogDb.SetConfig("DeletePermanentlyFailedEmails", delete);
                // The settings are restored before the test's message is removed.
                WatchdogDb.Scalar("DELETE FROM EmailMessage WHERE EmailMessageID = @id", "@id", id);
            }
        }
    }
}

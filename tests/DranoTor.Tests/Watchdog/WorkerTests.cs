/*
 * Tests for the watchdog's service workers, run against the database named in the registry through
 * WatchdogDb. Each test changes the SiteConfig values it needs, keeping the old ones, and writes
 * its own uniquely named rows. It then runs a worker's Execute and counts the rows that result. A
 * finally block puts the config back and deletes the test's rows whether the asserts pass or not.
 */
using System;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Watchdog;
using DranoTor.Watchdog.ServiceWorkers;
using Xunit;

namespace DranoTor.Tests.Watchdog
{
    public class WorkerTests
    {
        [Fact]
        public void AlertWorkerQueuesASummaryOfTheNewestAlertsWhenAlertMailIsOn()
        {
            // SetConfig hands back the value it replaced, so the finally block can restore it
            // afterwards.
            string enabled = WatchdogDb.SetConfig("EnableDailySummaryEmails", "1");
            string address = WatchdogDb.SetConfig("DailySummaryEmailAddress", "alerts@example.test");
            // The Guid makes the alert text unique, so the LIKE in the count and in the clean-up
            // matches only this run's rows.
            string alert = "watchdog test alert " + Guid.NewGuid();
            try
            {
                new SystemNotificationManager(Globals.UserIdentity).GenerateSimpleAlert(alert, "long");
                new AlertServiceWorker().Execute();

                // The pattern matches the alert text only where "- " comes right before it in the
                // message body, and exactly one queued message must match.
                Assert.Equal(1, WatchdogDb.Count("SELECT COUNT(*) FROM EmailMessage WHERE IsActive = 1 AND DestEmailAddr = 'alerts@example.test' " +
                    "AND Subject = 'DranoTor Alert Notification Report' AND MessageBody LIKE @p", "@p", "%- " + alert + "%"));
            }
            finally
            {
                WatchdogDb.SetConfig("EnableDailySummaryEmails", enabled);
                WatchdogDb.SetConfig("DailySummaryEmailAddress", address);
                WatchdogDb.Scalar("DELETE FROM EmailMessage WHERE MessageBody LIKE @p", "@p", "%" + alert + "%");
                WatchdogDb.Scalar("DELETE FROM SystemNotification WHERE ShortDescrip = @s", "@s", alert);
            }
        }

        /// <summary>Needs the UpdateService stand-in on 127.0.0.1:8081 (stubs/UpdateService/run start), which announces 1.7.0.0.</summary>
        [Fact]
        public void ANewerVersionRecordsOneNotificationNotTwo()
        {
            WatchdogDb.Scalar("DELETE FROM SystemNotification WHERE IdentString = 'DranoTorUpdateCheck'");
            var worker = new UpdateServiceWorker();
            // The second Execute must not add a second notification row for the same version.
            worker.Execute();
            worker.Execute();
            Assert.Equal(1, WatchdogDb.Count("SELECT COUNT(*) FROM SystemNotification WHERE IdentString = 'DranoTorUpdateCheck' AND URL LIKE '%1.7.0.0%'"));
        }

        [Fact]
        public void PruningRemovesOldHistoryOldDeletedNotesAndOldUnreadNotesAndKeepsNewerOnes()
        {
            string history = WatchdogDb.SetConfig("PruneStatusHistoryAfterDays", "90");
            string notes = WatchdogDb.SetConfig("PruneDeletedNotesAfterDays", "30");
            string autoDelete = WatchdogDb.SetConfig("AutoDeleteOldNotesAfterDays", "30");
            string readOnly = WatchdogDb.SetConfig("AutoDeleteReadNotesOnly", "0");
            string name = "wdprune" + Guid.NewGuid().ToString("N").Substring(0, 8);
            // ExecuteScalar returns the LAST_INSERT_ID of the user row just inserted, and every
            // row below hangs on that ID.
            int user = Convert.ToInt32(WatchdogDb.Scalar("INSERT INTO `User` (UserName, FirstName, LastName, IsHidden, Created) VALUES (@n, 'Prune', 'Test', 1, NOW()); SELECT LAST_INSERT_ID()", "@n", name));
            try
            {
                // With a 90-day limit, the row from 100 days ago should be pruned and the row from
                // 10 days ago kept.
                foreach (int days in new[] { 100, 10 })
                    WatchdogDb.Scalar("INSERT INTO UserStatusHistory (UserID, StatusID, Created) VALUES (@u, 1, NOW() - INTERVAL @d DAY)", "@u", user, "@d", days);
                // Both deleted notes were created 60 days ago, so only the deletion date (40 or 5
                // days ago, against 30) can tell them apart.
                foreach (int days in new[] { 40, 5 })
                    WatchdogDb.Scalar("INSERT INTO Note (UserID, Created, Subject, DeletedBy, DeletedDateTime) VALUES (@u, NOW() - INTERVAL 60 DAY, 'n', @u, NOW() - INTERVAL @d DAY)", "@u", user, "@d", days);
                // Unread notes, sent 40 and 5 days ago: auto-deletion goes by the day each was sent.
                foreach (int days in new[] { 40, 5 })
                    WatchdogDb.Scalar("INSERT INTO Note (UserID, Created, Subject, SentDateTime) VALUES (@u, NOW() - INTERVAL @d DAY, 'live', NOW() - INTERVAL @d DAY)", "@u", user, "@d", days);

                new DBPruningServiceWorker().Execute();

                // Each pair of counts first finds the newer row and then checks that it is the
                // only one left, which proves the older row went.
                Assert.Equal(1, WatchdogDb.Count("SELECT COUNT(*) FROM UserStatusHistory WHERE UserID = @u AND Created > NOW() - INTERVAL 11 DAY", "@u", user));
                Assert.Equal(1, WatchdogDb.Count("SELECT COUNT(*) FROM UserStatusHistory WHERE UserID = @u", "@u", user));
                Assert.Equal(1, WatchdogDb.Count("SELECT COUNT(*) FROM Note WHERE UserID = @u AND Subject = 'n' AND DeletedDateTime > NOW() - INTERVAL 6 DAY", "@u", user));
                Assert.Equal(1, WatchdogDb.Count("SELECT COUNT(*) FROM Note WHERE UserID = @u AND Subject = 'n'", "@u", user));
                Assert.Equal(1, WatchdogDb.Count("SELECT COUNT(*) FROM Note WHERE UserID = @u AND DeletedDateTime IS NULL AND SentDateTime > NOW() - INTERVAL 6 DAY", "@u", user));
                Assert.Equal(1, WatchdogDb.Count("SELECT COUNT(*) FROM Note WHERE UserID = @u AND DeletedDateTime IS NULL", "@u", user));
            }
            finally
            {
                WatchdogDb.SetConfig("PruneStatusHistoryAfterDays", history);
                WatchdogDb.SetConfig("PruneDeletedNotesAfterDays", notes);
                WatchdogDb.SetConfig("AutoDeleteOldNotesAfterDays", autoDelete);
                WatchdogDb.SetConfig("AutoDeleteReadNotesOnly", readOnly);
                // Rows that point at the user are deleted before the user row itself.
                WatchdogDb.Scalar("DELETE FROM UserStatusHistory WHERE UserID = @u", "@u", user);
                WatchdogDb.Scalar("DELETE FROM Note WHERE UserID = @u", "@u", user);
                WatchdogDb.Scalar("DELETE FROM `User` WHERE UserID = @u", "@u", user);
            }
        }
    }
}

/*
 * Drives the desktop client's status watches, notes and time-card report against the live SOAP
 * service, each test starting from users newly created in the test database. LogIn authenticates
 * through the same service the client uses, and the result goes into Globals.UserIdentity. The
 * client's singleton data managers then read with that identity. Because those managers are shared
 * across the process, a test that switches user must log in again before refreshing a manager. The
 * watch test subscribes to a manager event and always unsubscribes, and the time-card test reaches
 * private form members by reflection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using DranoTor.Common.Security;
using DranoTor.WinClient;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.Forms.Reports;
using Infragistics.Win.UltraWinToolbars;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using Svc = DranoTor.WinClient.WebService;
using Xunit;

namespace DranoTor.Tests.Client
{
    /// <summary>
    /// The desktop client's notes, status watches and time card, through its own data managers and report form against
    /// the running site's SOAP service (scripts/start-site; DRANOTOR_SITE overrides http://127.0.0.1:8080/).
    /// The time-card test builds a form, so it needs a display (Xvfb).
    /// </summary>
    public class ClientJobsTests
    {
        /// <summary>
        /// The service path is appended to this base, so an override needs its trailing slash.
        /// </summary>
        private static readonly string Site = Environment.GetEnvironmentVariable("DRANOTOR_SITE") ?? "http://127.0.0.1:8080/";

        /// <summary>
        /// Identity is cleared before AuthUser, so if authentication throws, no earlier test's user
        /// is left logged in.
        /// </summary>
        private static void LogIn(DranoTor.Data.User user)
        {
            UserSettings.GetInstance().WebServiceURL = Site + "service.asmx";
            Globals.UserIdentity = null;
            using (Svc.Service svc = WebServiceFactory.GetWebService())
                Globals.UserIdentity = svc.AuthUser(user.UserName, HashWrapper.GetPasswordHash("secret"));
        }

        [Fact]
        public void EveryMatchingWatchAlertsOnOneRefresh()
        {
            // Fresh users mean the observer's watch list and the board rows start with no history
            // from other tests.
            DranoTor.Data.User a = TestDb.NewUser(), b = TestDb.NewUser(), observer = TestDb.NewUser();
            LogIn(observer);
            using (Svc.Service svc = WebServiceFactory.GetWebService())
                svc.SaveStatusWatchList(observer.UserID, new[] { a, b }.Select(u => new Svc.StatusWatch
                {
                    ObserverUserID = observer.UserID, SubjectUserID = u.UserID, ObserveIn = true, ObserveOut = true, ObserveUnavailable = true
                }).ToArray());
            // The watch manager must hold the saved watches before the board refresh below, or no
            // change would match a watch.
            StatusWatchDataManager.GetInstance().RefreshDataSync(false);

            // The service caches the status list for some seconds: wait until the new users are on the board.
            UserStatusDataManager board = UserStatusDataManager.GetInstance();
            // Waits at most 30 seconds, refreshing once a second, until both subjects have rows;
            // it ends early once both are found.
            for (int i = 0; i < 30 && (board.GetUserStatus(a.UserID) == null || board.GetUserStatus(b.UserID) == null); i++)
            {
                System.Threading.Thread.Sleep(1000);
                board.RefreshDataSync(false);
            }
            // Both had another status before this refresh.
            foreach (int id in new[] { a.UserID, b.UserID })
            {
                // Forcing a different prior status on both rows means the next refresh sees each
                // as changed; the name is checked later as the alert's previous status.
                board.GetUserStatus(id).StatusID = -1;
                board.GetUserStatus(id).StatusName = "Before";
            }

            // Alerts are collected rather than counted, so the assertions can check both who was
            // reported and the previous status each one carried.
            var alerts = new List<StatusWatchDataManager.UserStatusWatchChangeEventArgs>();
            StatusWatchDataManager.UserStatusWatchChangeEvent handler = (s, e) => alerts.Add(e);
            // The handler is added only around the one refresh, so only changes from that refresh
            // are recorded.
            StatusWatchDataManager.GetInstance().UserStatusWatchChange += handler;
            try
            {
                // Calls the refresh with the arguments an expiring cache item passes (the key, no
                // old value, reason Expired), so the path under test is the one a cache timeout
                // would trigger.
                board.Refresh("UserStatusList", null, CacheItemRemovedReason.Expired);
            }
            finally
            {
                // The manager is a process-wide singleton, so a handler left attached would keep
                // collecting alerts from later tests.
                StatusWatchDataManager.GetInstance().UserStatusWatchChange -= handler;
            }
            // Both IDs are sorted before comparing, so the test needs both alerts from the single
            // refresh but does not fix their order.
            Assert.Equal(new[] { a.UserID, b.UserID }.OrderBy(x => x), alerts.Select(e => e.UserID).OrderBy(x => x));
            Assert.All(alerts, e => Assert.Equal("Before", e.PreviousStatusName));
        }

        [Fact]
        public void UnreadNotesAreSentNotesNeitherReadNorDeleted()
        {
            DranoTor.Data.User sender = TestDb.NewUser(), reader = TestDb.NewUser();
            // Notes are sent by the sender, so the reader's copies are delivered notes rather than
            // ones the reader created.
            LogIn(sender);
            using (Svc.Service svc = WebServiceFactory.GetWebService())
            {
                Svc.User to = svc.GetUser(reader.UserID);
                foreach (string subject in new[] { "one", "two", "three" })
                    svc.SendNoteToUsers(new Svc.Note
                    {
                        NoteID = -1, CreatedBy = sender.UserID, Subject = subject, NoteText = "text", Created = DateTime.Now, DateSent = DateTime.Now
                    }, new[] { to });
            }
            // The draft is the reader's own, so it must not appear among the unread notes.
            LogIn(reader);
            using (Svc.Service svc = WebServiceFactory.GetWebService())
                svc.SaveNoteAsDraft(new Svc.Note
                {
                    NoteID = -1, UserID = reader.UserID, CreatedBy = reader.UserID, Subject = "draft", NoteText = "text", Created = DateTime.Now, IsDraft = true
                });
            NotesDataManager notes = NotesDataManager.GetInstance();
            notes.RefreshDataSync(false);
            // Sorted by subject, the three sent notes read one, three, two, and the draft is
            // absent.
            Assert.Equal(new[] { "one", "three", "two" }, notes.UnreadNoteList.Select(n => n.Subject).OrderBy(s => s));
            // This first refresh finds these notes, so they count as new.
            Assert.True(notes.GetNewUnreadNotesExist());

            // Reading one and deleting another (as the note reader does) leaves one unread, and nothing new.
            Svc.Note two = notes.UnreadNoteList.Single(n => n.Subject == "two");
            using (Svc.Service svc = WebServiceFactory.GetWebService())
            {
                // Marking "one" read and deleting "two" should each remove a note from the unread
                // list.
                svc.ReadNote(notes.UnreadNoteList.Single(n => n.Subject == "one").NoteID);
                // DeleteNote receives the note with who deleted it and when already set on it, as
                // the note reader sets them.
                two.DeletedBy = reader.UserID;
                two.DeletedDateTime = DateTime.Now;
                svc.DeleteNote(two);
            }
            notes.RefreshDataSync(false);
            Assert.Equal(new[] { "three" }, notes.UnreadNoteList.Select(n => n.Subject));
            Assert.False(notes.GetNewUnreadNotesExist());

            // The sender can neither delete nor restore the reader's notes; restored, the deleted note is unread again.
            Svc.Note three = notes.UnreadNoteList.Single();
            LogIn(sender);
            using (Svc.Service svc = WebServiceFactory.GetWebService())
            {
                // The sender is logged in again here, so these calls run as a user who does not
                // own the reader's copies, and both must fail.
                Assert.ThrowsAny<Exception>(() => svc.DeleteNote(three));
                Assert.ThrowsAny<Exception>(() => svc.RestoreNote(two.NoteID));
            }
            // Restoring as the reader succeeds where the sender's attempt failed.
            LogIn(reader);
            using (Svc.Service svc = WebServiceFactory.GetWebService())
                svc.RestoreNote(two.NoteID);
            notes.RefreshDataSync(false);
            // The restored note counts as unread again beside "three", because it was deleted and
            // never read.
            Assert.Equal(new[] { "three", "two" }, notes.UnreadNoteList.Select(n => n.Subject).OrderBy(s => s));
        }

        [Fact]
        public void ADraftShownUnderDraftsAndThenSentArrivesUnread()
        {
            // Fresh users mean GetDraftNotesForUser below returns exactly this draft.
            DranoTor.Data.User sender = TestDb.NewUser(), reader = TestDb.NewUser();
            LogIn(sender);
            using (Svc.Service svc = WebServiceFactory.GetWebService())
            {
                svc.SaveNoteAsDraft(new Svc.Note
                {
                    NoteID = -1, UserID = sender.UserID, CreatedBy = sender.UserID, Subject = "later", NoteText = "text", Created = DateTime.Now, IsDraft = true
                });
                Svc.Note draft = svc.GetDraftNotesForUser(sender.UserID).Single();
                // The sender reads the draft before sending, and the assertion at the end shows
                // this does not make the reader's copy read.
                svc.ReadNote(draft.NoteID); // the note reader shows the draft
                draft.IsDraft = false;
                draft.DateSent = DateTime.Now;
                svc.SendNoteToUsers(draft, new[] { svc.GetUser(reader.UserID) });
            }
            LogIn(reader);
            // The manager must be refreshed after logging in as the reader, or it would still hold
            // the sender's data.
            NotesDataManager notes = NotesDataManager.GetInstance();
            notes.RefreshDataSync(false);
            // The reader gets the sent draft as a single unread note.
            Assert.Equal(new[] { "later" }, notes.UnreadNoteList.Select(n => n.Subject));
        }

        /// <summary>
        /// A trace of the history below: In from 22:00 to 02:00 gives 2 h on the first day and 2 h
        /// on the second; Out from 02:00 to 08:00 is not counted; In from 08:00 to 12:30 adds 4.5
        /// h, so the second day totals 6.5 h, shown as 6:30.
        /// </summary>
        [Fact]
        public void TimeCardSplitsHoursAtMidnightAndCountsTheCheckedStatuses()
        {
            DateTime day1 = new DateTime(2026, 3, 10);
            var history = new List<Svc.UserStatusHistory>
            {
                new Svc.UserStatusHistory { StatusTypeName = "In", Created = day1.AddHours(22), ChangeEnd = day1.AddHours(26) },
                new Svc.UserStatusHistory { StatusTypeName = "Out", Created = day1.AddHours(26), ChangeEnd = day1.AddHours(32) },
                new Svc.UserStatusHistory { StatusTypeName = "In", Created = day1.AddHours(32), ChangeEnd = day1.AddHours(36.5) },
            };
            // Creating the form needs a display.
            using (var form = new TimeCardForm())
            {
                // The form's controls and state are private, so the test reaches them by
                // reflection and then calls DisplayReportData itself.
                BindingFlags priv = BindingFlags.NonPublic | BindingFlags.Instance;
                Func<string, object> field = name => typeof(TimeCardForm).GetField(name, priv).GetValue(form);
                // Only the In state button is checked, so only the In rows are summed.
                var tools = (UltraToolbarsManager)field("ultraToolbarsManager1");
                ((StateButtonTool)tools.Tools["StatusIn"]).Checked = true;
                ((StateButtonTool)tools.Tools["StatusOut"]).Checked = false;
                ((StateButtonTool)tools.Tools["StatusUnavailable"]).Checked = false;
                var start = (Infragistics.Win.UltraWinSchedule.UltraCalendarCombo)field("ultraCalendarComboStart");
                start.Value = day1;
                ((Infragistics.Win.UltraWinSchedule.UltraCalendarCombo)field("ultraCalendarComboEnd")).Value = day1.AddDays(1);
                // The selected user and history are put straight into the fields DisplayReportData
                // reads, so the report is built without a service call.
                typeof(TimeCardForm).GetField("_SelectedUserStatus", priv).SetValue(form, new Svc.UserStatus { FullName = "Doe, Jane" });
                typeof(TimeCardForm).GetField("_UserStatusHistory", priv).SetValue(form, history);
                typeof(TimeCardForm).GetMethod("DisplayReportData", priv).Invoke(form, null);

                DataTable table = ((DataSet)field("dataSetTimeCard")).Tables[0];
                // The date part uses the current culture's short date format, as the form's
                // ColumnDate does.
                string[] expected = { day1.ToString("d") + " 2:00", day1.AddDays(1).ToString("d") + " 6:30" };
                Assert.Equal(expected, table.Rows.Cast<DataRow>().Select(r => r["ColumnDate"] + " " + r["ColumnDuration"]));

                // With the start date cleared, the report begins on the day of the earliest change.
                start.Value = DBNull.Value;
                // The earliest change starts on the first day at 22:00, so a cleared start date
                // gives the same two rows.
                typeof(TimeCardForm).GetMethod("DisplayReportData", priv).Invoke(form, null);
                Assert.Equal(expected, table.Rows.Cast<DataRow>().Select(r => r["ColumnDate"] + " " + r["ColumnDuration"]));
            }
        }
    }
}

using System;
using DranoTor.BusinessLogic;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;
using static DranoTor.BusinessLogic.SiteConfigConstants;

namespace DranoTor.Watchdog.ServiceWorkers
{
    /// <summary>
    /// Database pruning service manager. Controls time based degradation rules for user
    /// status history. User notes, and user deleted notes
    /// </summary>
    public class DBPruningServiceWorker : IServiceWorker
    {
        private readonly SiteConfigManager _SiteConfigManager = new SiteConfigManager(Globals.UserIdentity);
        private readonly UserManager _UserManager = new UserManager(Globals.UserIdentity);
        private readonly UserStatusHistoryManager _UserStatusHistoryManager = new UserStatusHistoryManager(Globals.UserIdentity);
        private bool _ShuttingDown;

        /// <summary>
        /// The three steps run in this order. Once shutdown starts, the remaining steps are
        /// skipped.
        /// </summary>
        public void Execute()
        {
            PruneUserStatusHistoryRecords();
            if (!_ShuttingDown)
                PruneDeletedNoteRecords();
            if (!_ShuttingDown)
                AutoDeleteOldNotes();
        }

        /// <summary>
        /// Shutdown or stop service operation
        /// </summary>
        public void ShuttingDown()
        {
            _ShuttingDown = true;
        }

        /// <summary>
        /// History pruning work operator
        /// </summary>
        private void PruneUserStatusHistoryRecords()
        {
            // A value of zero or less turns history pruning off. The default is 90 days.
            int historyDaysMax = _SiteConfigManager.GetValue(DBMaintenance.PruneStatusHistoryAfterDays, SiteConfigDefaults.DBMaintenance_RetainStatusHistoryDays);

            if (historyDaysMax > 0)
            {
                // History pruning is enabled, do the work

                var users = _UserManager.GetUsers(true);
                Logger.Information("DBPruningServiceWorker: Pruning user status history older than {0} days ({1} users)", historyDaysMax, users.Count);
                foreach (var user in users)
                {
                    if (_ShuttingDown)
                        break;

                    // Pruning is done one user at a time, so a stop takes effect between users.
                    int numPruned = _UserStatusHistoryManager.DeleteOldUserStatusHistory(user.UserID, historyDaysMax);
                    if (numPruned > 0)
                        Logger.Information("DBPruningServiceWorker: Deleted {0} user status history records for user id {1}", numPruned, user.UserID);
                }
            }
        }

        private void PruneDeletedNoteRecords()
        {
            // A value of zero or less turns this off. The default keeps deleted notes for 30 days.
            int deletedNoteDaysMax = _SiteConfigManager.GetValue(DBMaintenance.PruneDeletedNotesAfterDays, SiteConfigDefaults.DBMaintenance_PruneDeletedNotesAfterDays);
            if (deletedNoteDaysMax > 0)
            {
                // Deleted note pruning is enabled, do the work

                var users = _UserManager.GetUsers(true);
                Logger.Information("DBPruningServiceWorker: Pruning deleted user notes older than {0} days ({1} users)", deletedNoteDaysMax, users.Count);
                foreach (var user in users)
                {
                    if (_ShuttingDown)
                        break;
                    // Note managers run under each user's own identity, not the service identity
                    // used by the other managers.
                    var mgr = new NoteManager(new UserIdentity(user));
                    int numPruned = mgr.PruneDeletedUserNotes(user.UserID, deletedNoteDaysMax);
                    if (numPruned > 0)
                        Logger.Information("DBPruningServiceWorker: Pruned {0} notes belonging to user id {1}", numPruned, user.UserID);
                }
            }
        }

        private void AutoDeleteOldNotes()
        {
            // The default of 0 leaves auto-deletion off unless it is configured.
            int autoDeleteAgeDays = _SiteConfigManager.GetValue(DBMaintenance.AutoDeleteOldNotesAfterDays, SiteConfigDefaults.DBMaintenance_AutoDeleteOldNotesAfterDays);
            // By default, only notes that have been read qualify.
            int autoDeleteNoteDeleteCriteria = _SiteConfigManager.GetValue(DBMaintenance.AutoDeleteReadNotesOnly, (int)NoteAutoDeleteCriterias.NoteHasBeenRead);

            if (autoDeleteAgeDays > 0)
            {
                // Auto deletion of notes is enabled, go workin'...
                DateTime autoDeleteDate = DateTime.Now -  new TimeSpan(autoDeleteAgeDays, 0, 0, 0);
                // The cutoff is the current time minus the full number of days. With 30, anything
                // read before that moment 30 days ago qualifies.
                Logger.Information("DBPruningServiceWorker: Auto-deleting qualified notes older than {0} days", autoDeleteAgeDays);

                var users = _UserManager.GetUsers(true);
                foreach (var user in users)
                {
                    if (_ShuttingDown)
                        break;

                    var mgr = new NoteManager(new UserIdentity(user));
                    var notes = mgr.GetNotesForUser(user.UserID);
                    foreach (var note in notes)
                    {
                        if (_ShuttingDown)
                            break;

                        // If note has been read at least once and deletion criteria dictates that we should only
                        // prune notes that have been read, then perform the processing
                        if ((autoDeleteNoteDeleteCriteria == (int)NoteAutoDeleteCriterias.NoteHasBeenRead) && (note.DateRead == DateTime.MinValue))
                            continue;

                        // Note has been read or deletion is eligibile for all notes regardless if they have been read, process.
                        if ((note.DateRead == DateTime.MinValue ? note.DateSent : note.DateRead) < autoDeleteDate) // note is older than configured max age
                        {
                            // Age is measured from DateRead, or from DateSent for a note that
                            // hasn't been read.
                            Logger.Information("DBPruningServiceWorker: DB pruning service worker is auto-deleting note id {0} (DateRead = {1})",
                                note.NoteID, note.DateRead);
                            mgr.DeleteNote(note);
                        }
                    }
                }
            }
        }
    }
}

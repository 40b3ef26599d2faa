/*
 * Keeps the logged-in user's unread notes from the service behind one shared instance, guarded by
 * DataSyncLock. RefreshDataSync replaces the list, records whether it brought any note not held
 * before, and re-adds a cache entry that expires after RefreshUserNotesSecs. On expiry, Refresh
 * hands off to CacheExpireRefreshData. RefreshDataAsync runs the same reload on a thread-pool
 * thread, between the starting event and the retrieved event.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using DranoTor.WinClient.WebService;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;

namespace DranoTor.WinClient.DataManagers
{
    /// <summary>
    /// The logged-in user's unread notes (service GetUnreadNotesForUser), cached for RefreshUserNotesSecs;
    /// on expiry the list reloads and the retrieval events fire, like the user status list.
    /// </summary>
    public class NotesDataManager : ListDataManager, ICacheItemRefreshAction, ISyncDataConsumer, IAsyncDataConsumer
    {
        private const string _CacheName = "UnreadNoteList";
        private static NotesDataManager _Singleton;
        private List<Note> _UnreadNoteList = new List<Note>();
        private bool _NewUnreadNotesExist;

        public static NotesDataManager GetInstance()
        {
            lock (padlock)
            {
                if (_Singleton == null)
                    _Singleton = new NotesDataManager();
                return _Singleton;
            }
        }

        public List<Note> UnreadNoteList
        {
            get
            {
                // Returns the held list itself, not a copy. Each reload swaps in a new list rather
                // than changing this one.
                lock (DataSyncLock)
                    return _UnreadNoteList;
            }
        }

        /// <summary>True when the last reload brought a note that the list before it did not hold.</summary>
        public bool GetNewUnreadNotesExist()
        {
            lock (DataSyncLock)
                return _NewUnreadNotesExist;
        }

        public void RefreshDataSync(bool UserInitiated)
        {
            List<Note> list = null;
            try
            {
                list = new List<Note>(WebService.GetUnreadNotesForUser(Globals.UserIdentity.User.UserID));
            }
            finally
            {
                lock (DataSyncLock)
                {
                    // A failed fetch leaves list null, so the held list and the new-notes flag
                    // keep their earlier values. The cache entry is still re-added, so a later
                    // expiry tries the fetch again.
                    if (list != null)
                    {
                        _NewUnreadNotesExist = false;
                        // Example: held notes are 1 and 2 and the fetch brings 2 and 3; note 3 is
                        // not found, so the flag becomes true. Had the fetch brought only note 2,
                        // the flag would stay false, because removed notes do not count.
                        foreach (Note n in list)
                            if (_UnreadNoteList.Find(o => o.NoteID == n.NoteID) == null)
                                _NewUnreadNotesExist = true;
                        _UnreadNoteList = list;
                    }
                    _Cache.Add(_CacheName, list, CacheItemPriority.Normal, this,
                        new AbsoluteTime(new TimeSpan(0, 0, UserSettings.GetInstance().RefreshUserNotesSecs)));
                }
            }
        }

        public void RefreshDataAsync(bool UserInitiated)
        {
            FireListRetrieveStartingEvent(UserInitiated);
            ThreadPool.QueueUserWorkItem(delegate
            {
                Exception error = null;
                try
                {
                    RefreshDataSync(UserInitiated);
                }
                catch (Exception ex)
                {
                    error = ex;
                }
                // Any reload error is caught and passed to the retrieved event instead of escaping
                // the pool thread.
                FireListRetrievedEvent(error, false, UserInitiated);
            });
        }

        public void Refresh(string removedKey, object expiredValue, CacheItemRemovedReason removalReason)
        {
            if (removalReason == CacheItemRemovedReason.Expired)
                CacheExpireRefreshData(this, this, removedKey);
        }
    }
}

using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;
using DranoTor.WinClient.WebService;
using System.Diagnostics;

namespace DranoTor.WinClient.DataManagers
{
    /// <summary>
    /// Singleton holding the shared user status list in the Enterprise Library cache. When the
    /// cached list expires, a background refresh is triggered through Refresh below.
    /// </summary>
    public class UserStatusDataManager : ListDataManager, ICacheItemRefreshAction, ISyncDataConsumer, IAsyncDataConsumer
    {
        #region Published Properties

        // Public access to user status list
        private List<UserStatus> _UserStatusList = new List<UserStatus>();
        public List<UserStatus> UserStatusList
        {
            // Each read copies the cached list under the lock, so callers can enumerate a snapshot
            // while refreshes replace the cache entry.
            get
            {
                // Clonedata doesn't work fo custom classes
                lock (DataSyncLock)
                {
                    if (_Cache.Contains(_CacheName))
                    {
                        List<UserStatus> list = (List<UserStatus>)_Cache.GetData(_CacheName);
                        // A null entry, as cached after a failed fetch, leaves the previous copy
                        // in place, so readers keep the last good list.
                        if (list != null)
                            _UserStatusList = new List<UserStatus>(list);
                    }

                    return _UserStatusList;
                }
            }
        }
        #endregion

        #region Private Data

        /// <summary>
        /// Private so the completion handler is subscribed only once, through GetInstance.
        /// </summary>
        private UserStatusDataManager()
        {
            WebService.GetUserStatusesCompleted +=
                new GetUserStatusesCompletedEventHandler(_WebService_GetUserStatusesCompleted);
        }

        static UserStatusDataManager _Singleton;
        const string _CacheName = "UserStatusList";

        #endregion

        #region ISyncDataConsumer Members

        public void RefreshDataSync(bool UserInitiated)
        {
            List<UserStatus> list = null;
            try
            {
                // If the call throws, CacheData still runs with null and restarts the expiration
                // timer, and the exception still reaches the caller.
                list = new List<UserStatus>(WebService.GetUserStatuses());
            }
            finally
            {
                CacheData(list);
            }
        }

        #endregion

        #region IAsyncDataConsumer Members

        public void RefreshDataAsync(bool UserInitiated)
        {
            FireListRetrieveStartingEvent(UserInitiated);
            // UserInitiated is passed inside a new array as the call's user state, so each
            // outstanding call has its own state object, and read back in the completion handler.
            WebService.GetUserStatusesAsync(new object[] { UserInitiated });
        }

        #endregion

        #region Web Service Async Handler

        void _WebService_GetUserStatusesCompleted(object sender, GetUserStatusesCompletedEventArgs e)
        {
            // The cast relies on RefreshDataAsync always passing an array holding a bool as the user state.
            bool UserInitiated = (bool)((object[])e.UserState)[0];

            List<UserStatus> list = null;

            try
            {
                // On an ASMX async call, reading Result throws when the call failed or was
                // cancelled, so the list stays null and the error is traced.
                list = new List<UserStatus>(e.Result);
            }
            catch (Exception exc)
            {
                Trace.TraceError(exc.Message);
            }
            finally
            {
                // The completed event fires whether or not the call succeeded. Listeners get the
                // error and cancel flags from the event args.
                CacheData(list);

                // Tell everyone we are done
                FireListRetrievedEvent(e.Error, e.Cancelled, UserInitiated);
            }
        }

        #endregion

        /// <summary>
        /// The expiration is absolute and given in seconds. For example, RefreshUserStatusSecs = 60
        /// expires the entry 60 seconds after this Add, whether or not it is read.
        /// </summary>
        private void CacheData(List<UserStatus> list)
        {
            // Get the expiration timeout
            int expiration = UserSettings.GetInstance().RefreshUserStatusSecs;

            // Add the user status list to the cache
            lock (DataSyncLock)
                this._Cache.Add(UserStatusDataManager._CacheName, list, CacheItemPriority.Normal,
                    this, new AbsoluteTime(new TimeSpan(0, 0, expiration)));
        }

        #region Singleton Data Manager Accessor

        /// <summary>
        /// The lock on padlock stops two threads from each creating an instance.
        /// </summary>
        public static UserStatusDataManager GetInstance()
        {
            lock (padlock)
            {
                if (_Singleton == null)
                {
                    _Singleton = new UserStatusDataManager();
                }
                return _Singleton;
            }
        }

        #endregion // Singlteon Data Manager Accessor

        #region ICacheItemRefreshAction Members

        /// <summary>
        /// Get a user status by user id
        /// </summary>
        public UserStatus GetUserStatus(Int32 UserID)
        {
            lock (DataSyncLock)
            {
                foreach (UserStatus st in this.UserStatusList)
                    if (st.UserID == UserID)
                        return st;
                return null;
            }
        }

        // Expiration cache callback to trigger a background list refresh
        public void Refresh(string removedKey, object expiredValue, CacheItemRemovedReason removalReason)
        {
            // Only a timed expiry triggers a refresh. A removal or a replacement by a later Add
            // does not.
            if (removalReason == CacheItemRemovedReason.Expired)
                CacheExpireRefreshData(this, this, removedKey);
        }

        #endregion

        /// <summary>
        /// Returns users with any department equal to DeptID.
        /// </summary>
        public List<UserStatus> GetByDept(int DeptID)
        {
            lock (DataSyncLock)
            {
                List<UserStatus> list = new List<UserStatus>();

                foreach (UserStatus user in this.UserStatusList)
                    // A user may have multiple depts, so check them all
                    // for a match
                    foreach (Int32 i in user.Depts)
                        if (i == DeptID)
                        {
                            // Add the user, break, go to next
                            list.Add(user);
                            // The break keeps a user whose departments repeat DeptID from being
                            // added twice.
                            break;
                        }

                return list;
            }
        }
    }
}

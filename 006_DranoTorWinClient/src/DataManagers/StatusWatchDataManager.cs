using System;
using System.Collections.Generic;
using DranoTor.WinClient.WebService;
using DranoTor.WinClient.Controllers;

namespace DranoTor.WinClient.DataManagers
{
    /// <summary>
    /// Holds the logged-in user's status watches. It compares the user status list before and after
    /// each async refresh and raises UserStatusWatchChange when a watched colleague moves into a
    /// watched status type.
    /// </summary>
    public class StatusWatchDataManager : ListDataManager, ISyncDataConsumer
    {

        #region Published Data 

        // Public access to user status watch list for the logged-in user
        private List<StatusWatch> _StatusWatchList = new List<StatusWatch>();
        public List<StatusWatch> StatusWatchList
        {
            get
            {
                // The lock only guards reading the field. Callers get the live list, which
                // RefreshDataSync replaces rather than changes.
                lock (base.DataSyncLock)
                    return _StatusWatchList;
            }
        }

        #endregion

        #region Private Data

        private List<UserStatus> _UserStatusList;

        #endregion // Private Data

        #region Constructor & Singleton Instance Accessor Method

        /// <summary>
        /// Both handlers hook the shared UserStatusDataManager. The snapshot taken when a retrieval
        /// starts is compared with the list read when it completes.
        /// </summary>
        private StatusWatchDataManager()
        {
            UserStatusDataManager.GetInstance().AsyncListRetrievalStarting +=
                new AsyncListRetrievalStartingEventHandler(UserStatusDataManager_AsyncListRetrievalStarting);

            UserStatusDataManager.GetInstance().AsyncListRetrievalCompleted +=
                new AsyncListRetrievalCompletedEventHandler(UserStatusDataManager_AsyncListRetrievalCompleted);
        }

        static StatusWatchDataManager _Singleton;

        public static StatusWatchDataManager GetInstance()
        {
            lock (padlock)
            {
                if (_Singleton == null)
                {
                    _Singleton = new StatusWatchDataManager();
                }
                return _Singleton;
            }
        }

        #endregion // Constructor & Singleton Data Manager Instance Accessor Method

        #region Event Handlers

        private void UserStatusDataManager_AsyncListRetrievalStarting(object sender, AsyncListRetrievalStartingEventArgs e)
        {
            // Grab a copy of the status list UI Data Manager's current status list
            _UserStatusList = UserStatusDataManager.GetInstance().UserStatusList;
        }

        /// <summary>
        /// Linear search by user ID. Returns null when the ID is not in the list.
        /// </summary>
        private static UserStatus FindUserStatusInList(List<UserStatus> list, Int32 UserID)
        {
            foreach (UserStatus st in list)
                if (st.UserID == UserID)
                    return st;
            return null;
        }

        public class UserStatusWatchChangeEventArgs
        {
            private readonly Int32 _UserID = -1;
            private readonly Int32 _StatusID = -1;
            private readonly String _StatusTypeName = String.Empty;
            private readonly String _StatusName = String.Empty;
            private readonly String _FullName = String.Empty;
            /// <summary>
            /// Set when the args object is built, so the time is the detection time on this client,
            /// not when the status changed on the server.
            /// </summary>
            private readonly DateTime _ChangedWhen = DateTime.Now;
            private readonly String _PreviousStatusName = String.Empty;

            public Int32 UserID
            {
                get { return _UserID; }
            }
            public Int32 StatusID
            {
                get { return _StatusID; }
            }
            public String StatusTypeName
            {
                get { return _StatusTypeName; }
            }
            public String StatusName
            {
                get { return _StatusName; }
            }
            public String FullName
            {
                get { return _FullName; }
            }
            public DateTime ChangedWhen
            {
                get { return _ChangedWhen; }
            }
            public String PreviousStatusName
            {
                get { return _PreviousStatusName; }
            }

            public UserStatusWatchChangeEventArgs(Int32 UserID, Int32 StatusID, String StatusTypeName,
                String StatusName, String PreviousStatusName, String FullName)
            {
                _UserID = UserID;
                _StatusID = StatusID;
                _StatusTypeName = StatusTypeName;
                _StatusName = StatusName;
                _PreviousStatusName = PreviousStatusName;
                _FullName = FullName;
            }
        }

        public delegate void UserStatusWatchChangeEvent(object sender, UserStatusWatchChangeEventArgs e);

        /// <summary>
        /// Fired whenever a user status is detected as changing, if the user
        /// is on a user status watch list
        /// </summary>
        public event UserStatusWatchChangeEvent UserStatusWatchChange;

        /// <summary>
        /// On completion of UserStatusList asynchronous refresh, we check each status record
        /// againt the existing one we retrieved in UserStatusDataManager_AsyncListRetrievalStarting, 
        /// for the record in the UI Data Manager. If they differ in a way that triggers user status
        /// watch alerting, we notify the UI that a user has changed status.
        /// </summary>
        private void UserStatusDataManager_AsyncListRetrievalCompleted(object sender, AsyncListRetrievalCompletedEventArgs e)
        {
            // The UserStatusList being used in the current watch list refresh
            if (_UserStatusList == null)
                return;

            // whoops, no watch list defined, nothing to do, bail out
            if (this.StatusWatchList.Count == 0)
            {
                System.Diagnostics.Trace.TraceInformation(
                    "Status watch data manager indicates no status watches defined");
                return;
            }

            // Async oper cancelled, don't need to do anything further
            if (e.Cancelled)
            {
                System.Diagnostics.Trace.TraceInformation(
                    "Status watch data manager async operation cancelled");
                return;
            }

            // The new UserStatusDataManager UserStatusList is the one 
            // obtained on the completion of the async refresh
            List<UserStatus> NewUserStatusList =
                new List<UserStatus>(UserStatusDataManager.GetInstance().UserStatusList);

            // The changed user list
            List<UserStatusWatchChangeEventArgs> Changed = new List<UserStatusWatchChangeEventArgs>();

            // Lock and process the lists, detecting any watch model that
            // has changed
            lock (this.DataSyncLock)
            {
                // For each status watch, determine if the user in question
                // has changed status
                foreach (StatusWatch sw in StatusWatchList)
                {
                    // No watch conditions are set for the watch, bail
                    if (!(sw.ObserveIn || sw.ObserveOut || sw.ObserveUnavailable))
                        continue;

                    // Find the watch subject as exists in the old status list
                    UserStatus usOld = FindUserStatusInList(_UserStatusList, sw.SubjectUserID);

                    // User not found for some reason, immediately bail out,
                    // no error, this is a background process
                    if (usOld == null)
                        continue;

                    // Find the watch subject as exists in the new status list
                    UserStatus usNew = FindUserStatusInList(NewUserStatusList,
                        sw.SubjectUserID);

                    // User not found for some reason, immediately bail out,
                    // no error, this is a background process
                    if (usNew == null)
                        continue;


                    // Ignore idle cases if ObserveIgnoreIdle is set
                    // true = idle, false = not idle
                    if (sw.ObserveIgnoreIdle && (usOld.UserIdle || usNew.UserIdle))
                        continue;

                    // Test both lists for different UserStatusID values 
                    // Inequality indicates status change (or idle change)
                    if (usOld.StatusID == usNew.StatusID)
                        continue;

                    // Status ID's don't match, so the user status has probably
                    // changed, but only if there was not a status configuration change

                    // Determine if user status watch delta test
                    // Test indicates watch conditions on this user met
                    // Check for match up in usOld & NewOld matches this user's watches
                    // "bool in || out ||unavail" and trigger event if true
                    if ((usNew.StatusTypeName == UserStatusController.BuiltInStatus.In.ToString() && sw.ObserveIn) ||
                        usNew.StatusTypeName == UserStatusController.BuiltInStatus.Out.ToString() && sw.ObserveOut ||
                        usNew.StatusTypeName == UserStatusController.BuiltInStatus.Unavailable.ToString() && sw.ObserveUnavailable)
                    {
                        // PreviousStatusName comes from the snapshot, so the alert shows both the
                        // old and the new status name.
                        Changed.Add(new UserStatusWatchChangeEventArgs(usNew.UserID,
                           usNew.StatusID, usNew.StatusTypeName, usNew.StatusName, usOld.StatusName, usNew.FullName));
                    }     
                }
            }

            // Raise the UI event indicating a user status watch has fired
            UserStatusWatchChangeEvent ev = this.UserStatusWatchChange;
            if (ev != null)
                foreach (UserStatusWatchChangeEventArgs c in Changed)
                    ev(this, c);

        }

        #endregion

        #region ISyncDataConsumer Members

        /// <summary>
        /// Requires a logged-in identity. The web call runs outside the lock, and only the
        /// reference swap is locked, so readers see either the whole old list or the whole new one.
        /// </summary>
        public void RefreshDataSync(bool UserInitiated)
        {
            List<StatusWatch> newlist = new List<StatusWatch>(WebService.GetStatusWatchByObserver(Globals.UserIdentity.User.UserID));

            lock (DataSyncLock)
            {
                _StatusWatchList = newlist;                    
            }
        }


        #endregion
    }
}

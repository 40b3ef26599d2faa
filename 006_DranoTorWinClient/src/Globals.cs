/*
 * Holds the signed-in user's identity and status as process-wide values guarded by one lock
 * object.
 */
using DranoTor.WinClient.WebService;
using DranoTor.WinClient.DataManagers;

namespace DranoTor.WinClient
{
    public static class Globals
    {
        private static readonly object padlock = new object();

        private static UserIdentity _UserIdentity;
        public static UserIdentity UserIdentity
        {
            get
            {
                UserIdentity id;

                lock (padlock)
                {
                    id = _UserIdentity;
                }

                return id;
            }
            set
            {
                lock (padlock)
                {
                    _UserIdentity = value;
                }
            }
        }


        private static UserStatus _UserStatus;
        /// <summary>
        /// Each read asks UserStatusDataManager for the current user's status and keeps the last
        /// non-null result, so a miss returns the previous status; UserIdentity must be set first
        /// or reading its User throws, and the nested lock in that getter works because Monitor
        /// locks are reentrant on one thread.
        /// </summary>
        public static UserStatus UserStatus
        {
            get
            {
                UserStatus us;

                lock (padlock)
                {
                    // always check cache for newer status.
                    us = UserStatusDataManager.GetInstance().GetUserStatus(UserIdentity.User.UserID);
                    if (us != null)
                    {
                        _UserStatus = us;
                    }
                    us = _UserStatus;
                }

                return us;
            }
            set
            {
                lock (padlock)
                {
                    // Null is ignored, so the status cannot be cleared once set.
                    if (value != null)
                    {
                        _UserStatus = value;
                    }
                }
            }
        }

    }
}

using System;
using System.Collections.Generic;
using DranoTor.WinClient.WebService;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using System.Windows.Forms;

namespace DranoTor.WinClient.DataManagers
{
    /// <summary>
    /// Represents a data class used to obtain public status values.
    /// </summary>
    /// <remarks>
    /// If there were a huge number of entries here, then we could
    /// implement this differently.  Depending on whether we use the Caching Block
    /// with an appropriate expiration period, the overhead may not be that big of a deal,
    /// since this data changes infrequently.  Then again, allowing the admin
    /// to specify new comments and statuses on the fly sort of defeats the point.
    /// </remarks>
    public class StatusTypesDataManager : ListDataManager, ISyncDataConsumer
    {
        #region Private Fields
        /// <summary>
        /// Cache key for this list. It differs from the comments key, so the two entries stay apart
        /// if both managers share a cache.
        /// </summary>
        private const string _CacheName = "StatusTypesList";
        private static StatusTypesDataManager _Singleton = null;
        #endregion //Private Fields

        #region Constructors
        public static StatusTypesDataManager GetInstance()
        {
            // Locking on padlock means concurrent first calls still create only one instance.
            lock (padlock)
            {
                if (_Singleton == null)
                    _Singleton = new StatusTypesDataManager();
                return _Singleton;
            }
        }
        #endregion //Constructors

    
        #region Public Methods
        /// <summary>
        /// Returns a list of StatusTypes that are currently defined.
        /// </summary>
        public List<StatusType> StatusTypeList
        {
            get
            {
                lock (DataSyncLock)
                {
                    // A missing or null entry leaves the last copy as it is. After a failed
                    // refresh the previous types are returned, and before any load an empty list
                    // is returned.
                    if (_Cache.Contains(_CacheName))
                    {
                        List<StatusType> statusTypes = (List<StatusType>)_Cache.GetData(_CacheName);
                        if (statusTypes != null)
                            _StatusTypeList = new List<StatusType>(statusTypes);
                    }
                    return _StatusTypeList;
                }
            }
        }
        List<StatusType> _StatusTypeList = new List<StatusType>();

        public void RefreshDataSync(bool UserInitiated)
        {
            List<StatusType> statusTypeList = null;
            try
            {
                // If this call throws, the finally block still caches null, and the exception then
                // reaches the caller.
                statusTypeList = new List<StatusType>(WebService.GetStatusTypes());
            }
            finally
            {
                lock (DataSyncLock)
                {
                    _Cache.Add(_CacheName, statusTypeList);
                }
            }
        }

        public StatusType FindByName(string StatusTypeName)
        {
            lock (DataSyncLock)
            {
                // The getter takes DataSyncLock again, which is allowed because C# locks are
                // reentrant. The match is case-sensitive and the first one wins, so a later entry
                // with a duplicate name is never returned.
                foreach (StatusType st in StatusTypeList)
                {
                    if (st.Name == StatusTypeName)
                        return st;
                }
                return null;
            }
        }
        #endregion

    }
}

using System.Collections.Generic;
using DranoTor.WinClient.WebService;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;

namespace DranoTor.WinClient.DataManagers
{
    /// <summary>
    /// An implementation of ListDataManager to handle datagrid functionality for Depts.
    /// </summary>
    public class DeptDataManager : ListDataManager, ICacheItemRefreshAction, ISyncDataConsumer
    {
        #region Singleton
        private const string _CacheName = "DeptList";
        private static DeptDataManager _Singleton;
        public static DeptDataManager GetInstance()
        {
            // The null check runs under the lock, so concurrent first calls still create only one
            // instance.
            lock (padlock) //this is specifically for the singleton pattern
            {
                if (_Singleton == null)
                {
                    _Singleton = new DeptDataManager();
                }
                return _Singleton;
            }
        }
        #endregion

        #region Fields
        private List<Dept> _DeptList = new List<Dept>();
        #endregion

        #region Properties
        public List<Dept> DeptList
        {
            get
            {
                // Same lock as CacheData, so a read never sees a half-finished cache update.
                lock (DataSyncLock)
                {
                    if (_Cache.Contains(_CacheName))
                    {
                        List<Dept> data = (List<Dept>)_Cache.GetData(_CacheName);   

                        // A null cached value leaves the previous list in place.
                        if (data != null)
                        {
                            // Callers get a copy of the list, so adding or removing items never
                            // changes the cached list.
                            _DeptList = new List<Dept>(data);
                        }
                    }
                    return _DeptList;
                }
            }
        }
        #endregion

        #region Methods
        private void CacheData(List<Dept> list)
        {
            lock (DataSyncLock)
            {
                // NotRemovable keeps scavenging from evicting the list, so only the
                // SemiStaticRefreshMins timeout ends it; passing this makes Refresh run then.
                _Cache.Add(_CacheName, list, CacheItemPriority.NotRemovable, this, new AbsoluteTime(new System.TimeSpan(0, SemiStaticRefreshMins, 0)));
            }
        }

        /// <summary>
        /// Gets the updated list from the related Depts webservice, caches and sets it
        /// </summary>
        public void RefreshDataSync(bool UserInitiated)
        {
            List<Dept> list = null;

            try
            {
                list = new List<Dept>(this.WebService.GetDepts());

                //add on "Everyone"
                Dept everyone = new Dept();

                everyone.Name = "Everyone";
                everyone.DeptID = -1;
                everyone.Description = "All DranoTor users";
                everyone.Notes = "Every user, regardless of department";

                // Index 0 keeps "Everyone" (DeptID -1) first, ahead of the service's departments.
                list.Insert(0, everyone);
            }
            finally
            {
                // Runs even when GetDepts throws; list is still null then, and the exception still
                // reaches the caller.
                CacheData(list);
            }
        }

        /// <summary>
        /// Handler that re-sources the data if the cache has expired due solely to time.
        /// </summary>
        public void Refresh(string removedKey, object expiredValue, CacheItemRemovedReason removalReason)
        {
            // Only time expiry reloads; other removal reasons do not.
            if (removalReason == CacheItemRemovedReason.Expired) //if the time limit for this object has been reached
            {
                this.CacheExpireRefreshData(this, this, removedKey);
            }
        }
        #endregion
    }
}

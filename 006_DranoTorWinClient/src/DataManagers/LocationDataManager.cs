/*
 * Keeps the location list in the shared cache for SemiStaticRefreshMins minutes and serves it
 * through one shared instance. RefreshDataSync fetches the list from the service, puts the
 * all-locations entry first, and stores the result. When the entry expires, Refresh passes the
 * removal on to CacheExpireRefreshData.
 */
using System;
using System.Collections.Generic;
using DranoTor.WinClient.WebService;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;

namespace DranoTor.WinClient.DataManagers
{
    /// <summary>
    /// The cached location list (service GetLocations), headed by an "&lt;All Locations&gt;" entry with ID -1,
    /// the location filter's "no filter" value.
    /// </summary>
    public class LocationDataManager : ListDataManager, ICacheItemRefreshAction, ISyncDataConsumer
    {
        private const string _CacheName = "LocationList";
        private static LocationDataManager _Singleton;
        private List<Location> _LocationList = new List<Location>();

        public static LocationDataManager GetInstance()
        {
            lock (padlock)
            {
                if (_Singleton == null)
                    _Singleton = new LocationDataManager();
                return _Singleton;
            }
        }

        public List<Location> LocationList
        {
            get
            {
                lock (DataSyncLock)
                {
                    // Each read replaces the held list with a copy of the cached one, so a caller
                    // that changes the returned list leaves the cache unchanged. When the entry is
                    // absent or null, the last list read is returned.
                    if (_Cache.Contains(_CacheName))
                    {
                        List<Location> data = (List<Location>)_Cache.GetData(_CacheName);
                        if (data != null)
                            _LocationList = new List<Location>(data);
                    }
                    return _LocationList;
                }
            }
        }

        public void RefreshDataSync(bool UserInitiated)
        {
            List<Location> list = null;
            try
            {
                list = new List<Location>(WebService.GetLocations());
                Location all = new Location();
                all.LocationID = -1;
                all.Name = "<All Locations>";
                list.Insert(0, all);
            }
            finally
            {
                // The finally block stores the result even when the service call throws. In that
                // case list is null, so the cache holds null and readers keep the previous list.
                lock (DataSyncLock)
                    _Cache.Add(_CacheName, list, CacheItemPriority.NotRemovable, this,
                        new AbsoluteTime(new TimeSpan(0, SemiStaticRefreshMins, 0)));
            }
        }

        public void Refresh(string removedKey, object expiredValue, CacheItemRemovedReason removalReason)
        {
            // Only expiry starts a reload; an entry removed for any other reason stays gone.
            if (removalReason == CacheItemRemovedReason.Expired)
                CacheExpireRefreshData(this, this, removedKey);
        }
    }
}

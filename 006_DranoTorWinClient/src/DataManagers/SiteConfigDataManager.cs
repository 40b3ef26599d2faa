/*
 * Keeps site configuration name/value pairs from the web service in an Enterprise Library cache
 * entry and a lookup dictionary, both guarded by DataSyncLock. RefreshDataSync fetches the list
 * and passes it to CacheData, which caches it with an absolute expiry and rebuilds the dictionary.
 * When the entry expires, the cache calls Refresh, which asks the base class to reload. Callers
 * read single values through GetSiteConfigValue.
 */
using System;
using System.Collections.Generic;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;
using DranoTor.Common;
using DranoTor.WinClient.WebService;

namespace DranoTor.WinClient.DataManagers
{
    public class SiteConfigDataManager : ListDataManager, ICacheItemRefreshAction, ISyncDataConsumer
    {
        private const string _CacheName = "SiteConfigList";

        /// <summary>
        /// Name-to-value lookup rebuilt from each cached list, read and written only under
        /// DataSyncLock.
        /// </summary>
        private readonly Dictionary<string, string> _SiteConfigMap = new Dictionary<string, string>();

        #region Singleton

        private static SiteConfigDataManager _Singleton;

        /// <summary>
        /// Locking padlock keeps concurrent first calls from each constructing an instance.
        /// </summary>
        public static SiteConfigDataManager GetInstance()
        {
            lock (padlock)
            {
                if (_Singleton == null)
                {
                    _Singleton = new SiteConfigDataManager();
                }
                return _Singleton;
            }
        }

        public SiteConfigDataManager()
            : base()
        {
        }

        #endregion Singleton

        #region Public methods

        /// <summary>
        /// An unknown name yields string.Empty, the same result as a name stored with an empty
        /// value.
        /// </summary>
        public string GetSiteConfigValue(string Name)
        {
            lock (DataSyncLock)
            {
                if (!_SiteConfigMap.ContainsKey(Name))
                {
                    return string.Empty;
                }

                return _SiteConfigMap[Name];
            }
        }

        #endregion Public methods

        #region Helpers

        /// <summary>
        /// The entry expires SemiStaticRefreshMins minutes after adding (e.g. 30 gives 30 minutes),
        /// and NotRemovable stops the cache from scavenging it earlier; a null list is still cached
        /// while the dictionary keeps its previous values.
        /// </summary>
        private void CacheData(List<SiteConfig> list)
        {
            lock (DataSyncLock)
            {
                //note- this will overwrite if empty list passed in!
                _Cache.Add(_CacheName, list,
                    CacheItemPriority.NotRemovable, this, new AbsoluteTime(new TimeSpan(0, SemiStaticRefreshMins, 0)));

                if (list != null)
                {
                    MapNameValuePairs(list);
                }
            }
        }

        private void MapNameValuePairs(List<SiteConfig> list)
        {
            // Clearing first drops names missing from the new list; names must be unique, since
            // Dictionary.Add throws on a repeat.
            _SiteConfigMap.Clear();

            foreach (SiteConfig sc in list)
            {
                _SiteConfigMap.Add(sc.Name, sc.Value);
            }
        }


        #endregion Helpers

        #region ICacheItemRefreshAction Members

        public void Refresh(string removedKey, object expiredValue, CacheItemRemovedReason removalReason)
        {
            // Only expiry triggers a reload; removal for any other reason leaves the entry gone
            // until the next sync.
            if (removalReason == CacheItemRemovedReason.Expired)
            {
                CacheExpireRefreshData(this, this, removedKey);
            }
        }

        #endregion

        #region ISyncDataConsumer Members

        public void RefreshDataSync(bool UserInitiated)
        {
            List<SiteConfig> list = null;

            // If the web service call throws, the finally block still caches null and keeps the
            // old map, and the exception reaches the caller.
            try
            {
                list = new List<SiteConfig>(WebService.GetSiteConfigMap());
            }
            finally
            {
                CacheData(list);
            }
        }

        #endregion

    }
}

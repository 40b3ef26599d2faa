// Stand-in for the Enterprise Library caching block, written from the calls of the desktop client's (006)
// data managers: one in-memory cache per process, items with an optional absolute expiry, and a refresh
// callback that a timer raises on a worker thread when an item expires.
using System;
using System.Collections.Generic;
using System.Threading;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;

namespace Microsoft.Practices.EnterpriseLibrary.Caching
{
    public enum CacheItemPriority
    {
        None = 0,
        Low = 1,
        Normal = 2,
        High = 3,
        NotRemovable = 4
    }

    public enum CacheItemRemovedReason
    {
        Expired = 0,
        Removed = 1,
        Scavenged = 2,
        Unknown = 9999
    }

    /// <summary>Called when an item leaves the cache (expired, replaced or removed).</summary>
    public interface ICacheItemRefreshAction
    {
        void Refresh(string removedKey, object expiredValue, CacheItemRemovedReason removalReason);
    }

    /// <summary>Hands out the one default cache manager of the process.</summary>
    public static class CacheFactory
    {
        private static readonly object _Lock = new object();
        private static CacheManager _Default;

        public static CacheManager GetCacheManager()
        {
            lock (_Lock)
            {
                if (_Default == null)
                    _Default = new CacheManager();
                return _Default;
            }
        }
    }

    public class CacheManager
    {
        private class Entry
        {
            public object Value;
            public CacheItemPriority Priority;
            public ICacheItemRefreshAction RefreshAction;
            public ICacheItemExpiration[] Expirations;
        }

        /// <summary>How often the timer looks for expired items.</summary>
        private static readonly TimeSpan ScanInterval = TimeSpan.FromSeconds(1);

        private readonly object _Lock = new object();
        private readonly Dictionary<string, Entry> _Items = new Dictionary<string, Entry>();
        private readonly Timer _ExpiryTimer;

        internal CacheManager()
        {
            _ExpiryTimer = new Timer(ScanForExpired, null, ScanInterval, ScanInterval);
        }

        public void Add(string key, object value)
        {
            Add(key, value, CacheItemPriority.Normal, null);
        }

        /// <summary>Adds or replaces an item; a replaced item's refresh action is told with reason Removed.</summary>
        public void Add(string key, object value, CacheItemPriority scavengingPriority,
            ICacheItemRefreshAction refreshAction, params ICacheItemExpiration[] expirations)
        {
            if (key == null)
                throw new ArgumentNullException("key");
            Entry old;
            Entry entry = new Entry
            {
                Value = value,
                Priority = scavengingPriority,
                RefreshAction = refreshAction,
                Expirations = expirations ?? new ICacheItemExpiration[0]
            };
            DateTime now = DateTime.Now;
            foreach (ICacheItemExpiration exp in entry.Expirations)
                if (exp != null)
                    exp.Initialize(now);
            lock (_Lock)
            {
                _Items.TryGetValue(key, out old);
                _Items[key] = entry;
            }
            if (old != null)
                Notify(key, old, CacheItemRemovedReason.Removed);
        }

        public bool Contains(string key)
        {
            lock (_Lock)
                return _Items.ContainsKey(key);
        }

        public object GetData(string key)
        {
            lock (_Lock)
            {
                Entry e;
                return _Items.TryGetValue(key, out e) ? e.Value : null;
            }
        }

        /// <summary>Empties the cache. No refresh actions run.</summary>
        public void Flush()
        {
            lock (_Lock)
                _Items.Clear();
        }

        private void ScanForExpired(object state)
        {
            List<KeyValuePair<string, Entry>> expired = new List<KeyValuePair<string, Entry>>();
            DateTime now = DateTime.Now;
            lock (_Lock)
            {
                foreach (KeyValuePair<string, Entry> pair in _Items)
                    foreach (ICacheItemExpiration exp in pair.Value.Expirations)
                        if (exp != null && exp.HasExpired(now))
                        {
                            expired.Add(pair);
                            break;
                        }
                foreach (KeyValuePair<string, Entry> pair in expired)
                    _Items.Remove(pair.Key);
            }
            // The timer thread is a worker thread: the refresh actions run here, outside the cache's lock.
            foreach (KeyValuePair<string, Entry> pair in expired)
                Notify(pair.Key, pair.Value, CacheItemRemovedReason.Expired);
        }

        private static void Notify(string key, Entry entry, CacheItemRemovedReason reason)
        {
            if (entry.RefreshAction == null)
                return;
            try
            {
                entry.RefreshAction.Refresh(key, entry.Value, reason);
            }
            catch (Exception ex)
            {
                System.Diagnostics.Trace.TraceError("Cache refresh action for \"{0}\" failed: {1}", key, ex);
            }
        }
    }
}

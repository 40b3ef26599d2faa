using System;
using System.Collections.Generic;
using System.Diagnostics;
using DranoTor.WinClient.WebService;
using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;

namespace DranoTor.WinClient.DataManagers
{
    /// <summary>
    /// Represents a data class used to obtain public comments.
    /// </summary>
    /// <remarks>
    /// If there were a huge number of entries here, then we could
    /// implement this differently.  Given the assumption that there
    /// will only be a few public comments, then the current use of
    /// the Caching Block with an appropriate expiration period
    /// may not be that big of a deal, since this data changes infrequently.
    /// Then again, allowing the admin to specify new comments and statuses 
    /// on the fly sort of defeats the point.
    /// </remarks>
    public class CommentDataManager : ListDataManager, ICacheItemRefreshAction, ISyncDataConsumer
    {
        #region Private Fields
        private const string _CacheName = "StatuCommentsList";
        private static CommentDataManager _Singleton = null;
        #endregion //Private Fields

        #region Constructors
        public static CommentDataManager GetInstance()
        {
            lock (padlock)
            {
                if (_Singleton == null)
                    _Singleton = new CommentDataManager();
                return _Singleton;
            }
        }
        #endregion //Constructors

        
        #region Public Methods
        /// <summary>
        /// Returns a list of Comments that are currently defined.
        /// </summary>
        public List<Comment> CommentList
        {
            get
            {
                lock (DataSyncLock)
                {
                    // A missing or null entry keeps the last copy, so callers get the previous
                    // comments or an empty list.
                    if (_Cache.Contains(_CacheName))
                    {
                        List<Comment> commentList = (List<Comment>)_Cache.GetData(_CacheName);
                        if (commentList != null)
                            _CommentList = new List<Comment>(commentList);
                    }
                    return _CommentList;
                }
            }
        }
        List<Comment> _CommentList = new List<Comment>();

        public void RefreshDataSync(bool UserInitiated)
        {
            List<Comment> commentList = null;
            try
            {
                // If this call throws, null is still cached with the same expiry and refresh
                // action. Another reload is then tried on the next expiry, and the exception still
                // reaches the caller.
                commentList = new List<Comment>(WebService.GetPublicComments());
            }
            finally
            {
                lock (DataSyncLock)
                {
                    // The entry expires SemiStaticRefreshMins minutes after it is added. For
                    // example, 15 gives TimeSpan(0, 15, 0). Passing this makes Refresh run when
                    // the entry is removed.
                    _Cache.Add(_CacheName, commentList,
                        CacheItemPriority.Normal,
                        this,
                        new AbsoluteTime(new TimeSpan(0, SemiStaticRefreshMins, 0)));
                }
            }
        }
        #endregion

    
        #region ICacheItemRefreshAction members
        public void Refresh(string removedKey, object expiredValue,
            CacheItemRemovedReason removalReason)
        {
            // Only expiry triggers a reload. Entries removed for any other reason stay gone until
            // RefreshDataSync is called again.
            if (removalReason == CacheItemRemovedReason.Expired)
            {
                Trace.TraceInformation("Comment data manager cache item \"{0}\" has expired and will be refreshed",
                    removedKey);
                // Failures are logged and not rethrown, so they never escape the cache callback.
                // The finally block in RefreshDataSync has already scheduled the next attempt.
                try
                {
                    RefreshDataSync(false);
                }
                catch (Exception ex)
                {
                    Trace.TraceWarning("Failed to refresh comment data cache: {0}", ex.Message);
                }
            }
        }
        #endregion
    }
}

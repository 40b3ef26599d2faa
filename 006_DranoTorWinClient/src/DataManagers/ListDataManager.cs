/*
 * Base for list managers that load data from a web service proxy, keep it in the Enterprise
 * Library cache, and tell listeners when a load starts and ends. Subclasses raise the starting
 * event, call the shared proxy, then raise the completed event with any error or cancellation.
 * When a cached item expires, CacheExpireRefreshData cancels pending async calls, has the consumer
 * reload synchronously, then reports the outcome. The static padlock is shared by every subclass,
 * while each instance has its own DataSyncLock guarding its cached data.
 */
using System;

using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;

using DranoTor.WinClient.WebService;

namespace DranoTor.WinClient.DataManagers
{
  public abstract class ListDataManager
  {

    /// <summary>
    /// Static, so one lock object is shared by all derived managers; StatusDataManager uses it to
    /// guard singleton creation.
    /// </summary>
    protected static readonly object padlock = new object();

    #region Public Delegates
    public delegate void AsyncListRetrievalCompletedEventHandler(object sender, AsyncListRetrievalCompletedEventArgs e);
    public delegate void AsyncListRetrievalStartingEventHandler(object sender, AsyncListRetrievalStartingEventArgs e);
    #endregion

    #region Public Events
    public event AsyncListRetrievalCompletedEventHandler AsyncListRetrievalCompleted;
    public event AsyncListRetrievalStartingEventHandler AsyncListRetrievalStarting;
    #endregion

    #region Public EventArgs
    public class AsyncListRetrievalStartingEventArgs
    {
      private bool _UserInitiated = false;
      public bool UserInitiated
      {
        get { return _UserInitiated; }
      }

      public AsyncListRetrievalStartingEventArgs(bool UserInitiated)
      {
        _UserInitiated = UserInitiated;
      }
    }

    public class AsyncListRetrievalCompletedEventArgs
    {
      private Exception _Error;
      public Exception Error
      {
        get { return _Error; }
      }

      private bool _Cancelled = false;
      public bool Cancelled
      {
        get { return _Cancelled; }
      }

      private bool _UserInitiated = false;
      public bool UserInitiated
      {
        get { return _UserInitiated; }
      }

      public AsyncListRetrievalCompletedEventArgs(Exception Error, bool Cancelled, bool UserInitiated)
      {
        _Error = Error;
        _Cancelled = Cancelled;
        _UserInitiated = UserInitiated;
      }
    }
    #endregion

    //Caching
    public CacheManager _Cache
    {
      // Asks CacheFactory for the default cache manager on each access, so every manager and
      // FlushApplicationDataCache work on the same cache.
      get { return CacheFactory.GetCacheManager(); }
    }

    protected int SemiStaticRefreshMins
    {
      // Read from the user settings on each access, so a changed setting applies to the next cache
      // entry added; the value is in minutes.
      get { return UserSettings.GetInstance().RefreshSemiStaticCacheMins; }
    }

    protected ListDataManager()
    {
    }

    #region Protected Methods
    protected void FireListRetrieveStartingEvent(bool UserInitiated)
    {
      if (AsyncListRetrievalStarting != null)
      {
        AsyncListRetrievalStarting(this, new AsyncListRetrievalStartingEventArgs(UserInitiated));
      }
    }

    protected void FireListRetrievedEvent(Exception Error, bool Cancelled, bool UserInitiated) 
    {
      if (AsyncListRetrievalCompleted != null)
      {
        AsyncListRetrievalCompleted(this, new AsyncListRetrievalCompletedEventArgs(Error, Cancelled, UserInitiated));
      }
    }
    #endregion

    #region DataSyncLock
    /// <summary>
    /// One lock per instance; it is exposed through DataSyncLock so outside code can lock on the
    /// same object while reading the list.
    /// </summary>
    private readonly object _DataSyncLock = new object();

    public object DataSyncLock
    {
      get { return _DataSyncLock; }
    }
    #endregion

    public void CancelPendingAsync()
    {
      _WebService.CancelAsync(null);
    }

    /// <summary>
    /// Created once per instance when the object is constructed and then reused for every call.
    /// </summary>
    private Service _WebService = WebServiceFactory.GetWebService();

    protected Service WebService
    {
      get
      {
        // Brings the stored proxy in line with the factory's current settings before each use,
        // without replacing the instance.
        WebServiceFactory.SyncToCurrent(_WebService);
        return _WebService;
      }
      set { _WebService = value; }
    }

    /// <summary>
    /// Steps run in order: starting event, cancel async loads so they cannot race the reload,
    /// synchronous refresh, then completed event with no error; all events report UserInitiated as
    /// false.
    /// </summary>
    protected virtual void CacheExpireRefreshData(ListDataManager source, ISyncDataConsumer consumer, string CacheKeyName)
    {
      System.Diagnostics.Trace.TraceInformation("Cache object \"{0}\" is expiring; attempting service data refresh", CacheKeyName);
      try
      {
        // cancel any async load operations that are in progress and which
        // are mucking with what we want to know
        source.FireListRetrieveStartingEvent(false);
        source.CancelPendingAsync();

        // sync the consumer's data
        consumer.RefreshDataSync(false);

        source.FireListRetrievedEvent(null, false, false);
      }
      catch (Exception ex)
      {
        // Any exception from the steps above is passed to completed listeners instead of being
        // rethrown.
        FireListRetrievedEvent(ex, false, false);
      }
    }

    public static void FlushApplicationDataCache()
    {
      // Empties the shared default cache, so the next read of any manager's list finds no cached
      // entry.
      CacheFactory.GetCacheManager().Flush();
    }
  }
}

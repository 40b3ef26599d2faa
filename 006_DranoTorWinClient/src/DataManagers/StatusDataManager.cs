/*
 * Holds the web service's status list in the shared cache under one key and reloads it when the
 * entry expires. RefreshDataSync fetches statuses and adds them with an absolute expiration,
 * registering itself as the refresh action; on expiry Refresh goes through the base
 * CacheExpireRefreshData, which calls back into RefreshDataSync. StatusList copies the cached list
 * into a local field, and the lookups search it under DataSyncLock.
 */
using System;
using System.Collections.Generic;

using Microsoft.Practices.EnterpriseLibrary.Caching;
using Microsoft.Practices.EnterpriseLibrary.Caching.Expirations;
using DranoTor.WinClient.Utility;
using DranoTor.WinClient.WebService;

using System.Drawing;
using System.Diagnostics;

namespace DranoTor.WinClient.DataManagers
{
  public class StatusDataManager : ListDataManager, ICacheItemRefreshAction, ISyncDataConsumer
  {
    #region Singleton Methods
    private static StatusDataManager _Singleton;

    public static StatusDataManager GetInstance()
    {
      // Locks the shared padlock so two threads cannot both create an instance.
      lock (padlock)
      {
        if (_Singleton == null)
        {
          _Singleton = new StatusDataManager();
        }
        return _Singleton;
      }
    }
    #endregion

    private const string _CacheName = "StatusList";

    #region .ctor
    public StatusDataManager()
      : base()
    {
    }
    #endregion

    #region Properties
    private List<Status> _StatusList = new List<Status>();
    public List<Status> StatusList
    {
      get
      {
        lock (DataSyncLock)
        {
          // If the key is absent or holds null, the previous copy is returned: empty before the
          // first load, otherwise the last list read.
          if (_Cache.Contains(_CacheName))
          {
            List<Status> cachedStatusList = (List<Status>)_Cache.GetData(_CacheName);
            
            if (cachedStatusList != null)
            {
              // Each read builds a new list from the cached one, so callers get a separate copy.
              _StatusList = new List<Status>(cachedStatusList);
            }
          }

          return _StatusList;
        }
      }
    }
    #endregion


    #region Cache Events
    public void Refresh(string removedKey, object expiredValue, CacheItemRemovedReason removalReason)
    {
      // Only expiry triggers a reload; removals for any other reason are ignored.
      if (removalReason == CacheItemRemovedReason.Expired)
      {
        Trace.TraceInformation("Status data manager cache item \"{0}\" has expired and will be refreshed", removedKey);
        try
        {
          CacheExpireRefreshData(this, this, removedKey);
        }
        catch (Exception ex)
        {
          Trace.TraceWarning("Failed to refresh status data cache: {0}", ex.Message);
        }
      }
    }
    #endregion


    #region ISyncDataConsumer Implements
    public void RefreshDataSync(bool UserInitiated)
    {
      List<Status> CurrentDataList = null;

      try
      {
        // If GetStatuses throws, the finally block still stores null in the cache and the
        // exception reaches the caller; StatusList then keeps its previous copy.
        CurrentDataList = new List<Status>(WebService.GetStatuses());
      }

      finally
      {
        lock (DataSyncLock)
        {
          // Example: with RefreshSemiStaticCacheMins at 30 the entry expires 30 minutes after it
          // is added, and passing this makes Refresh run at that point.
          _Cache.Add(_CacheName, CurrentDataList, CacheItemPriority.Normal, this, new AbsoluteTime(new TimeSpan(0, SemiStaticRefreshMins, 0)));
        }
      }
    }
    #endregion

    public Bitmap GetStatusImageByName(string ImageName)
    {
      lock (DataSyncLock)
      {
        // StatusList locks DataSyncLock again, which the same thread may do while holding it; a
        // match whose bytes give no bitmap is skipped and the search goes on.
        foreach (Status eStatus in StatusList)
        {
          if (eStatus.StatusImageName == ImageName)
          {
            Bitmap ImageFound = ImageHelper.BitmapFromBytes(eStatus.ImageBytes);
            if (ImageFound != null)
            {
              return ImageFound;
            }
          }
        }
      }
      return null;
    }

    public Status GetKnownStatusFromType(string TypeName)
    {
      lock (DataSyncLock)
      {
        foreach (Status eStatus in StatusList)
        {
          // Compares with ToLower on both sides, so matching ignores case; the first match wins,
          // and null is returned if none matches.
          if (eStatus.StatusTypeName.ToLower() == TypeName.ToLower())
          {
            return eStatus;
          }
        }
      }
      return null;
    }
  }
}

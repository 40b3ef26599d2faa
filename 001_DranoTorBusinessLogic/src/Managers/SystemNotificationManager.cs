/*
 * Records system notifications (alerts) through SystemNotificationFactory and caps how many are
 * kept. Save reads the maximum alert count from site configuration, has the factory enforce it
 * when the value is positive, then inserts the alert. GenerateSimpleAlert and SaveNonDuplicating
 * both end in Save. Deleting needs Administrator role membership, while saving checks no role.
 */
using System;
using System.Collections.Generic;

using System.Data;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Data;
using DranoTor.DataAccess;
using DranoTor.Common.Utility;
using DranoTor.Common.Constants;

namespace DranoTor.BusinessLogic.Managers
{
    public class SystemNotificationManager : Manager
    {
        private readonly SystemNotificationFactory _SystemNotFact = new SystemNotificationFactory();

        /// <summary>
        /// Built from the same identity and read on every Save to fetch the alert limit.
        /// </summary>
        private readonly SiteConfigManager _SiteConfigManager;

        public SystemNotificationManager(UserIdentity ui) : base(ui) 
        {
            _SiteConfigManager = new SiteConfigManager(ui);
        }

        public SystemNotification New()
        {
            return _SystemNotFact.New();
        }

        public List<SystemNotification> GetSystemNotifications()
        {
            Logger.Information("Getting complete list of system notifications");

            return _SystemNotFact.GetSystemNotifications();
        }

        public DataTable GetSystemNotificationsDataTable()
        {
            return DataConverter.ListToTable(GetSystemNotifications());
        }

        public bool SystemNotificationsExist()
        {
            return _SystemNotFact.SystemNotificationsExist();
        }

        public void DeleteAll()
        {
            Logger.Information("Deleting all system notifications");

            // The role demand runs before the factory call, so a refused caller deletes nothing.
            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);
            _SystemNotFact.DeleteAll();
        }

        public void Delete(SystemNotification not)
        {
            Logger.Information("Deleting system notification id {0}", not.SystemNotificationID);

            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);

            _SystemNotFact.Delete(not);
        }

        public void GenerateSimpleAlert(string shortDescrip, string longDescrip)
        {
            // Gets a blank notification from the factory; Save then stamps Created again and
            // inserts it.
            SystemNotification not = New();

            not.Created = DateTime.Now;
            not.ShortDescrip = shortDescrip;
            not.LongDescrip = longDescrip;

            Save(not);
        }

        public void SaveNonDuplicating(SystemNotification not)
        {
            Logger.Information("Saving a non-duplicating alert with identification string of: {0}", not.IdentString);

            // IdentString is the duplicate key: if a notification with it already exists, the call
            // returns without saving and without an error.
            if (!_SystemNotFact.GetNotificationExists(not.IdentString))
            {
                Save(not);
            }
        }

        public void Save(SystemNotification not)
        {
            Logger.Information("Saving alert with short desciption: {0}", not.ShortDescrip);

            // The key is passed together with the AlertConfig_MaxAlertCount constant from
            // SiteConfigDefaults. Example: a limit of 100 has the factory enforce it before the
            // insert, while 0 or -1 skips enforcement and leaves the count unlimited.
            int MaxAlertCount =
                _SiteConfigManager.GetValue(
                    SiteConfigConstants.AlertConfig.MaxAlertCount, SiteConfigConstants.SiteConfigDefaults.AlertConfig_MaxAlertCount);

            // Max can be 0 or -1 to cover unlimited notifications.
            if (MaxAlertCount > 0)
            {
                //
                // Enforce the maximum alert message count so that we
                //  don't consume too much data storage with alerts.
                //
                _SystemNotFact.EnforceMaxAlertCount(MaxAlertCount);
            }

            // Overwrites any Created value the caller set, so the stored time is always the time
            // of saving.
            not.Created = System.DateTime.Now;

            // Save only inserts; it never updates, so each call adds a new notification.
            _SystemNotFact.Insert(not);
        }
    }
}

/*
 * Manages stored system notifications. Listing, the existence checks, insertion and deletion each
 * run one stored procedure. EnforceMaxAlertCount builds on the list and single-delete methods to
 * trim the oldest entries. Rows are mapped by RowToSystemNotification, which does not read
 * IdentString, so that property stays unset on loaded objects.
 */
namespace DranoTor.DataAccess
{
    using DranoTor.Data;
    using DranoTor.Common.Utility;
    using System.Collections.Generic;
    using System.Data.Common;

    class SystemNotificationFactory : FactoryBase
    {
        public SystemNotification New()
        {
            return new SystemNotification();
        }

        public List<SystemNotification> GetSystemNotifications()
        {
            List<SystemNotification> sysNots = new List<SystemNotification>();
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetSystemNotifications"))
            {
                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    while (dr.Read())
                    {          
                        SystemNotification not = New();

                        RowToSystemNotification(dr, not);

                        sysNots.Add(not);
                    }
                }
            }
            return sysNots;
        }

        /// <summary>
        /// Does nothing while Count is below MaxAlerts. Otherwise the entries are ordered with
        /// GenericSort on Created, ASC, and the loop removes Count - MaxAlerts + 1 of them from the
        /// front, one below the limit. For example, with MaxAlerts 10 and 12 stored, i runs 0..2,
        /// deleting three and leaving 9. At exactly 10 stored, one is deleted. Each deletion is a
        /// separate command.
        /// </summary>
        public void EnforceMaxAlertCount(int MaxAlerts)
        {
            List<SystemNotification> sysNots = GetSystemNotifications();

            if (sysNots.Count >= MaxAlerts)
            {
                sysNots.Sort(new GenericSort<SystemNotification>("Created", "ASC"));

                for (int i = 0; i <= sysNots.Count - MaxAlerts; i++)
                {
                    this.Delete(sysNots[i]);
                }
            }
        }

        /// <summary>
        /// Runs the full listing procedure but only checks whether a first row exists, without
        /// mapping any row.
        /// </summary>
        public bool SystemNotificationsExist()
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetSystemNotifications"))
            {
                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    if (dr.Read())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Runs the bulk delete procedure with no parameters, unlike EnforceMaxAlertCount, which
        /// deletes one ID per call.
        /// </summary>
        public void DeleteAll()
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_DeleteAllSystemNotifications"))
            {
                DbHelper.ExecuteNonQuery(cmd);
            }
        }

        public void Delete(SystemNotification not)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_DeleteSystemNotification"))
            {
                DBHelper.AddCmdParamInt(command, "@SystemNotificationID", not.SystemNotificationID);

                DbHelper.ExecuteNonQuery(command);
            }
        }

        /// <summary>
        /// Returns true when the procedure returns at least one row for IdentString. This lets a
        /// caller check before Insert whether a notification with that IdentString is already
        /// stored.
        /// </summary>
        public bool GetNotificationExists(string IdentString)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_GetSystemNotificationExists"))
            {
                DBHelper.AddCmdParamString(command, "@IdentString", IdentString);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    if (dr.Read())
                    {
                        return true;
                    }
                }
            }
            return false;
        }

        /// <summary>
        /// Created must be set by the caller. The new SystemNotificationID is copied from the first
        /// result row; if no row comes back, the object keeps its old ID.
        /// </summary>
        public void Insert(SystemNotification not)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_InsertSystemNotification"))
            {
                DBHelper.AddCmdParamDateTime(command, "@Created", not.Created);
                DBHelper.AddCmdParamString(command, "@ShortDescrip", not.ShortDescrip);
                DBHelper.AddCmdParamString(command, "@LongDescrip", not.LongDescrip);
                DBHelper.AddCmdParamString(command, "@URL", not.URL);
                DBHelper.AddCmdParamString(command, "@IdentString", not.IdentString);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    if (dr.Read())
                    {
                        not.SystemNotificationID = (int)dr["SystemNotificationID"];
                    }
                }
            }
        }

        /// <summary>
        /// The ID is unboxed directly, so a NULL value there throws InvalidCastException. The other
        /// fields go through the GetSafe readers.
        /// </summary>
        private static void RowToSystemNotification(DbDataReader dr, SystemNotification not)
        {
            not.SystemNotificationID = (int)dr["SystemNotificationID"];
            not.Created = DBHelper.GetSafeDateTime(dr, "Created");
            not.ShortDescrip = DBHelper.GetSafeString(dr, "ShortDescrip");
            not.LongDescrip = DBHelper.GetSafeString(dr, "LongDescrip");
            not.URL = DBHelper.GetSafeString(dr, "URL");
        }
    }
}

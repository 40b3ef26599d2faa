/*
 * Loads and saves Status records through stored procedures. GetStatuses and GetStatus pass each
 * row to RowToStatus to fill an object from New. GetStatus returns null when no row matches, and
 * UserStatusFactory.BuildUserStatus checks for that before copying the status name and image.
 * InsertStatus writes the new StatusID back onto the caller's object, while UpdateStatus and
 * DeleteStatus only execute.
 */
using System.Collections.Generic;
using System.Data.Common;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
    class StatusFactory : FactoryBase
    {

        public Status New()
        {
            return new Status();
        }

        /// <summary>
        /// Returns every row in the order the procedure yields them; an empty result gives an empty
        /// list, not null.
        /// </summary>
        public List<Status> GetStatuses()
        {
            List<Status> slst = new List<Status>();
            
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetStatuses"))
            {
                using (DbDataReader drd = DbHelper.ExecuteReader(cmd))
                {

                    while (drd.Read())
                    {
                        Status s = New();
                        RowToStatus(drd, s);
                        slst.Add(s);
                    }
                }
            }
            return slst;

        }

        /// <summary>
        /// Reads only the first row, and a missing ID yields null rather than an exception.
        /// </summary>
        public Status GetStatus(int StatusID)
        {
            Status status = null;
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetStatus"))
            {
                DBHelper.AddCmdParamInt(cmd, "@StatusID", StatusID);

                using (DbDataReader drd = DbHelper.ExecuteReader(cmd))
                {
                    if (drd.Read())
                    {
                        status = New();
                        RowToStatus(drd, status);
                    }
                }
            }
            return status;
        }

        /// <summary>
        /// Unlike DeleteAddress, this takes the deletion time from the object, so the caller must
        /// set both DeletedBy and DeletedDateTime first.
        /// </summary>
        public void DeleteStatus(Status status)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_DeleteStatus"))
            {
                DBHelper.AddCmdParamInt(cmd, "@StatusID", status.StatusID);
                DBHelper.AddCmdParamInt(cmd, "@DeletedBy", status.DeletedBy);
                DBHelper.AddCmdParamDateTime(cmd, "@DeletedDateTime", status.DeletedDateTime);
                DbHelper.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Only the type, name and image name can change; BuiltIn, the colours and the creation
        /// fields are not sent.
        /// </summary>
        public void UpdateStatus(Status status)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_UpdateStatus"))
            {
                DBHelper.AddCmdParamInt(cmd, "@StatusID", status.StatusID);
                DBHelper.AddCmdParamInt(cmd, "@StatusTypeID", status.StatusTypeID);
                DBHelper.AddCmdParamString(cmd, "@Name", status.Name);
                DBHelper.AddCmdParamString(cmd, "@StatusImageName", status.StatusImageName);
                DbHelper.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// If the procedure returns no row, status.StatusID keeps its earlier value.
        /// </summary>
        public void InsertStatus(Status status)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_InsertStatus"))
            {
                DBHelper.AddCmdParamInt(cmd, "@StatusTypeID", status.StatusTypeID);
                DBHelper.AddCmdParamDateTime(cmd, "@Created", status.Created);
                DBHelper.AddCmdParamInt(cmd, "@CreatedBy", status.CreatedBy);
                DBHelper.AddCmdParamString(cmd, "@Name", status.Name);
                DBHelper.AddCmdParamString(cmd, "@StatusImageName", status.StatusImageName);
                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    if (dr.Read())
                    {
                        status.StatusID = (int)dr["StatusID"];
                    }
                }
            }
        }

        private static void RowToStatus(DbDataReader dr, Status status)
        {
            // StatusTypeName, ForeColor, BackColor and BuiltIn are filled from the row but never
            // written back by this class, so they are read-only through it.
            status.StatusID = (int)dr["StatusID"];
            status.StatusTypeID = DBHelper.GetSafeInt(dr, "StatusTypeID");
            status.Created = DBHelper.GetSafeDateTime(dr, "Created");
            status.CreatedBy = DBHelper.GetSafeInt(dr, "CreatedBy");
            status.Name = DBHelper.GetSafeString(dr, "Name");
            status.BuiltIn = DBHelper.GetSafeBool(dr, "BuiltIn");
            status.DeletedBy = DBHelper.GetSafeInt(dr, "DeletedBy");
            status.DeletedDateTime = DBHelper.GetSafeDateTime(dr, "DeletedDateTime");
            status.StatusImageName = DBHelper.GetSafeString(dr, "StatusImageName");
            status.StatusTypeName = DBHelper.GetSafeString(dr, "StatusTypeName");
            status.ForeColor = DBHelper.GetSafeString(dr, "ForeColor");
            status.BackColor = DBHelper.GetSafeString(dr, "BackColor");
        }
        
    }
}

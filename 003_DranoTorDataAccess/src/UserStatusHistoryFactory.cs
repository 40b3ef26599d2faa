/*
 * Reads, appends and prunes a user's status change history through stored procedures.
 * GetUserStatusHistory maps each row with RowToStatusHistory, which also works out a display
 * duration from the row's start and end times. Insert stores the generated UserStatusHistoryID on
 * the object. DeleteOldUserStatusHistory returns the affected row count from ExecuteNonQuery.
 */
using System.Data.Common;
using System.Collections.Generic;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
	internal class UserStatusHistoryFactory : FactoryBase
	{
		public List<UserStatusHistory> GetUserStatusHistory(int UserID, System.DateTime start, System.DateTime end)
		{
			List<UserStatusHistory> history = new List<UserStatusHistory>();
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_GetUserStatusHistory") )
			{
				// These parameter names have no '@', unlike the ones in Insert; each name is
				// handed to the provider exactly as written.
				DBHelper.AddCmdParamInt(cmd, "UserID", UserID);
				// A start or end of DateTime.MinValue is sent as NULL.
				DBHelper.AddCmdParamDateTime(cmd, "StartDate", start);
				DBHelper.AddCmdParamDateTime(cmd, "EndDate", end);
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					while( dr.Read() )
					{
						UserStatusHistory ush = new UserStatusHistory();
						RowToStatusHistory(dr, ush);
						history.Add(ush);
					}
				}
			}
			return history;
		}

		public void Insert(UserStatusHistory ush)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_InsertUserStatusHistory") )
			{
				DBHelper.AddCmdParamInt(cmd, "@UserID", ush.UserID);
				DBHelper.AddCmdParamInt(cmd, "@StatusID", ush.StatusID);
				DBHelper.AddCmdParamBool(cmd, "@UserIdle", ush.UserIdle);
				DBHelper.AddCmdParamDateTime(cmd, "@DueBack", ush.DueBack);
				DBHelper.AddCmdParamBool(cmd, "@DueBackIgnoreTime", ush.DueBackIgnoreTime);
				DBHelper.AddCmdParamString(cmd, "@StatusComments", ush.StatusComments);
				DBHelper.AddCmdParamDateTime(cmd, "@Created", ush.Created);
				DBHelper.AddCmdParamInt(cmd, "@CreatedBy", ush.CreatedBy);
				// Run as a reader so the new UserStatusHistoryID can be read back. With no result
				// row the ID is left as it was.
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					if( dr.Read() )
					{
						ush.UserStatusHistoryID = (int)dr["UserStatusHistoryID"];
					}
				}
			}
		}

		/// <summary>
		/// Returns the row count that ExecuteNonQuery reports for the delete procedure.
		/// </summary>
		public int DeleteOldUserStatusHistory(int UserID, System.DateTime OlderThan)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_DeleteUserStatusHistory") )
			{
				DBHelper.AddCmdParamInt(cmd, "UserID", UserID);
				DBHelper.AddCmdParamDateTime(cmd, "OlderThan", OlderThan);

				return DbHelper.ExecuteNonQuery(cmd);
			}
		}

		private static void RowToStatusHistory(DbDataReader dr, UserStatusHistory ush)
		{
			ush.UserStatusHistoryID = (int)dr["UserStatusHistoryID"];
			ush.UserID = DBHelper.GetSafeInt(dr, "UserID");
			ush.StatusID = DBHelper.GetSafeInt(dr, "StatusID");
			ush.UserIdle = DBHelper.GetSafeBool(dr, "UserIdle");
			ush.DueBack = DBHelper.GetSafeDateTime(dr, "DueBack");
			ush.DueBackIgnoreTime = DBHelper.GetSafeBool(dr, "DueBackIgnoreTime");
			ush.StatusComments = DBHelper.GetSafeString(dr, "StatusComments");
			ush.StatusName = DBHelper.GetSafeString(dr, "StatusName");
			ush.Created = DBHelper.GetSafeDateTime(dr, "Created");
			ush.CreatedBy = DBHelper.GetSafeInt(dr, "CreatedBy");
			ush.ChangedBy = DBHelper.GetSafeString(dr, "ChangedBy");
			ush.Name = DBHelper.GetSafeString(dr, "Name");
			// A NULL ChangeEnd is read as DateTime.MinValue and then replaced with the current
			// local time, so the duration runs up to now.
			ush.ChangeEnd = DBHelper.GetSafeDateTime(dr, "ChangeEnd");
			if( ush.ChangeEnd == System.DateTime.MinValue )
			{
				ush.ChangeEnd = System.DateTime.Now;
			}
			// Both operands are Local, since GetSafeDateTime marks Created that way and
			// DateTime.Now is local.
			System.TimeSpan dur = ush.ChangeEnd - ush.Created;
			// The duration is formatted as hours:minutes:seconds, with total hours not wrapped at
			// 24 and no zero padding. For example, 1 day, 2 hours, 5 minutes and 9 seconds gives
			// TotalHours 26.08, shown as "26:5:9".
			ush.Duration = string.Format("{0}:{1}:{2}",(int)dur.TotalHours, dur.Minutes, dur.Seconds);
			ush.StatusTypeName = DBHelper.GetSafeString(dr, "StatusTypeName");
		}
	}
}

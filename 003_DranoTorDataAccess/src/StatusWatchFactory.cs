/*
 * Records which user watches which other user's status changes, as StatusWatch rows handled
 * through stored procedures. Lookups by observer, or by observer and subject together, map rows
 * through RowToStatusWatch. Insert writes the generated StatusWatchID back onto the object. Update
 * passes only the observer and subject IDs plus the flags, with no StatusWatchID. Delete passes
 * only StatusWatchID.
 */
using System.Data.Common;
using System.Collections.Generic;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
	internal class StatusWatchFactory : FactoryBase
	{
		public StatusWatch New()
		{ return new StatusWatch(); }

		/// <summary>
		/// Returns every watch set up by the given observer, or an empty list if there are none.
		/// </summary>
		public List<StatusWatch> GetByObserverID(int UserID)
		{
			List<StatusWatch> watches  = new List<StatusWatch>();
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_GetStatusWatchsByObserverID") )
			{
				DBHelper.AddCmdParamInt(cmd, "@ObserverUserID", UserID);
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					while( dr.Read() )
					{
						StatusWatch st = New();
						RowToStatusWatch(dr, st);
						watches.Add(st);
					}
				}
			}
			return watches;
		}

		/// <summary>
		/// Returns null if the pair has no row; if more than one row matches, only the first is
		/// used.
		/// </summary>
		public StatusWatch GetByObserverSubject(int ObserverUserID, int SubjectUserID)
		{
			StatusWatch st = null;
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_GetStatusWatchByObserverSubject") )
			{
				DBHelper.AddCmdParamInt(cmd, "@ObserverUserID", ObserverUserID);
				DBHelper.AddCmdParamInt(cmd, "@SubjectUserID", SubjectUserID);
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					if( dr.Read() )
					{
						st = New();
						RowToStatusWatch(dr, st);
					}
				}
			}
			return st;
		}

		/// <summary>
		/// Copies a row from a data reader to a StatusWatch object.
		/// </summary>
		private static void RowToStatusWatch(DbDataReader dr, StatusWatch st)
		{
			st.StatusWatchID = (int)dr["StatusWatchID"];
			// A NULL user ID becomes -1.
			st.ObserverUserID = DBHelper.GetSafeInt(dr, "ObserverUserID");
			st.SubjectUserID = DBHelper.GetSafeInt(dr, "SubjectUserID");
			// Each of the four flags is true only when its column holds the Int16 value 1;
			// anything else reads as false.
			st.ObserveIn = DBHelper.GetSafeBool(dr, "ObserveIn");
			st.ObserveOut = DBHelper.GetSafeBool(dr, "ObserveOut");
			st.ObserveUnavailable = DBHelper.GetSafeBool(dr, "ObserveUnavailable");
			st.ObserveIgnoreIdle = DBHelper.GetSafeBool(dr, "ObserveIgnoreIdle");
		}

		public void Insert(StatusWatch st)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_InsertStatusWatch") )
			{
				DBHelper.AddCmdParamInt(cmd, "@ObserverUserID", st.ObserverUserID);
				DBHelper.AddCmdParamInt(cmd, "@SubjectUserID", st.SubjectUserID);
				DBHelper.AddCmdParamBool(cmd, "@ObserveIn", st.ObserveIn);
				DBHelper.AddCmdParamBool(cmd, "@ObserveOut", st.ObserveOut);
				DBHelper.AddCmdParamBool(cmd, "@ObserveUnavailable", st.ObserveUnavailable);
				DBHelper.AddCmdParamBool(cmd, "@ObserveIgnoreIdle", st.ObserveIgnoreIdle);

				// Run as a reader so the procedure's returned StatusWatchID can be stored on st.
				// If no row comes back, the ID is left unchanged.
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					if( dr.Read() )
					{
						st.StatusWatchID = (int)dr["StatusWatchID"];
					}
				}
			}
		}

		public void Update(StatusWatch st)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_UpdateStatusWatch") )
			{
				// No StatusWatchID is sent, so the stored procedure gets the observer and subject
				// IDs and the four flags only.
				DBHelper.AddCmdParamInt(cmd, "@ObserverUserID", st.ObserverUserID);
				DBHelper.AddCmdParamInt(cmd, "@SubjectUserID", st.SubjectUserID);
				DBHelper.AddCmdParamBool(cmd, "@ObserveIn", st.ObserveIn);
				DBHelper.AddCmdParamBool(cmd, "@ObserveOut", st.ObserveOut);
				DBHelper.AddCmdParamBool(cmd, "@ObserveUnavailable", st.ObserveUnavailable);
				DBHelper.AddCmdParamBool(cmd, "@ObserveIgnoreIdle", st.ObserveIgnoreIdle);

				DbHelper.ExecuteNonQuery(cmd);
			}
		}

		public void Delete(StatusWatch st)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_DeleteStatusWatch") )
			{
				// Only the ID is sent; the other fields on st play no part in the delete.
				DBHelper.AddCmdParamInt(cmd, "@StatusWatchID", st.StatusWatchID);
				DbHelper.ExecuteNonQuery(cmd);
			}
		}
	}
}

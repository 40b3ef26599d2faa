/*
 * Reads all status types or a single one by ID, and updates one, all through stored procedures.
 * Both reads map each row through RowToStatusType. No insert or delete is offered here.
 */
using System.Data.Common;
using System.Collections.Generic;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
	internal class StatusTypeFactory : FactoryBase
	{
		public StatusType New()
		{ return new StatusType(); }

		public List<StatusType> GetStatusTypes()
		{
			List<StatusType> types = new List<StatusType>();
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_GetStatusTypes") )
			{
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					while( dr.Read() )
					{
						StatusType type = new StatusType();
						RowToStatusType(dr, type);
						types.Add(type);
					}
				}
			}
			return types;
		}

		/// <summary>
		/// ForeColor and BackColor are kept as the stored strings, with NULL becoming an empty
		/// string. StatusTypeID must be a non-null int.
		/// </summary>
		private static void RowToStatusType(DbDataReader dr, StatusType type)
		{
			type.StatusTypeID = (int)dr["StatusTypeID"];
			type.Name = DBHelper.GetSafeString(dr, "Name");
			type.ForeColor = DBHelper.GetSafeString(dr, "ForeColor");
			type.BackColor = DBHelper.GetSafeString(dr, "BackColor");
		}

		/// <summary>
		/// Returns null when no row has that ID.
		/// </summary>
		public StatusType GetStatusType(int StatusTypeID)
		{
			StatusType type = null;
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_GetStatusType") )
			{
				DBHelper.AddCmdParamInt(cmd, "@StatusTypeID", StatusTypeID);
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					if( dr.Read() )
					{
						type = New();
						RowToStatusType(dr, type);
					}
				}
			}
			return type;
		}

		/// <summary>
		/// StatusTypeID selects the row; only Name and the two colour strings are sent as new
		/// values.
		/// </summary>
		public void Update(StatusType type)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_UpdateStatusType") )
			{
				DBHelper.AddCmdParamInt(cmd, "@StatusTypeID", type.StatusTypeID);
				DBHelper.AddCmdParamString(cmd, "@Name", type.Name);
				DBHelper.AddCmdParamString(cmd, "@ForeColor", type.ForeColor);
				DBHelper.AddCmdParamString(cmd, "@BackColor", type.BackColor);
				DbHelper.ExecuteNonQuery(cmd);
			}
		}
	}
}

/*
 * Reads and writes address type records through stored procedures, turning each result row into an
 * AddressType. Both read methods pass every row to RowToAddressType, so the column-to-property
 * rules live in one place. The write methods send object properties as command parameters. Insert
 * reads the generated key from the procedure's first result row and stores it on the object it was
 * given.
 */
using System.Data.Common;
using System.Collections.Generic;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
	internal class AddressTypeFactory : FactoryBase
	{
		public AddressType New()
		{ return new AddressType(); }

		/// <summary>
		/// Returns an empty list, not null, when the procedure yields no rows. The order is
		/// whatever the procedure returns.
		/// </summary>
		public List<AddressType> GetAddressTypes()
		{
			List<AddressType> types = new List<AddressType>();
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_GetAddressTypes") )
			{
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					while( dr.Read() )
					{
						AddressType type = New();
						RowToAddressType(dr, type);
						types.Add(type);
					}
				}
			}
			return types;
		}

		/// <summary>
		/// Nullable columns go through the DBHelper helpers: a NULL CreatedBy or DeletedBy becomes
		/// -1, a NULL Name or Description becomes an empty string, and a NULL date becomes
		/// DateTime.MinValue marked as Local. AddressTypeID is cast directly, so that column must
		/// hold a non-null int.
		/// </summary>
		private static void RowToAddressType(DbDataReader dr, AddressType type)
		{
			type.AddressTypeID = (int)dr["AddressTypeID"];
			type.Created = DBHelper.GetSafeDateTime(dr, "Created");
			type.CreatedBy = DBHelper.GetSafeInt(dr, "CreatedBy");
			type.Name = DBHelper.GetSafeString(dr, "Name");
			type.Description = DBHelper.GetSafeString(dr, "Description");
			type.DeletedBy = DBHelper.GetSafeInt(dr, "DeletedBy");
			type.DeletedDateTime = DBHelper.GetSafeDateTime(dr, "DeletedDateTime");
			// BuiltIn is true only when the column's Int16 value is exactly 1, so a stored 0 or 2
			// both read as false.
			type.BuiltIn = DBHelper.GetSafeBool(dr, "BuiltIn");
		}

		public void DeleteAddressType(AddressType type)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_DeleteAddressType") )
			{
				DBHelper.AddCmdParamInt(cmd, "@AddressTypeID", type.AddressTypeID);
				DBHelper.AddCmdParamInt(cmd, "@DeletedBy", type.DeletedBy);
				// A DeletedDateTime left at DateTime.MinValue is sent to the procedure as DBNull.
				DBHelper.AddCmdParamDateTime(cmd, "@DeletedDateTime", type.DeletedDateTime);
				DbHelper.ExecuteNonQuery(cmd);
			}
		}

		/// <summary>
		/// Returns null when no row matches; if several rows come back, only the first is used.
		/// </summary>
		public AddressType GetByName(string Name)
		{
			AddressType type = null;
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_GetAddressType") )
			{
				DBHelper.AddCmdParamString(cmd, "@Name", Name);
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					if( dr.Read() )
					{
						type = New();
						RowToAddressType(dr, type);
					}
				}
			}
			return type;
		}

		public void Update(AddressType type)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_UpdateAddressType") )
			{
				DBHelper.AddCmdParamInt(cmd, "@AddressTypeID", type.AddressTypeID);
				DBHelper.AddCmdParamString(cmd, "@Name", type.Name);
				DBHelper.AddCmdParamString(cmd, "@Description", type.Description);
				DbHelper.ExecuteNonQuery(cmd);
			}
		}

		/// <summary>
		/// The procedure is run as a reader rather than a non-query so its returned AddressTypeID
		/// can be copied onto the object. If it returns no row, the object's ID is left unchanged.
		/// </summary>
		public void Insert(AddressType type)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_InsertAddressType") )
			{
				// A Created value of DateTime.MinValue reaches the database as NULL.
				DBHelper.AddCmdParamDateTime(cmd, "@Created", type.Created);
				DBHelper.AddCmdParamInt(cmd, "@CreatedBy", type.CreatedBy);
				DBHelper.AddCmdParamString(cmd, "@Name", type.Name);
				DBHelper.AddCmdParamString(cmd, "@Description", type.Description);
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					if( dr.Read() )
					{
						type.AddressTypeID = (int)dr["AddressTypeID"];
					}
				}
			}
		}
	}
}

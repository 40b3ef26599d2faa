/*
 * Reads and writes phone type records through stored procedures, with RowToPhoneType turning each
 * row into a PhoneType. GetTypes and GetByName share that mapping. Insert copies the generated
 * PhoneTypeID from the procedure's first result row back onto the object. Deletion sends the
 * caller's DeletedBy and DeletedDateTime values.
 */
using System.Data.Common;
using System.Collections.Generic;
using DranoTor.Data;


namespace DranoTor.DataAccess
{
	internal class PhoneTypeFactory : FactoryBase
	{
		public PhoneType New()
		{ return new PhoneType(); }

		/// <summary>
		/// Returns an empty list when there are no phone types. Rows are mapped onto objects built
		/// with the constructor directly rather than through New, which returns the same kind of
		/// fresh object.
		/// </summary>
		public List<PhoneType> GetTypes()
		{
			List<PhoneType> types = new List<PhoneType>();
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_GetPhoneTypes") )
			{
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					while( dr.Read() )
					{
						PhoneType type = new PhoneType();
						RowToPhoneType(dr, type);
						types.Add(type);
					}
				}
			}
			return types;
		}

		/// <summary>
		/// NULL CreatedBy or DeletedBy become -1, NULL text becomes an empty string, and a NULL
		/// date becomes DateTime.MinValue. BuiltIn is true only for an Int16 value of 1.
		/// </summary>
		private static void RowToPhoneType(DbDataReader dr, PhoneType type)
		{
			type.PhoneTypeID = (int)dr["PhoneTypeID"];
			type.Created = DBHelper.GetSafeDateTime(dr, "Created");
			type.CreatedBy = DBHelper.GetSafeInt(dr, "CreatedBy");
			type.Name = DBHelper.GetSafeString(dr, "Name");
			type.Description = DBHelper.GetSafeString(dr, "Description");
			type.DeletedBy = DBHelper.GetSafeInt(dr, "DeletedBy");
			type.DeletedDateTime = DBHelper.GetSafeDateTime(dr, "DeletedDateTime");
			type.BuiltIn = DBHelper.GetSafeBool(dr, "BuiltIn");
		}

		/// <summary>
		/// Returns null when no type has that name; extra matching rows are ignored.
		/// </summary>
		public PhoneType GetByName(string Name)
		{
			PhoneType type = null;
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_GetPhoneType") )
			{
				DBHelper.AddCmdParamString(cmd, "@Name", Name);
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					if( dr.Read() )
					{
						type = New();
						RowToPhoneType(dr, type);
					}
				}
			}
			return type;
		}

		public void Update(PhoneType type)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_UpdatePhoneType") )
			{
				DBHelper.AddCmdParamInt(cmd, "@PhoneTypeID", type.PhoneTypeID);
				DBHelper.AddCmdParamString(cmd, "@Name", type.Name);
				DBHelper.AddCmdParamString(cmd, "@Description", type.Description);
				DbHelper.ExecuteNonQuery(cmd);
			}
		}

		/// <summary>
		/// Executed as a reader because the procedure returns the new PhoneTypeID; with no returned
		/// row the ID is not touched.
		/// </summary>
		public void Insert(PhoneType type)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_InsertPhoneType") )
			{
				DBHelper.AddCmdParamDateTime(cmd, "@Created", type.Created);
				DBHelper.AddCmdParamInt(cmd, "@CreatedBy", type.CreatedBy);
				DBHelper.AddCmdParamString(cmd, "@Name", type.Name);
				DBHelper.AddCmdParamString(cmd, "@Description", type.Description);
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					if( dr.Read() )
					{
						type.PhoneTypeID = (int)dr["PhoneTypeID"];
					}
				}
			}
		}

		public void DeletePhoneType(PhoneType type)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_DeletePhoneType") )
			{
				DBHelper.AddCmdParamInt(cmd, "@PhoneTypeID", type.PhoneTypeID);
				DBHelper.AddCmdParamInt(cmd, "@DeletedBy", type.DeletedBy);
				// Unlike phone number deletion, the time comes from the object, and
				// DateTime.MinValue is sent as NULL.
				DBHelper.AddCmdParamDateTime(cmd, "@DeletedDateTime", type.DeletedDateTime);
				DbHelper.ExecuteNonQuery(cmd);
			}
		}
	}
}

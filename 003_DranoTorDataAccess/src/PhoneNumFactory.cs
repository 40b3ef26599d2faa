/*
 * Loads and saves phone number records through stored procedures, building one PhoneNum per result
 * row. The single lookup and both list queries share RecordToPhoneNum for mapping, including the
 * PhoneTypeName column that the update and insert calls never send. DeletePhoneNum stamps the
 * deletion with the current local time rather than a value from the object. InsertPhoneNum writes
 * the generated PhoneNumID back onto the object passed in.
 */
using System.Data.Common;
using System.Collections.Generic;
using System.Data;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
	internal class PhoneNumFactory : FactoryBase
	{
		public PhoneNum NewPhoneNum()
		{ return new PhoneNum(); }

		/// <summary>
		/// Returns null when no row has that ID; only the first row is read.
		/// </summary>
		public PhoneNum GetPhoneNum(int nPhoneNumID)
		{
			PhoneNum phone = null;
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_GetPhoneNum") )
			{
				DBHelper.AddCmdParamInt(cmd, "@PhoneNumId", nPhoneNumID);
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					if( dr.Read() )
					{
						phone = NewPhoneNum();
						RecordToPhoneNum(dr, phone);
					}
				}
			}
			return phone;

		}

		/// <summary>
		/// Copies a row from a data reader to a PhoneNum object
		/// </summary>
		/// <param name="dr">The db data to copy.</param>
		/// <param name="phone">The PhoneNum object to populate.</param>
		private static void RecordToPhoneNum(DbDataReader dr, PhoneNum phone)
		{
			phone.PhoneNumID = (int)dr["PhoneNumID"];
			// Created is read with GetDateTime instead of GetSafeDateTime, so this column must not
			// be NULL. The value also keeps whatever kind the provider gives it rather than being
			// marked Local like the other dates.
			phone.Created = dr.GetDateTime(dr.GetOrdinal("Created"));
			// A NULL integer comes back as -1, so -1 in CreatedBy, UserID, PhoneTypeID or
			// DeletedBy means the column was empty.
			phone.CreatedBy = DBHelper.GetSafeInt(dr, "CreatedBy");
			phone.UserID = DBHelper.GetSafeInt(dr, "UserID");
			phone.PhoneTypeID = DBHelper.GetSafeInt(dr, "PhoneTypeID");
			phone.Number = DBHelper.GetSafeString(dr, "Number");
			phone.Extension = DBHelper.GetSafeString(dr, "Extension");
			// IsPrimary is true only for a stored Int16 value of 1.
			phone.IsPrimary = DBHelper.GetSafeBool(dr, "IsPrimary");
			phone.DeletedBy = DBHelper.GetSafeInt(dr, "DeletedBy");
			phone.DeletedDateTime = DBHelper.GetSafeDateTime(dr, "DeletedDateTime");
			phone.PhoneTypeName = DBHelper.GetSafeString(dr, "PhoneTypeName");
		}

		/// <summary>
		/// Returns an empty list, not null, when the user has no phone numbers.
		/// </summary>
		public List<PhoneNum> GetPhoneNumsByUserID(int nUserID)
		{
			List<PhoneNum> phones = new List<PhoneNum>();
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_GetPhoneNumsByUserID") )
			{
				DBHelper.AddCmdParamInt(cmd, "@UserID", nUserID);
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					while( dr.Read() )
					{
						PhoneNum phone = NewPhoneNum();
						RecordToPhoneNum(dr, phone);
						phones.Add(phone);
					}
				}
			}
			return phones;
		}

		public List<PhoneNum> GetPhoneNums()
		{
			List<PhoneNum> phones = new List<PhoneNum>();
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_GetPhoneNums") )
			{
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					while( dr.Read() )
					{
						PhoneNum phone = NewPhoneNum();
						RecordToPhoneNum(dr, phone);
						phones.Add(phone);
					}
				}
			}
			return phones;
		}

		public void DeletePhoneNum(PhoneNum phone)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_DeletePhoneNum") )
			{
				DBHelper.AddCmdParamInt(cmd, "@PhoneNumID", phone.PhoneNumID);
				DBHelper.AddCmdParamInt(cmd, "@DeletedBy", phone.DeletedBy);
				// The deletion time comes from the clock at call time; phone.DeletedDateTime is
				// neither sent nor updated.
				DBHelper.AddCmdParamDateTime(cmd, "@DeletedDateTime", System.DateTime.Now);
				DbHelper.ExecuteNonQuery(cmd);
			}
		}

		public void UpdatePhoneNum(PhoneNum phone)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_UpdatePhoneNum") )
			{
				DBHelper.AddCmdParamInt(cmd, "@PhoneNumID", phone.PhoneNumID);
				DBHelper.AddCmdParamString(cmd, "@Number", phone.Number);
				DBHelper.AddCmdParamString(cmd, "@Extension", phone.Extension);
				// The bool is sent with DbType.Int16, the same width that GetSafeBool reads back.
				DBHelper.AddCmdParamBool(cmd, "@IsPrimary", phone.IsPrimary);
				// Only these five values are passed, so Created, CreatedBy, UserID and
				// PhoneTypeName cannot be changed through this call.
				DBHelper.AddCmdParamInt(cmd, "@PhoneTypeID", phone.PhoneTypeID);
				DbHelper.ExecuteNonQuery(cmd);
			}
		}

		public void InsertPhoneNum(PhoneNum phone)
		{
			using( DbCommand cmd = DbHelper.GetCommandSP("SP_InsertPhoneNum") )
			{
				// A Created of DateTime.MinValue is sent as DBNull.
				DBHelper.AddCmdParamDateTime(cmd, "@Created", phone.Created);
				DBHelper.AddCmdParamInt(cmd, "@CreatedBy", phone.CreatedBy);
				DBHelper.AddCmdParamInt(cmd, "@UserID", phone.UserID);
				DBHelper.AddCmdParamInt(cmd, "@PhoneTypeID", phone.PhoneTypeID);
				DBHelper.AddCmdParamString(cmd, "@Number", phone.Number);
				DBHelper.AddCmdParamString(cmd, "@Extension", phone.Extension);
				DBHelper.AddCmdParamBool(cmd, "@IsPrimary", phone.IsPrimary);
				// Run as a reader so the procedure's returned PhoneNumID can be copied onto phone;
				// with no result row the ID stays as it was.
				using( DbDataReader dr = DbHelper.ExecuteReader(cmd) )
				{
					if( dr.Read() )
					{
						phone.PhoneNumID = (int)dr["PhoneNumID"];
					}
				}
			}
		}
	}
}

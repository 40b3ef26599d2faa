/*
 * Loads and saves Address records through stored procedures, with one command per call. GetAddress
 * and GetAddressesByUserID open a reader and pass each row to RecordToAddress, which fills a fresh
 * object from NewAddress. The write methods build their parameters from the Address fields.
 * InsertAddress reads the new AddressID back into the caller's object, while UpdateAddress and
 * DeleteAddress only execute. using blocks dispose each command and reader even when an exception
 * is thrown.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
    /// <summary>
    /// Holds no fields, so one instance can serve repeated calls; each method builds and disposes
    /// its own command.
    /// </summary>
    class AddressFactory : FactoryBase
    {
        public Address NewAddress()
        {
            return new Address();
        }

        /// <summary>
        /// Returns null when the procedure yields no row for the ID, so callers must check before
        /// use. If several rows come back, only the first is read.
        /// </summary>
        public Address GetAddress(int nAddressID)
        {
            Address addr = null;

            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetAddress"))
            {
                DBHelper.AddCmdParamInt(cmd, "@AddressID", nAddressID);
                using (DbDataReader drd = DbHelper.ExecuteReader(cmd))
                {
                    if (drd.Read())
                    {
                        addr = NewAddress();
                        RecordToAddress(drd, addr);
                    }
                }
            }
            return addr;
        }



        private static void RecordToAddress(DbDataReader dr, Address addr)
        {
            // The three ID columns are cast directly, so a DBNull in any of them throws
            // InvalidCastException. Every other column goes through a DBHelper GetSafe helper.
            addr.AddressID = (int)dr["AddressID"];
            addr.UserID = (int)dr["UserID"];
            addr.AddressTypeID = (int)dr["AddressTypeID"];
            addr.Created = DBHelper.GetSafeDateTime(dr, "Created");
            addr.CreatedBy = DBHelper.GetSafeInt(dr, "CreatedBy");
            addr.Address1 = DBHelper.GetSafeString(dr, "Address1");
            addr.Address2 = DBHelper.GetSafeString(dr, "Address2");
            addr.Address3 = DBHelper.GetSafeString(dr, "Address3");
            addr.City = DBHelper.GetSafeString(dr, "City");
            addr.State = DBHelper.GetSafeString(dr, "State");
            addr.ZipCode = DBHelper.GetSafeString(dr, "ZipCode");
            addr.CountryCode = DBHelper.GetSafeString(dr, "CountryCode");
            addr.Notes = DBHelper.GetSafeString(dr, "Notes");
            addr.IsPrimary = DBHelper.GetSafeBool(dr, "IsPrimary");
            addr.DeletedBy = DBHelper.GetSafeInt(dr, "DeletedBy");
            addr.DeletedDateTime = DBHelper.GetSafeDateTime(dr, "DeletedDateTime");

            // AddressType is only read: neither InsertAddress nor UpdateAddress sends it back.
            addr.AddressType = DBHelper.GetSafeString(dr, "AddressType");

        }

        /// <summary>
        /// Never returns null: a user with no addresses gives an empty list, and rows keep the
        /// order the procedure returns them in.
        /// </summary>
        public List<Address> GetAddressesByUserID(int nUserID)
        {
            List<Address> addrs = new List<Address>();

            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetAddressesByUserID"))
            {
                DBHelper.AddCmdParamInt(cmd, "@UserID", nUserID);
                using (DbDataReader drd = DbHelper.ExecuteReader(cmd))
                {
                    while (drd.Read())
                    {
                        Address addr = NewAddress();
                        RecordToAddress(drd, addr);
                        addrs.Add(addr);
                    }
                }
            }
            return addrs;
        }

        /// <summary>
        /// Only the ID and DeletedBy come from addr, so the caller must set addr.DeletedBy first.
        /// The deletion time sent is the local DateTime.Now at call time, not addr.DeletedDateTime,
        /// which stays unchanged on the object.
        /// </summary>
        public void DeleteAddress(Address addr)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_DeleteAddress"))
            {
                DBHelper.AddCmdParamInt(cmd, "@AddressID", addr.AddressID);
                DBHelper.AddCmdParamDateTime(cmd, "@DeletedDateTime", DateTime.Now);
                DBHelper.AddCmdParamInt(cmd, "@DeletedBy", addr.DeletedBy);
                DbHelper.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// AddressID is not sent. The procedure's first result row supplies it, and it is written
        /// back into addr; if no row comes back, addr.AddressID keeps its earlier value.
        /// </summary>
        public void InsertAddress(Address addr)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_InsertAddress"))
            {
                DBHelper.AddCmdParamInt(cmd, "@AddressTypeID", addr.AddressTypeID);
                DBHelper.AddCmdParamDateTime(cmd, "@Created", addr.Created);
                DBHelper.AddCmdParamInt(cmd, "@CreatedBy", addr.CreatedBy);
                DBHelper.AddCmdParamString(cmd, "@Address1", addr.Address1);
                DBHelper.AddCmdParamString(cmd, "@Address2", addr.Address2);
                DBHelper.AddCmdParamString(cmd, "@Address3", addr.Address3);
                DBHelper.AddCmdParamString(cmd, "@City", addr.City);
                DBHelper.AddCmdParamString(cmd, "@State", addr.State);
                DBHelper.AddCmdParamString(cmd, "@ZipCode", addr.ZipCode);
                DBHelper.AddCmdParamString(cmd, "@CountryCode", addr.CountryCode);
                DBHelper.AddCmdParamString(cmd, "@Notes", addr.Notes);
                DBHelper.AddCmdParamBool(cmd, "@IsPrimary", addr.IsPrimary);
                DBHelper.AddCmdParamInt(cmd, "@UserID", addr.UserID);
                using (DbDataReader drd = DbHelper.ExecuteReader(cmd))
                {
                    if (drd.Read())
                    {
                        addr.AddressID = (int)drd["AddressID"];
                    }
                }
            }
        }

        /// <summary>
        /// Only the type, the address text, Notes and IsPrimary are updated; UserID, Created and
        /// CreatedBy cannot change through this call.
        /// </summary>
        public void UpdateAddress(Address addr)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_UpdateAddress"))
            {
                DBHelper.AddCmdParamInt(cmd, "@AddressID", addr.AddressID);
                DBHelper.AddCmdParamInt(cmd, "@AddressTypeID", addr.AddressTypeID);
                DBHelper.AddCmdParamString(cmd, "@Address1", addr.Address1);
                DBHelper.AddCmdParamString(cmd, "@Address2", addr.Address2);
                DBHelper.AddCmdParamString(cmd, "@Address3", addr.Address3);
                DBHelper.AddCmdParamString(cmd, "@City", addr.City);
                DBHelper.AddCmdParamString(cmd, "@State", addr.State);
                DBHelper.AddCmdParamString(cmd, "@ZipCode", addr.ZipCode);
                DBHelper.AddCmdParamString(cmd, "@CountryCode", addr.CountryCode);
                DBHelper.AddCmdParamString(cmd, "@Notes", addr.Notes);
                DBHelper.AddCmdParamBool(cmd, "@IsPrimary", addr.IsPrimary);
                DbHelper.ExecuteNonQuery(cmd);
            }
        }
    }
}

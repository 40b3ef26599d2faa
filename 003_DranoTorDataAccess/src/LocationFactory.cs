/*
 * Maps Location records to and from the database through stored procedures. Each public method
 * builds a stored-procedure command with DbHelper.GetCommandSP, adds typed parameters through
 * DBHelper, and then runs it as a reader or a non-query. The command and reader sit in using
 * blocks, so they are disposed even when an exception is thrown. The read paths create objects
 * with New and fill them in RowToLocation, the one place that knows a location row's column names.
 */
using System.Collections.Generic;
using System.Data.Common;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
    internal class LocationFactory : FactoryBase
    {
        public Location New()
        {
            return new Location();
        }

        /// <summary>
        /// Builds one Location per row the procedure yields, in reader order; an empty result gives
        /// an empty list, not null.
        /// </summary>
        public List<Location> GetLocations()
        {
            List<Location> locations = new List<Location>();

            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetLocations"))
            {
                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    while (dr.Read())
                    {
                        Location l = New();
                        RowToLocation(dr, l);
                        locations.Add(l);
                    }
                }
            }

            return locations;
        }

        /// <summary>
        /// Only the creation fields are sent. The new LocationID is read from the first row the
        /// procedure returns and written onto loc, so the caller's object gains its key. If no row
        /// comes back, loc.LocationID keeps its previous value.
        /// </summary>
        public void InsertLocation(Location loc)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_InsertLocation"))
            {
                DBHelper.AddCmdParamString(cmd, "@Name", loc.Name);
                DBHelper.AddCmdParamString(cmd, "@Description", loc.Description);
                DBHelper.AddCmdParamString(cmd, "@ContactInfo", loc.ContactInfo);
                DBHelper.AddCmdParamDateTime(cmd, "@Created", loc.Created);
                DBHelper.AddCmdParamInt(cmd, "@CreatedBy", loc.CreatedBy);

                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    if (dr.Read())
                    {
                        loc.LocationID = (int)dr["LocationID"];
                    }

                }


            }

        }

        /// <summary>
        /// The ID is sent together with who deleted it and when, so callers must set DeletedBy and
        /// DeletedDateTime on loc before calling.
        /// </summary>
        public void DeleteLocation(Location loc)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_DeleteLocation"))
            {
                DBHelper.AddCmdParamInt(cmd, "@LocationID", loc.LocationID);
                DBHelper.AddCmdParamDateTime(cmd, "@DeletedDateTime", loc.DeletedDateTime);
                DBHelper.AddCmdParamInt(cmd, "@DeletedBy", loc.DeletedBy);

                DbHelper.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Returns null when the procedure yields no row; if several rows come back, only the first
        /// is read.
        /// </summary>
        public Location GetLocationByID(int LocationID)
        {
            Location loc = null;

            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetLocationByID"))
            {
                DBHelper.AddCmdParamInt(cmd, "@LocationID", LocationID);
                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    if (dr.Read())
                    {
                        loc = New();
                        RowToLocation(dr, loc);
                    }
                }
            }
            return loc;
        }

        /// <summary>
        /// Only the ID, name, description and contact info are sent; the creation and deletion
        /// fields on loc are not written by this call.
        /// </summary>
        public void Update(Location loc)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_UpdateLocation"))
            {
                DBHelper.AddCmdParamInt(cmd, "@LocationID", loc.LocationID);
                DBHelper.AddCmdParamString(cmd, "@Name", loc.Name);
                DBHelper.AddCmdParamString(cmd, "@Description", loc.Description);
                DBHelper.AddCmdParamString(cmd, "@ContactInfo", loc.ContactInfo);
                DbHelper.ExecuteNonQuery(cmd);
            }
        }
        
        /// <summary>
        /// LocationID is cast directly, so a DBNull in that column throws InvalidCastException; the
        /// other columns go through the DBHelper GetSafe readers.
        /// </summary>
        private static void RowToLocation(DbDataReader dr, Location loc)
        {
            loc.LocationID = (int)dr["LocationID"];
            loc.Name = DBHelper.GetSafeString(dr, "Name");
            loc.Description = DBHelper.GetSafeString(dr, "Description");
            loc.ContactInfo = DBHelper.GetSafeString(dr, "ContactInfo");
            loc.Created = DBHelper.GetSafeDateTime(dr, "Created");
            loc.CreatedBy = DBHelper.GetSafeInt(dr, "CreatedBy");
            loc.DeletedBy = DBHelper.GetSafeInt(dr, "DeletedBy");
            loc.DeletedDateTime = DBHelper.GetSafeDateTime(dr, "DeletedDateTime");
        }


    }
}

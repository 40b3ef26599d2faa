/*
 * Exposes location records through a LocationFactory, as objects or as a DataTable built from the
 * same list. Writes are limited to Administrators. SaveLocation chooses insert or update from the
 * LocationID and stamps the creation time and creator on insert. DeleteLocation stamps the
 * deletion time and the deleting user before it hands the location to the factory.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Common.Constants;
using DranoTor.Common.Utility;
using DranoTor.Data;
using DranoTor.DataAccess;

namespace DranoTor.BusinessLogic.Managers
{
    public class LocationManager : Manager
    {
        private readonly LocationFactory _LocationFact = new LocationFactory();

        public LocationManager(UserIdentity ui) : base(ui) { }

        public Location NewLocation()
        {
            return _LocationFact.New();
        }

        public List<Location> GetLocations()
        {
            return _LocationFact.GetLocations();
        }

        public Location GetLocationByID(int LocationID)
        {
            return _LocationFact.GetLocationByID(LocationID);
        }

        public DataTable GetLocationsDataTable()
        {
            return DataConverter.ListToTable(GetLocations());
        }

        public void SaveLocation(Location loc)
        {
            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);

            // LocationID -1 marks a location not yet stored, so it is inserted; any other ID is
            // updated in place.
            if (loc.LocationID == -1)
            {
                loc.Created = DateTime.Now;
                loc.CreatedBy = UserIdentity.User.UserID;
                _LocationFact.InsertLocation(loc);

                Logger.Information("Created new location named \"{0}\"", loc.Name);
            }
            else
            {
                Logger.Information("Updating location \"{0}\"", loc.Name);
                _LocationFact.Update(loc);
            }
        }

        /// <summary>
        /// Marks the location deleted now, by the current user.
        /// </summary>
        public void DeleteLocation(Location loc)
        {
            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);

            Logger.Information("Deleting location id {0}", loc.LocationID);
            // The deletion fields are set before the factory call, so the factory receives the
            // object already stamped.
            loc.DeletedDateTime = DateTime.Now;
            loc.DeletedBy = UserIdentity.User.UserID;
            _LocationFact.DeleteLocation(loc);
        }
    }
}

/*
 * Handles address reads and writes through AddressFactory, logging each call and guarding writes
 * with an access check. NewAddress(UserID) reads the user's stored addresses so that a user's
 * first address is marked primary. SaveAddress and DeleteAddress require the caller to be the
 * address's owner, an Administrator, or a Manager sharing a department with the owner. An
 * AddressID of -1 marks an address not yet stored, and SaveAddress uses it to choose insert over
 * update.
 */
using System.Collections.Generic;
using DranoTor.DataAccess;
using DranoTor.Data;

using DranoTor.BusinessLogic.Utility;

using System.Data;
using DranoTor.Common.Constants;
using DranoTor.Common.Utility;
using System;

namespace DranoTor.BusinessLogic.Managers
{
    public class AddressManager : Manager
    {
        private readonly AddressFactory _AddressFact = new AddressFactory();

        public AddressManager(UserIdentity ui) : base(ui) { }

        public Address NewAddress()
        {
            return _AddressFact.NewAddress();
        }

        public Address NewAddress(int UserID)
        {
            Address addr = _AddressFact.NewAddress();

            addr.UserID = UserID;

            // Example: a user with no addresses, or with three that are all non-primary, gets
            // IsPrimary true. Nothing is written here; the address is only stored once it is
            // saved.
            if (UserHasPrimaryAddress(UserID) == false)
            {
                // If user has no primary address, then mark it primary.
                addr.IsPrimary = true;
            }

            return addr;
        }

        public bool UserHasPrimaryAddress(int UserID)
        {
            // Loads every address of the user from the factory on each call.
            List<Address> list = _AddressFact.GetAddressesByUserID(UserID);

            if (list.Count == 0)
            {
                return false; // no prim
            }

            foreach (Address addr in list)
            {
                if (addr.IsPrimary)
                {
                    return true; // found a primary address
                }
            }

            return false; // failed to find a primary address
        }

        public Address GetAddress(int AddressID)
        {
            Logger.Information("Getting address id {0}", AddressID);

            return _AddressFact.GetAddress(AddressID);
        }

        public List<Address> GetAddressesByUserID(int UserID)
        {
            Logger.Information("Getting addresses for user id {0}", UserID);

            return _AddressFact.GetAddressesByUserID(UserID);
        }

        public DataTable GetAddressesDataTableByUserID(int UserID)
        {
            // Goes through GetAddressesByUserID, so it logs the same way, then turns the list into
            // a DataTable with DataConverter.
            return DataConverter.ListToTable(GetAddressesByUserID(UserID));
        }

        public void SaveAddress(Address addr)
        {
            // Stamped on every save, updates included, so an update also replaces the stored
            // Created value.
            addr.Created = DateTime.Now;

            // Throws DemandException before any factory call, so a denied save stores nothing.
            GetAccessControlManager().DemandUserAccessOrRole(addr.UserID, RoleName.Administrator);

            if (addr.AddressID == -1)
            {
                _AddressFact.InsertAddress(addr);
                // Logged after the insert call, so the id shown is whatever addr.AddressID holds
                // once the factory returns.
                Logger.Information("Created new address (address id {0}, user id {1})", addr.AddressID, addr.UserID);
            }
            else
            {
                Logger.Information("Updaing address (address id {0}, user id {1})", addr.AddressID, addr.UserID);
                _AddressFact.UpdateAddress(addr);
            }
        }

        public void DeleteAddress(Address addr)
        {
            Logger.Information("Deleting address id {0}", addr.AddressID);

            addr.DeletedDateTime = System.DateTime.Now;

            // The access check uses addr.UserID, so it is the address's owner, not the caller, who
            // must match.
            GetAccessControlManager().DemandUserAccessOrRole(addr.UserID, RoleName.Administrator);

            _AddressFact.DeleteAddress(addr);
        }
    }
}

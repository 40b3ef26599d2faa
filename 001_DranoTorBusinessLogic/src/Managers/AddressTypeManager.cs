/*
 * Keeps the list of address types through AddressTypeFactory. Reads and New are open to any
 * caller, while Save and DeleteAddressType first require Administrator role membership, which
 * throws DemandException otherwise. An AddressTypeID of -1 makes Save insert rather than update.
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
    public class AddressTypeManager : Manager
    {
        private readonly AddressTypeFactory _AddrTypeFact = new AddressTypeFactory();

        public AddressTypeManager(UserIdentity ui) : base(ui) { }

        public AddressType New()
        {
            return _AddrTypeFact.New();
        }

        public DataTable GetDataTable()
        {
            // Reads the factory directly, so unlike GetAddressTypes it writes no log entry.
            return DataConverter.ListToTable(_AddrTypeFact.GetAddressTypes());
        }

        public List<AddressType> GetAddressTypes()
        {
            Logger.Information("Getting address type list");

            return _AddrTypeFact.GetAddressTypes();
        }

        public void DeleteAddressType(AddressType type)
        {
            Logger.Information("Deleting address type id {0}", type.AddressTypeID);

            type.DeletedDateTime = System.DateTime.Now;

            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);

            _AddrTypeFact.DeleteAddressType(type);
        }

        public AddressType GetByName(string Name)
        {
            Logger.Information("Getting address type by name \"{0}\"", Name);

            return _AddrTypeFact.GetByName(Name);
        }

        public void Save(AddressType type)
        {
            // Checked before Created is stamped or anything is written, so a denied save leaves
            // the object unchanged.
            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator
                );

            if (type.AddressTypeID == -1)
            {
                type.Created = DateTime.Now;
                // Created is stamped only on insert; an update keeps whatever Created the object
                // already carries.
                _AddrTypeFact.Insert(type);

                Logger.Information("Created new address type \"{0}\"", type.Name);
            }
            else
            {
                Logger.Information("Updating address type \"{0}\"", type.Name);
                _AddrTypeFact.Update(type);
            }
        }
    }
}

using System;
using System.Collections.Generic;
using DranoTor.Data;
using DranoTor.DataAccess;
using DranoTor.Common.Constants;
using DranoTor.BusinessLogic.Utility;

namespace DranoTor.BusinessLogic.Managers
{
    /// <summary>
    /// Phone type lookups are open to any caller. Save and delete demand the Administrator role.
    /// </summary>
    public class PhoneTypeManager : Manager
    {
        public PhoneTypeManager(UserIdentity ui) : base(ui)
        {
        }
        private readonly PhoneTypeFactory _TypeFact = new PhoneTypeFactory();

        public PhoneType New()
        {
            return _TypeFact.New();
        }

        /// <summary>
        /// Get all phone types as a data table.
        /// </summary>
        /// <returns></returns>
        public System.Data.DataTable GetDataTable()
        {
            // This converts the same list GetTypes returns, but without logging.
            return Common.Utility.DataConverter.ListToTable<PhoneType>(_TypeFact.GetTypes());
        }

        /// <summary>
        /// Get all phone types available.
        /// </summary>
        /// <returns></returns>
        public List<PhoneType> GetTypes()
        {
            Logger.Information("Getting list of all phone types");

            return _TypeFact.GetTypes();
        }

        /// <summary>
        /// Get a phone type object identified by Name
        /// </summary>
        /// <returns>PhoneType</returns>
        public PhoneType GetByName(string Name)
        {
            Logger.Information("Getting phone types by name \"{0}\"", Name);
            return _TypeFact.GetByName(Name);
        }

        /// <summary>
        /// Update the contents of a Type.
        /// </summary>
        public void Save(PhoneType type)
        {
            // Verify the user has access to perform this operation
            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);

            // ID -1 marks an unsaved type. Created is stamped only on insert, never on update.
            if (type.PhoneTypeID == -1)
            {
                type.Created = DateTime.Now;
                _TypeFact.Insert(type);
                Logger.Information("Created new phone type named \"{0}\"", type.Name);
            }
            else
            {
                Logger.Information("Updaing phone type \"{0}\"", type.Name);
                _TypeFact.Update(type);
            }
        }

        public void DeletePhoneType(PhoneType type)
        {
            Logger.Information("Deleting phone type id {0}", type.PhoneTypeID);
            // The stamp is applied before the role demand. A refused call still leaves the
            // caller's object stamped; only the factory call is skipped.
            type.DeletedDateTime = DateTime.Now;

            // Verify the user has access to perform this operation
            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);

            _TypeFact.DeletePhoneType(type);
        }
    }
}

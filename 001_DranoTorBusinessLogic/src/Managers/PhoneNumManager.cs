/*
 * Handles phone number reads and writes through PhoneNumFactory in the same way addresses are
 * handled. NewPhoneNum(UserID) marks the number primary when the user has no primary number yet.
 * Save and delete require the caller to be the number's owner, an Administrator, or a Manager
 * sharing a department with the owner. A PhoneNumID of -1 marks a number not yet stored.
 */
using System;
using System.Collections.Generic;
using System.Data;
using DranoTor.Common.Constants;

using DranoTor.Common.Utility;
using DranoTor.Data;
using DranoTor.DataAccess;

using DranoTor.BusinessLogic.Utility;

namespace DranoTor.BusinessLogic.Managers
{
    public class PhoneNumManager : Manager
    {
        private readonly PhoneNumFactory _PhoneNumFact = new PhoneNumFactory();

        public PhoneNumManager(UserIdentity ui) : base(ui) { }

        public PhoneNum NewPhoneNum()
        {
            return _PhoneNumFact.NewPhoneNum();
        }

        public PhoneNum NewPhoneNum(int UserID)
        {
            // Nothing is stored here; the number stays in memory until it is passed to
            // SavePhoneNum.
            PhoneNum PhoneNum = _PhoneNumFact.NewPhoneNum();

            PhoneNum.UserID = UserID;

            // Example: a user with two numbers, neither primary, still gets this one marked
            // primary.
            if (!UserHasPrimaryPhoneNum(UserID))
            {
                PhoneNum.IsPrimary = true;
            }

            return PhoneNum;
        }

        public bool UserHasPrimaryPhoneNum(int UserID)
        {
            // Reads all of the user's numbers from the factory on each call; an empty list and a
            // list with no primary both return false.
            List<PhoneNum> list = _PhoneNumFact.GetPhoneNumsByUserID(UserID);

            if (list.Count == 0)
            {
                return false; // no prim
            }

            foreach (PhoneNum phone in list)
            {
                if (phone.IsPrimary)
                {
                    return true; // found a primary PhoneNum
                }
            }

            return false; // failed to find a primary PhoneNum
        }

        public PhoneNum GetPhoneNum(int PhoneNumID)
        {
            return _PhoneNumFact.GetPhoneNum(PhoneNumID);
        }

        public List<PhoneNum> GetPhoneNums()
        {
            Logger.Information("Getting list of all phone numbers");

            return _PhoneNumFact.GetPhoneNums();
        }

        public List<PhoneNum> GetPhoneNumsByUserID(int UserID)
        {
            Logger.Information("Getting list of phone numbers for user id {0}", UserID);

            return _PhoneNumFact.GetPhoneNumsByUserID(UserID);
        }

        /// <summary>
        /// Provides a DataTable of phone number DataRow instances.
        /// </summary>
        /// <param name="UserID">A 32-bit integer identifier for a user.</param>
        /// <returns>
        /// A volatile DataTable instance of DataRow instances for the specified user.
        /// </returns>
        public DataTable GetPhoneNumsDataTableByUserID(int UserID)
        {
            // Goes through GetPhoneNumsByUserID, so the read is logged before DataConverter builds
            // the table.
            return DataConverter.ListToTable(GetPhoneNumsByUserID(UserID));
        }

        public void DeletePhoneNum(PhoneNum phone)
        {
            phone.DeletedDateTime = DateTime.Now;

            // Checked against phone.UserID, the number's owner; throws DemandException before the
            // factory delete runs.
            GetAccessControlManager().DemandUserAccessOrRole(phone.UserID, RoleName.Administrator);

            _PhoneNumFact.DeletePhoneNum(phone);
        }

        public void SavePhoneNum(PhoneNum phone)
        {
            // The demand comes before Created is stamped, so a refused save leaves the object
            // unchanged.
            GetAccessControlManager().DemandUserAccessOrRole(phone.UserID, RoleName.Administrator);

            // Created is set only on insert; an update keeps the Created the object already holds.
            if (phone.PhoneNumID == -1) // Detect INSERT condition...
            {
                phone.Created = DateTime.Now;

                _PhoneNumFact.InsertPhoneNum(phone);
            }
            else
            {
                _PhoneNumFact.UpdatePhoneNum(phone);
            }
        }
    }
}

using System.Collections.Generic;
using System.Linq;
using System.Data.Common;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
    /// <summary>
    /// Read-side aggregator; it writes only through UpdateUserStatus and otherwise delegates
    /// lookups to the five factories held below.
    /// </summary>
    class UserStatusFactory : FactoryBase
    {
        private readonly UserFactory _UserFact = new UserFactory();
        private readonly DeptFactory _DeptFact = new DeptFactory();
        private readonly StatusFactory _StatusFact = new StatusFactory();
        private readonly PhoneNumFactory _PhoneFact = new PhoneNumFactory();
        private readonly LocationFactory _LocFact = new LocationFactory();

        // This is the factory for retrieving the combined user and status attributes
        // for display in the table of user statuses ... Its role is to encapsulate
        // the logic of getting user attributes from the User table and status type
        // and image from the status attributes, by combining the outputs of
        // several other factories.

        public UserStatus New()
        {
            return new UserStatus();
        }

        /// <summary>
        /// Disabled users are skipped, so the result can be shorter than GetUsers; hidden users are
        /// still included and carry IsHidden.
        /// </summary>
        public List<UserStatus> GetUserStatuses()
        {
            // get the user records
            List<User> ulist = _UserFact.GetUsers(); 

            // create the user status list
            List<UserStatus> uslst = new List<UserStatus>();

            // for each user, copy the attributes from the user plus from the
            // _StatusFact to the UserStatus object

            foreach (User user in ulist)
            {

                if (user.IsEnabled)
                {
                    UserStatus uStatus = New();
                    BuildUserStatus(user, uStatus);

                    uslst.Add(uStatus);
                }

                
            }
            return uslst;
        }

        /// <summary>
        /// Sends only the status fields, so name, title and location are untouched by this call.
        /// </summary>
        public void UpdateUserStatus(UserStatus us)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_UpdateUserStatus"))
            {
                DBHelper.AddCmdParamInt(cmd, "@UserID", us.UserID);
                DBHelper.AddCmdParamInt(cmd, "@StatusID", us.StatusID);
                DBHelper.AddCmdParamBool(cmd, "@UserIdle", us.UserIdle);
                DBHelper.AddCmdParamDateTime(cmd, "@DueBack", us.DueBack);
                DBHelper.AddCmdParamBool(cmd, "@DueBackIgnoreTime", us.DueBackIgnoreTime);
                DBHelper.AddCmdParamString(cmd, "@StatusComments", us.StatusComments);
                DBHelper.AddCmdParamDateTime(cmd, "@StatusLastMod", us.StatusLastMod);
                DbHelper.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Each user costs separate department, status and phone queries, plus a location query
        /// when one is set, so a board of N users runs several times N queries.
        /// </summary>
        private void BuildUserStatus(User user, UserStatus us)
        {
            us.UserID = user.UserID;

            // Display name is "Last, First", e.g. "Smith, Ann"; a missing part leaves a bare comma
            // such as "Smith, ".
            us.FullName = string.Format("{0}, {1}", user.LastName, user.FirstName);

            us.JobTitle = user.JobTitle;
            us.StatusLastMod = user.StatusLastMod;
            us.StatusComments = user.StatusComments;
            us.UserIdle = user.UserIdle;
            us.DueBack = user.DueBack;
            us.StatusID = user.StatusID;
            us.Username = user.UserName;
            us.EmailAddress = user.EmailAddress;
            us.FirstName = user.FirstName;
            us.LastName = user.LastName;
            us.IsHidden = user.IsHidden;
            us.DueBackIgnoreTime = user.DueBackIgnoreTime;
            us.ReportsTo = user.ReportsTo;

            us.LocationID = user.LocationID;

            Location l;
            // -1 marks a user without a location, and the lookup is skipped; LocationName also
            // stays unset when the ID matches no row.
            if (user.LocationID != -1)
            {
                l = _LocFact.GetLocationByID(user.LocationID);
                if (l != null)
                {
                    us.LocationName = l.Name;
                }
                
            }
            
            // get depts
            List<Dept> dlist = _DeptFact.GetUserDepts(user);
            // Department IDs are appended, so the UserStatus is expected to arrive with an empty
            // Depts collection, as New() provides.
            foreach (Dept d in dlist)
            {
                us.Depts.Add(d.DeptID);
            }

            // - get img
            // - get status name
            Status stat = _StatusFact.GetStatus(user.StatusID);

            // An unknown StatusID leaves image, name and type name unset rather than failing.
            if (stat != null) 
            {   
                us.StatusImageName = stat.StatusImageName;
                us.StatusName = stat.Name;
                us.StatusTypeName = stat.StatusTypeName;
            }

            // - get phone
            List<PhoneNum> plist = _PhoneFact.GetPhoneNumsByUserID(user.UserID);
            // Only the first phone number returned is shown; the order is whatever the procedure
            // returns.
            if (plist.Count > 0)
            {
                us.PrimaryPhone = plist[0].Number;
                us.Ext = plist[0].Extension;
            }

        }

        /// <summary>
        /// Returns null when the user does not exist; unlike GetUserStatuses, disabled users are
        /// still returned.
        /// </summary>
        public UserStatus GetUserStatus(int UserID)
        {
            UserStatus us = null;
            User user = _UserFact.GetUserDetails(UserID);
            if (user != null)
            {
                us = New();
                BuildUserStatus(user, us);
                
            }

            return us;
        }

    }
}

/*
 * Manages departments and their members, using DeptFactory for departments and UserFactory for
 * member lists. Membership changes are keyed by user name; the UserID overloads look the name up
 * with GetUserDetails and do nothing when no user is found. Every write requires Administrator
 * role membership. AccessControlManager calls GetUserDepts and GetDeptMembers to decide whether a
 * Manager may reach another user's data.
 */
using System.Collections.Generic;

using DranoTor.Data;
using DranoTor.DataAccess;

using DranoTor.BusinessLogic.Utility;

using System.Data;
using DranoTor.Common.Constants;
using DranoTor.Common.Utility;
using System;

namespace DranoTor.BusinessLogic.Managers
{
    public class DeptManager : Manager
    {
        private readonly DeptFactory _DeptFact = new DeptFactory();

        /// <summary>
        /// Used for user lookups by ID and for member and non-member lists, not for department
        /// records.
        /// </summary>
        private readonly UserFactory _UserFact = new UserFactory();

        public DeptManager(UserIdentity ui) : base(ui) { }

        public Dept NewDept()
        {
            return _DeptFact.NewDept();
        }

        /// <summary>
        /// user must not be null, because its UserID is read for the log line before the factory
        /// call.
        /// </summary>
        public List<Dept> GetUserDepts(User user)
        {
            Logger.Information("Getting dept listing for user id {0}", user.UserID);

            return _DeptFact.GetUserDepts(user);
        }

        public Dept GetDeptByName(string Name)
        {
            Logger.Information("Getting dept name \"{0}\"", Name);

            return _DeptFact.GetDeptByName(Name);
        }

        public Dept GetDept(int DeptID)
        {
            Logger.Information("Getting dept id {0}", DeptID);

            return _DeptFact.GetDept(DeptID);
        }

        public List<Dept> GetDepts()
        {
            Logger.Information("Getting full dept listing");

            return _DeptFact.GetDepts();
        }

        public DataTable GetDeptsDataTable()
        {
            return DataConverter.ListToTable(GetDepts());
        }

        public List<User> GetDeptMembers(int DeptID)
        {
            Logger.Information("Getting members of dept id {0}", DeptID);

            return _UserFact.GetDeptMembers(DeptID);
        }

        public List<User> GetDeptNonMembers(int DeptID)
        {
            Logger.Information("Getting non-members of dept id {0}", DeptID);

            return _UserFact.GetDeptNonMembers(DeptID);
        }

        public void SaveDept(Dept dept)
        {
            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);

            // -1 marks an unsaved department; Created is stamped only on insert.
            if (dept.DeptID == -1)
            {
                dept.Created = DateTime.Now;
                _DeptFact.InsertDept(dept);
                
                Logger.Information("Created new dept named \"{0}\"", dept.Name);
            }
            else
            {
                Logger.Information("Updaing dept \"{0}\"", dept.Name);
                _DeptFact.UpdateDept(dept);
            }
        }

        public void InsertDeptMember(int DeptID, int UserID)
        {
            // A UserID that resolves to no user ends the call silently, with no access check and
            // no exception.
            User user = _UserFact.GetUserDetails(UserID);

            if (user != null)
            {
                InsertDeptMember(DeptID, user.UserName);
            }
        }

        public void DeleteDeptMember(int DeptID, int UserID)
        {
            User user = _UserFact.GetUserDetails(UserID);

            if (user != null)
            {
                DeleteDeptMember(DeptID, user.UserName);
            }
        }

        public void InsertDeptMember(int DeptID, string UserName)
        {
            Logger.Information("Adding user \"{0}\" to dept id {1}", UserName, DeptID);

            // The role demand comes before the membership check, so a non-Administrator is refused
            // even when the call would change nothing.
            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);

            // Keeps adding idempotent: a user who is already a member, compared
            // case-insensitively, is not inserted a second time.
            if (!IsUserInDept(UserName, DeptID))
            {
                _DeptFact.InsertDeptMember(DeptID, UserName);
            }
        }

        public void DeleteDeptMember(int DeptID, string UserName)
        {
            Logger.Information("Removing user \"{0}\" from dept id {1}", UserName, DeptID);

            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);

            // Removing a user who is not a member does nothing and raises no error.
            if (IsUserInDept(UserName, DeptID))
            {
                _DeptFact.DeleteDeptMember(DeptID, UserName);
            }
        }

        public void DeleteDept(Dept dept)
        {
            Logger.Information("Deleting dept id {0}", dept.DeptID);

            dept.DeletedDateTime = System.DateTime.Now;

            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);

            _DeptFact.DeleteDept(dept);
        }

        public bool IsUserInDept(string UserName, int DeptID)
        {
            Logger.Information("Determining if user \"{0}\" is a member of dept id {1}", UserName, DeptID);

            // Loads the full member list and compares lower-cased names. Example: "JSmith" matches
            // a stored "jsmith". A null UserName throws NullReferenceException at ToLower.
            List<User> users = GetDeptMembers(DeptID);
            string UserNameNormalized = UserName.ToLower();

            foreach (User u in users)
            {
                if (u.UserName.ToLower() == UserNameNormalized)
                {
                    return true;
                }
            }

            return false;
        }
    }
}

using System.Collections.Generic;
using System.Security;
using DranoTor.Data;
using DranoTor.DataAccess;
using DranoTor.Common.Constants;
using DranoTor.Common.Utility;
using DranoTor.BusinessLogic.Utility;

namespace DranoTor.BusinessLogic.Managers
{
    /// <summary>
    /// Role membership queries and changes. Role names are compared as plain text, and membership
    /// changes demand the Administrator role.
    /// </summary>
    public class RoleManager : Manager
    {
        private readonly RoleFactory _RoleFact = new RoleFactory();
        private readonly UserFactory _UserFact = new UserFactory();

        #region Constructors
        public RoleManager(UserIdentity ui) : base(ui)
        {
        }
        #endregion

        #region IsUserInRole()
        /// <summary>
        /// Determine if a User is a member of a given role by name.
        /// </summary>
        /// <param name="UserName"></param>
        /// <param name="RoleName"></param>
        /// <returns></returns>
        public bool IsUserInRole(string UserName, string RoleName)
        {
            Logger.Information("Determining if user \"{0}\" is a member of role \"{1}\"", UserName, RoleName);

            List<Role> list = GetUserRoles(UserName);

            // A user with no roles returns false without scanning.
            if (list.Count == 0) return false;

            foreach (Role r in list)
            {
                // This is a case-sensitive ordinal string comparison.
                if (r.Name == RoleName)
                {
                    return true;
                }
            }

            return false;
        }

        /// <summary>
        /// Determine if a user is a member of a given role, by role name.
        /// </summary>
        /// <param name="UserName">Username to check.</param>
        /// <param name="Role">Role name to check membership within.</param>
        /// <returns>True if the User is a member of the specified Role.</returns>
        public bool IsUserInRole(string UserName, RoleName Role)
        {
            // The enum member's name must match the stored role name text exactly.
            return this.IsUserInRole(UserName, Role.ToString());
        }

        /// <summary>
        /// Returns true if the user holds any one of the listed roles. An empty array always yields
        /// false.
        /// </summary>
        public bool IsUserInRole(string UserName, params RoleName[] RoleArray)
        {
            Logger.Information("Determining if user \"{0}\" is a member of various roles", UserName);

            List<Role> list = GetUserRoles(UserName);

            if (list.Count == 0) return false;

            foreach (Role userRole in list)
            {
                foreach (RoleName r in RoleArray)
                {
                    if (userRole.Name == r.ToString())
                    {
                        return true;
                    }
                }
            }

            return false;
        }

        /// <summary>
        /// Roles are matched by Name only, not by any ID.
        /// </summary>
        public bool IsUserInRole(string UserName, List<Role> RoleList)
        {
            Logger.Information("Determining if user \"{0}\" is a member of various roles", UserName);

            List<Role> list = GetUserRoles(UserName);

            if (list.Count == 0) return false;

            foreach (Role userRole in list)
            {
                foreach (Role r in RoleList)
                {
                    if (userRole.Name == r.Name)
                    {
                        return true;
                    }
                }
            }

            return false;
        }
        #endregion

        /// <summary>
        /// Always throws. Callers use it to refuse access after a failed membership test.
        /// </summary>
        public void ThrowRoleException(string UserName)
        {
            throw new SecurityException(string.Format("User \"{0}\" does not have required role membership to access this function.", UserName));
        }

        /// <summary>
        /// Get a list of roles that a user is a member of.
        /// </summary>
        /// <param name="UserName"></param>
        /// <returns></returns>
        public List<Role> GetUserRoles(string UserName)
        {
            Logger.Information("Getting a list of roles for user \"{0}\"", UserName);

            return _RoleFact.GetRolesByUserName(UserName);
        }

        #region GetRoleMembers
        public List<User> GetRoleMembers(RoleName RoleName)
        {
            return GetRoleMembers(RoleName.ToString());
        }

        /// <summary>
        /// Get a list of users who are members of a given role.
        /// </summary>
        /// <param name="RoleName"></param>
        /// <returns></returns>
        public List<User> GetRoleMembers(string RoleName)
        {
            Logger.Information("Getting list of members of role \"{0}\"", RoleName);

            return _UserFact.GetRoleMembers(RoleName);
        }
        #endregion

        #region GetRoleNonMembers
        public List<User> GetRoleNonMembers(string RoleName)
        {
            Logger.Information("Getting list of non-members of role \"{0}\"", RoleName);

            return _UserFact.GetRoleNonMembers(RoleName);
        }
        #endregion

        #region DeleteRoleMember
        /// <summary>
        /// The order matters: the Administrator demand comes first, then the built-in guard, then
        /// the membership check.
        /// </summary>
        public void DeleteRoleMember(string RoleName, string UserName)
        {
            Logger.Information("Removing user \"{0}\" from role \"{1}\"", UserName, RoleName);

            // Verify the user has access to perform this operation
            GetAccessControlManager().DemandRoleMembership(DranoTor.Common.Constants.RoleName.Administrator);

            // Don't allow removal of members if this is the administrator role, and the user is
            //      specified as a BuiltIn user.
            if (RoleName == DranoTor.Common.Constants.RoleName.Administrator.ToString())
            {
                User u = _UserFact.GetUserDetails(UserName);

                // An unknown user name is refused here before any removal is attempted.
                if (u == null)
                {
                    throw new SecurityException(string.Format("Username \"{0}\" was not found in the user database.", UserName));
                }

                if (u.BuiltIn)
                {
                    throw new SecurityException(string.Format("The built-in DranoTor Administrator account must be a member of the {0} role.", RoleName));
                }
            }

            // Removing a non-member does nothing, so repeated calls are harmless.
            if (this.IsUserInRole(UserName, RoleName))
            {
                _RoleFact.RemoveRoleMember(RoleName, UserName);
            }

        }
        #endregion

        #region AddRoleMember
        public void AddRoleMember(string RoleName, string UserName)
        {
            Logger.Information("Adding user \"{0}\" to role \"{1}\"", UserName, RoleName);

            // Verify the user has access to perform this operation
            GetAccessControlManager().DemandRoleMembership(DranoTor.Common.Constants.RoleName.Administrator);

            // Adding an existing member does nothing, so no duplicate membership is written.
            if (!this.IsUserInRole(UserName, RoleName))
            {
                _RoleFact.AddRoleMember(RoleName, UserName);
            }
        }
        #endregion

        /// <summary>
        /// Get a list of all available roles.
        /// </summary>
        /// <returns></returns>
        public List<Role> GetAllRoles()
        {
            Logger.Information("Getting listing of all roles");
            return this._RoleFact.GetAllRoles();
        }

        public System.Data.DataTable GetAllRolesDataTable()
        {
            return DataConverter.ListToTable<Role>(GetAllRoles());
        }
    }
}

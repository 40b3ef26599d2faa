/*
 * Checks whether the current caller may act on a given user's data or holds a required role, and
 * throws DemandException when it may not. DemandUserAccessOrRole grants access in a fixed order:
 * the caller is the target user, then the caller holds one of the given roles, then the caller
 * holds the Manager role and the target is a member of one of the caller's departments.
 * DemandRoleMembership checks one role only. Both require an identity first, and role lookups go
 * through a RoleManager built from the same identity.
 */
using System.Collections.Generic;
using DranoTor.Common.Constants;
using DranoTor.Common.Security;
using DranoTor.Data;

namespace DranoTor.BusinessLogic.Managers
{
    public class AccessControlManager : Manager
    {
        /// <summary>
        /// Built once per instance from the same identity, so every role lookup here is made for
        /// the caller this manager was created with.
        /// </summary>
        private readonly RoleManager _RoleMan;

        public AccessControlManager(UserIdentity ui) : base(ui)
        {
            _RoleMan = new RoleManager(ui);
        }

        /// <summary>
        /// A user is allowed to view his or her own data.
        /// </summary>
        public void DemandUserAccess(int UserID)
        {
            // An empty array skips the role step, so only the self-access and department-manager
            // paths can grant access.
            RoleName[] roles = new RoleName[] { };

            DemandUserAccessOrRole(UserID, roles);
        }

        public void DemandUserAccessOrRole(int UserID, RoleName role)
        {
            DemandUserAccessOrRole(UserID, new RoleName[] { role });
        }

        public void DemandUserAccessOrRole(int UserID, params RoleName[] roles)
        {
            // Must run before any UserIdentity.User access below.
            if (!HasIdentity())
            {
                throw new DemandException("User identity could not be determined. Access to specified function is denied.");
            }

            if (UserIdentity.User.UserID == UserID)
            {
                return;
            }

            // A null or empty roles array makes no role lookup at all.
            if (roles != null && roles.Length > 0 && _RoleMan.IsUserInRole(UserIdentity.User.UserName, roles))
            {
                return;
            }

            // Not in any of the specified roles. Check for a manager role...
            if (_RoleMan.IsUserInRole(UserIdentity.User.UserName, DranoTor.Common.Constants.RoleName.Manager))
            {
                // The Manager path reloads, on each call, every department the caller belongs to
                // and that department's member list. Example: caller in depts 3 and 7, target
                // member of 7, so it returns while scanning 7's members.
                DeptManager dm = new DeptManager(UserIdentity);

                List<Dept> depts = dm.GetUserDepts(UserIdentity.User);

                foreach (Dept dept in depts)
                {
                    List<User> users = dm.GetDeptMembers(dept.DeptID);

                    foreach (User u in users)
                    {
                        if (u.UserID == UserID)
                        {
                            return; // User's manager can get to specified dept member's info...
                        }
                    }
                }
            }

            // Reached when every path above failed, including a Manager who shares no department
            // with the target.
            throw new DemandException("Logged in user lacks sufficient access rights to take requested action.");
        }

        public void DemandRoleMembership(RoleName role)
        {
            if (!HasIdentity())
            {
                throw new DemandException("User identity could not be determined. Access to specified function is denied.");
            }

            if (!_RoleMan.IsUserInRole(UserIdentity.User.UserName, role))
            {
                throw new DemandException(string.Format("User \"{0}\" is not a member of role \"{1}\"", UserIdentity.User.UserName, role.ToString()));
            }
        }
    }
}

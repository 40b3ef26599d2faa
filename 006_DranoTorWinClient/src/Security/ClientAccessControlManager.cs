using DranoTor.WinClient.WebService;
using DranoTor.Common.Constants;
using DranoTor.Common.Security;
using DranoTor.WinClient.Controllers;

namespace DranoTor.WinClient.Security
{
    public static class ClientAccessControlManager
    {
        private static bool HasIdentity()
        {
            return (Globals.UserIdentity != null);
        }

        /// <summary>
        /// Returns false only for DemandException. Any other exception, for example from a null
        /// status, still propagates.
        /// </summary>
        public static bool TestDemandUserAccessOrRole(this UserStatus us, params RoleName[] roles)
        {
            try
            {
                DemandUserAccessOrRole(us, roles);
            }
            catch (DemandException)
            {
                return false;
            }
            return true;
        }

        /// <summary>
        /// The checks run cheapest first. Acting on your own status always passes. Then any listed
        /// role grants access. Then a department supervisor passes if they share at least one
        /// department with the subject. Otherwise the demand throws.
        /// </summary>
        public static void DemandUserAccessOrRole(this UserStatus us, params RoleName[] roles)
        {
            // No identity!
            if (!HasIdentity())
                throw new DemandException("User identity could not be determined. Access to specified function is denied.");
            
            // Is request for supervisors own status?
            if (Globals.UserIdentity.User.UserID == us.UserID)
                return;

            // Role Check
            if ((roles != null) && (roles.Length > 0) &&
                IsUserInRole(Globals.UserIdentity, roles))
                return;

            // Supervisor management check, only if the caller has supervisor role

            if (IsUserInRole(Globals.UserIdentity, 
                new RoleName[] { RoleName.Manager }))
            {
                // Supervisor access check, check for same department
                foreach (int i in us.Depts)
                    foreach (Dept d in Globals.UserIdentity.UserDepts)
                        if (d.DeptID == i)
                            return;
            }

            // Uggh, no access
            throw new DemandException(
                "Logged in user lacks sufficient access rights to take requested action.");
        }

        /// <summary>
        /// Roles are matched by their enum name against Role.Name. For example,
        /// RoleName.Manager matches a role named "Manager". An empty role list always
        /// returns false.
        /// </summary>
        public static bool IsUserInRole(this UserIdentity ui, params RoleName[] roles)
        {
            // No roles, there are no roles to check
            if (ui.UserRoles.Length == 0)
                return false;

            // Check to see if the user is in one of the applicable 
            // roles requested
            foreach (RoleName n in roles)
                foreach (Role r in ui.UserRoles)
                    if (r.Name == n.ToString())
                        return true;

            return false;
        }
    }
}

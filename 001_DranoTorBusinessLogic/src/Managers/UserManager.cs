/*
 * Reads users through a UserFactory and writes them through the same factory after an access
 * check. Both listings filter the full user list in memory and treat a DeletedDateTime of
 * DateTime.MinValue as not deleted. SaveUser is limited to Administrators; it inserts when UserID
 * is -1 and updates otherwise. SetPassword may be called by the user themselves or by an
 * Administrator.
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
    public class UserManager : Manager
    {
        private readonly UserFactory _UserFact = new UserFactory();

        public UserManager(UserIdentity ui) : base(ui) { }

        public User NewUser()
        {
            return _UserFact.NewUser();
        }

        public User GetUserDetails(int UserID)
        {
            return _UserFact.GetUserDetails(UserID);
        }

        public User GetUserDetails(string UserName)
        {
            return _UserFact.GetUserDetails(UserName);
        }

        /// <summary>
        /// The enabled users that are not deleted; hidden users only when asked for.
        /// </summary>
        public List<User> GetUsers(bool IncludeHidden)
        {
            Logger.Information("Getting user listing");

            // FindAll keeps a user only when the user is enabled, is not deleted, and either
            // hidden users are wanted or the user is not hidden. For example, with IncludeHidden
            // false an enabled, undeleted but hidden user is dropped.
            return _UserFact.GetUsers().FindAll(u =>
                u.IsEnabled && u.DeletedDateTime == DateTime.MinValue && (IncludeHidden || !u.IsHidden));
        }

        /// <summary>
        /// Every user that is not deleted, disabled ones only when asked for.
        /// </summary>
        public DataTable GetUserDataTable(bool ShowDisabled)
        {
            // Unlike GetUsers, this keeps hidden users, and drops disabled ones only when
            // ShowDisabled is false.
            return DataConverter.ListToTable(_UserFact.GetUsers().FindAll(u =>
                u.DeletedDateTime == DateTime.MinValue && (ShowDisabled || u.IsEnabled)));
        }

        public void SaveUser(User user)
        {
            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);

            if (user.UserID == -1)
            {
                user.Created = DateTime.Now;
                // When there is no current identity, CreatedBy keeps whatever value the object
                // already had, and the insert still goes ahead.
                if (HasIdentity())
                {
                    user.CreatedBy = UserIdentity.User.UserID;
                }
                _UserFact.InsertUser(user);

                Logger.Information("Created new user \"{0}\"", user.UserName);
            }
            else
            {
                Logger.Information("Updating user \"{0}\"", user.UserName);
                _UserFact.UpdateUser(user);
            }
        }

        /// <summary>
        /// Stores user.LocalPwd, the password's hash, for the user or an Administrator.
        /// </summary>
        public void SetPassword(User user)
        {
            GetAccessControlManager().DemandUserAccessOrRole(user.UserID, RoleName.Administrator);

            Logger.Information("Setting password of user id {0}", user.UserID);
            _UserFact.SetPassword(user);
        }
    }
}

using System;
using DranoTor.BusinessLogic;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Common.Security;
using DranoTor.Data;

namespace DranoTor.Tests
{
    /// <summary>
    /// The database that scripts/setup-db sets up: its built-in admin, and new users made through the managers.
    /// </summary>
    public static class TestDb
    {
        public static UserIdentity Admin()
        {
            return AuthManager.AuthUser("admin", HashWrapper.GetPasswordHash("admin"), true);
        }

        /// <summary>
        /// A new enabled user with a unique name and the given password, saved by the admin.
        /// </summary>
        public static User NewUser(string password = "secret")
        {
            var um = new UserManager(Admin());
            User user = um.NewUser();
            user.UserName = "t" + Guid.NewGuid().ToString("N").Substring(0, 12);
            user.FirstName = "Test";
            user.LastName = user.UserName;
            user.IsEnabled = true;
            user.RequiresPassword = true;
            um.SaveUser(user);
            user.LocalPwd = HashWrapper.GetPasswordHash(password);
            um.SetPassword(user);
            return user;
        }

        public static UserIdentity LogIn(User user, string password = "secret")
        {
            return AuthManager.AuthUser(user.UserName, HashWrapper.GetPasswordHash(password), true);
        }
    }
}

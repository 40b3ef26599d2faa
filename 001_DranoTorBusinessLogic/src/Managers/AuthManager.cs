using System.Collections.Generic;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Data;
using DranoTor.DataAccess;
using Common = DranoTor.Common;
using DranoTor.Common.Constants;

namespace DranoTor.BusinessLogic.Managers
{
	public class AuthManager
	{
		/// <summary>
		/// Return a list of users to selectively authenticate against.
		/// </summary>
		/// <returns>List(Of User)</returns>
		public static List<User> GetLoginUsers()
		{
			var sconfig = new SiteConfigManager(null);

			// Check to see if we're even supposed to give login enumeration.
			string configValue = sconfig.GetValue(
				SiteConfigConstants.GeneralConfig.AllowClientLoginUserSelection,
				SiteConfigConstants.SiteConfigDefaults.GeneralConfig_AllowClientLoginUserSelection.ToString());

			// Only the exact string "0" disables user selection. Any other stored value, including
			// the default passed as "1", lets the list through.
			if (configValue == "0")
			{
				// Throwing an exception probably isn't the best course.
				throw new System.Security.SecurityException("FEATURE_DISABLED_BY_ADMIN");

			}

			UserFactory uf = new UserFactory();
			return uf.GetLoginUsers();
		}


		/// <summary>
		/// Authenticated a user.
		/// </summary>
		/// <param name="UserName">LDAP or LocalUserName, whichever works.</param>
		/// <param name="PwdHash">SHA1 hash of plain-text password, for local accounts only</param>
		/// <returns>UserIdentity</returns>
		public static UserIdentity AuthUser(string UserName, string PwdHash, bool GetMembership)
		{
			try
			{
				UserIdentity uid = new UserIdentity();

				// This check runs before the lookup and before the attempt is logged, so an empty
				// name never reaches the factory.
				if (string.IsNullOrEmpty(UserName))
				{
					// No username, invalid login
					throw new System.Security.SecurityException("Username provided during authentication is null or empty.");
				}
				// Try LDAP 1st, since it's preferred over local username
				Logger.Information("User \"{0}\" is attempting authentication", UserName);
				UserFactory uf = new UserFactory();
				uid.User = uf.GetUserDetails(UserName);

				// Username was not found
				if (uid.User == null)
				{
					throw new System.Security.SecurityException(string.Format("Username \"{0}\" was not found in the user database.", UserName));
				}

				// User is disabled
				if (!uid.User.IsEnabled)
				{
					throw new System.Security.SecurityException(string.Format("Username \"{0}\" account is disabled.", UserName));
				}

				// Invalid password
				if (uid.User.RequiresPassword && string.IsNullOrEmpty(PwdHash))
				{
					throw new System.Security.SecurityException(string.Format("Username \"{0}\" attempted authentication with invalid password.", UserName));
				}

				// Check user password
				if (uid.User.RequiresPassword && uid.User.LocalPwd != PwdHash)
				{
					throw new System.Security.SecurityException(string.Format("Username \"{0}\" attempted authentication with invalid password.", UserName));
				}

				// If we need user membership info
				if (GetMembership)
				{
					// Membership is loaded only after every check above has passed.
					DeptManager dm = new DeptManager(uid);
					uid.UserDepts = dm.GetUserDepts(uid.User);
					RoleManager rm = new RoleManager(uid);
					uid.UserRoles = rm.GetUserRoles(uid.User.UserName);
				}

				// Return basic user identity
				return uid;
			}
			catch (System.Security.SecurityException secex)
			{
				Logger.Warning("Authentication attempt by user \"{0}\" failed: {1}", UserName, secex.Message);
				// Only SecurityException is logged here. The bare throw keeps the original stack
				// trace.
				throw;
			}
		}


	}

}

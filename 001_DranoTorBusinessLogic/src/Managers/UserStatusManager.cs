using System;
using System.Collections.Generic;
using DranoTor.Data;
using DranoTor.DataAccess;
using DranoTor.BusinessLogic.Utility;
using Common = DranoTor.Common;
using DranoTor.Common.Constants;

namespace DranoTor.BusinessLogic.Managers
{
	/// <summary>
	/// Contains business logic and orhcestration routines for dealing with user status updates.
	/// 
	/// Initialized with identity of user calling the method.
	/// Automatically demands role membership during callin.
	/// </summary>
	/// <remarks>
	/// Manager Pattern Implementation
	/// </remarks>
	public class UserStatusManager : Manager
	{
		private readonly UserStatusFactory _UserStatusFact = new UserStatusFactory();
		public UserStatusManager(UserIdentity ui) : base(ui)
		{
		}


		/// <summary>
		/// Returns a new UserStatus object.
		/// </summary>
		/// <returns>UserStatus</returns>
		public UserStatus New()
		{
			return this._UserStatusFact.New();
		}


		/// <summary>
		/// Returns a collection of UserStatus objects for all users.
		/// </summary>
		/// <returns>List(Of UserStatus)</returns>
		public List<UserStatus> GetUserStatuses()
		{
			Logger.Information("Getting status data for all users");
			// There is no access demand, so any identity can read every user's status.
			return this._UserStatusFact.GetUserStatuses();
		}



		/// <summary>
		/// Returns a UserStatus object for a user.
		/// </summary>
		/// <returns>UserStatus object</returns>
		public UserStatus GetUserStatus(int UserID)
		{
			Logger.Information("Getting status information for user id {0}", UserID);
			// Reads for a single user are not restricted either.
			return this._UserStatusFact.GetUserStatus(UserID);
		}

		/// <summary>
		/// Updates the user status data.
		/// </summary>
		public void UpdateUserStatus(UserStatus us)
		{
			// Update the date/time
			us.StatusLastMod = System.DateTime.Now;

			// Verify access to edit
			base.GetAccessControlManager().DemandUserAccessOrRole(us.UserID, RoleName.UserMgt, RoleName.StatusMgt);

			// Update
			this._UserStatusFact.UpdateUserStatus(us);
		}


	}
}

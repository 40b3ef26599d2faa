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
	/// Contains business logic and orhcestration routines for dealing with user status history updates.
	/// 
	/// Initialized with identity of user calling the method.
	/// Automatically demands role membership during callin.
	/// </summary>
	/// <remarks>
	/// Manager Pattern Implementation
	/// </remarks>
	public class UserStatusHistoryManager : Manager
	{
		private readonly UserStatusHistoryFactory _UserStatusHistFact = new UserStatusHistoryFactory();

		public UserStatusHistoryManager(UserIdentity ui) : base(ui)
		{
		}


		/// <summary>
		/// Returns a collection of user status history objects.
		/// </summary>
		/// <returns>List(Of UserStatusHistory)</returns>
		public List<UserStatusHistory> GetUserStatusHistory(int UserID, DateTime start, DateTime end)
		{
			Logger.Information("Retrieving user status history for user id {0}", UserID);

			// Demand role or user access
			base.GetAccessControlManager().DemandUserAccessOrRole(UserID, RoleName.UserMgt, RoleName.StatusMgt, RoleName.ReportViewer);

			// Allowed for the user themselves or for any of the three roles named above.
			return this._UserStatusHistFact.GetUserStatusHistory(UserID, start, end);
		}


		/// <summary>
		/// Inserts the current user status data into the history logs.
		/// </summary>
		public void InsertUserStatusHistoryEntry(UserStatus us)
		{
			// DEMAND ROLES
			base.GetAccessControlManager().DemandUserAccessOrRole(us.UserID, RoleName.UserMgt, RoleName.StatusMgt);

			// Created copies the status's StatusLastMod rather than the insert time. CreatedBy is
			// the calling user, who can differ from UserID when someone with a role posts for
			// another user.
			UserStatusHistory ush = new UserStatusHistory()
			{
				UserID = us.UserID,
				StatusID = us.StatusID,
				StatusComments = us.StatusComments,
				DueBack = us.DueBack,
				DueBackIgnoreTime = us.DueBackIgnoreTime,
				Created = us.StatusLastMod,
				CreatedBy = this.UserIdentity.User.UserID
			};

			// Insert
			this._UserStatusHistFact.Insert(ush);
		}


		/// <summary>
		/// Delete user status history entries older than x days.
		/// </summary>
		public int DeleteOldUserStatusHistory(int UserID, int PruneAfterDays)
		{
			// Zero or a negative value means no pruning, and the method returns 0 without touching
			// the store. No access demand is made here.
			if (PruneAfterDays > 0)
			{
				// The cutoff is whole days back from now with the time of day kept. For example,
				// 90 at noon on day 100 of a year gives noon on day 10.
				var PruneDate = DateTime.Now.Subtract(new TimeSpan(PruneAfterDays, 0, 0, 0));
				return this._UserStatusHistFact.DeleteOldUserStatusHistory(UserID, PruneDate);
			}
			else
			{
				return 0;
			}
		}
	}
}

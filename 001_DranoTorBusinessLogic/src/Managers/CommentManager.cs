using System;
using System.Collections.Generic;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Common.Utility;
using DranoTor.Data;
using DranoTor.DataAccess;
using DranoTor.Common.Constants;

namespace DranoTor.BusinessLogic.Managers
{
	/// <summary>
	/// Contains busines logic for dealing with comments.
	/// 
	/// Initialized with identity of user calling the method.
	/// Automatically demands role membership during calling.
	/// </summary>
	public class CommentManager : Manager
	{
		private readonly CommentFactory _CommentFact = new CommentFactory();

		public CommentManager(UserIdentity ui) : base(ui)
		{
		}


		/// <summary>
		/// Returns a new comment object.
		/// </summary>
		public Comment New()
		{
			return this._CommentFact.New();
		}



		/// <summary>
		/// Returns a collection of public comments.
		/// </summary>
		/// <returns>List(Of Comment)</returns>
		public List<Comment> GetPublicComments()
		{
			Logger.Information("Getting public status comments");
			return this._CommentFact.GetPublicComments();
		}

		public System.Data.DataTable GetPublicCommentsDataTable()
		{
			// This goes through GetPublicComments, so the same log entry is written.
			return DataConverter.ListToTable<Comment>(GetPublicComments());
		}

		/// <summary>
		/// Reads make no access demand. IncrementUseCounter is passed straight to the factory.
		/// </summary>
		public Comment GetComment(int CommentID, bool IncrementUseCounter)
		{
			Logger.Information("Getting comment id {0}", CommentID);
			return this._CommentFact.GetComment(CommentID, IncrementUseCounter);
		}


		/// <summary>
		/// Save a user comment.
		/// </summary>
		public void Save(Comment comment)
		{
			// Check access
			// NOTE: We allow users to create and manage their own comments (only)
			base.GetAccessControlManager().DemandUserAccessOrRole(comment.UserID, RoleName.Administrator);

			// Create/insert
			if (comment.CommentID == -1)
			{
				// Set the create date
				comment.Created = DateTime.Now;

				// Save
				this._CommentFact.Insert(comment);
				Logger.Information("Created new status comment id {0}", comment.CommentID);
			}
			else
			{
				// Any CommentID other than -1 is treated as an existing comment and updated.
				Logger.Information("Updating status commment id {0}", comment.CommentID);
				// Save
				this._CommentFact.Update(comment);
			}
		}
		/// <summary>
		/// The ownership rule matches Save: only the comment's own user or an Administrator may
		/// delete. DeletedDateTime is stamped on the passed object before that demand runs.
		/// </summary>
		public void Delete(Comment comment)
		{
			Logger.Information("Deleting status comment id {0}", comment.CommentID);
			// set deleted flags
			comment.DeletedDateTime = DateTime.Now;

			// Check access
			// NOTE: We allow users to create and manage their own comments(only)
			base.GetAccessControlManager().DemandUserAccessOrRole(comment.UserID, RoleName.Administrator);

			// Save
			this._CommentFact.Delete(comment);
		}
	}
}

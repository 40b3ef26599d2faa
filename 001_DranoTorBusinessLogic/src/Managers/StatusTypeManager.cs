using System.Data;
using System.Collections.Generic;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Common.Utility;
using DranoTor.Data;
using DranoTor.DataAccess;
using DranoTor.Common;

namespace DranoTor.BusinessLogic.Managers
{
	/// <summary>
	/// Contains busines logic for dealing with status types.
	/// </summary>
	public class StatusTypeManager : Manager
	{
		private readonly StatusTypeFactory _StatusTypeFact = new StatusTypeFactory();

		public StatusTypeManager(UserIdentity ui) : base (ui)
		{
		}


		/// <summary>
		/// Creating a blank object demands no role.
		/// </summary>
		public StatusType New()
		{
			return _StatusTypeFact.New();
		}


		/// <summary>
		/// Returns a table of status types.
		/// </summary>
		/// <returns>DataTable</returns>
		public System.Data.DataTable GetStatusTypesDataTable()
		{
			return DataConverter.ListToTable<StatusType>(this.GetStatusTypes());
		}


		/// <summary>
		/// Returns a collection of status types.
		/// </summary>
		/// <returns>List(Of StatusType)</returns>
		public List<StatusType> GetStatusTypes()
		{
			Logger.Information("Getting complete list of status types");
			return this._StatusTypeFact.GetStatusTypes();
		}


		/// <summary>
		/// Return detail information about a status type.
		/// </summary>
		public StatusType GetStatusType(int StatusTypeID)
		{
			Logger.Information("Getting status type id {0}", StatusTypeID);
			return this._StatusTypeFact.GetStatusType(StatusTypeID);
		}


		/// <summary>
		/// Inserts or updates and entry for a status type.
		/// </summary>
		public void Save(StatusType type)
		{
			Logger.Information("Updating status type \"{0}\"", type.Name);

			// Only administrators may save. The log entry above is written even when this demand
			// throws.
			base.GetAccessControlManager().DemandRoleMembership(Common.Constants.RoleName.Administrator);

			// Save always calls Update and never Insert, whether the type is new or existing.
			_StatusTypeFact.Update(type);
		}
	}
}

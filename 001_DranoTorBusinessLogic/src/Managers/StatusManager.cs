using System;
using System.Collections.Generic;
using DranoTor.Data;
using DranoTor.DataAccess;
using DranoTor.Common.Constants;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;
using System.IO;

namespace DranoTor.BusinessLogic.Managers
{
    /// <summary>
    /// Status lookups are open. Save and delete demand the Administrator role. Image bytes are
    /// filled in separately from disk.
    /// </summary>
    public class StatusManager : Manager
    {
        public StatusManager(UserIdentity ui) : base(ui)
        {
        }
        private readonly StatusFactory _StatusFact = new StatusFactory();

        public Status New()
        {
            return _StatusFact.New();
        }

        #region GetStatuses
        public System.Data.DataTable GetStatusesDataTable()
        {
            return DranoTor.Common.Utility.DataConverter.ListToTable<Status>(GetStatuses());
        }

        /// <summary>
        /// Get all Statuses available.
        /// </summary>
        /// <returns></returns>
        public List<Status> GetStatuses()
        {
            Logger.Information("Getting complete list of statuses");

            return _StatusFact.GetStatuses();
        }

        /// <summary>
        /// Read in image bytes from disk for each status supplied.
        /// Note: The DAL doesn't know anything about disks, so this must be performed by manager/ui.
        /// this is by design.
        /// </summary>
        /// <param name="ImageRootPath">Folder holding the status images</param>
        /// <param name="StatusList">List of status objects to modify</param>
        public void LoadStatusImages(string ImageRootPath, List<Status> StatusList)
        {
            string Filename;

            foreach (Status s in StatusList)
            {
                // Path.Combine ignores ImageRootPath when StatusImageName is itself an absolute
                // path.
                Filename = Path.Combine(ImageRootPath, s.StatusImageName);

                // A missing file leaves ImageBytes as it was. Only a failed read sets it to null.
                if (System.IO.File.Exists(Filename))
                {
                    try
                    {
                        s.ImageBytes = System.IO.File.ReadAllBytes(Filename);
                    }
                    catch (Exception ex)
                    {
                        // The error is logged and the loop continues, so one bad file does not
                        // stop the remaining statuses.
                        Logger.Error("Failed to load status image path: {0} ({1})", Filename, ex.Message);
                        s.ImageBytes = null;
                    }
                }
            }
        }

        #endregion

        /// <summary>
        /// Get a status object identified by StatusID
        /// </summary>
        /// <returns>Status</returns>
        public Status GetStatus(int StatusID)
        {
            Logger.Information("Getting status id {0}", StatusID);
            return _StatusFact.GetStatus(StatusID);
        }

        /// <summary>
        /// Update the contents of a Status.
        /// </summary>
        public void Save(Status status)
        {
            // Verify the user has access to perform this operation
            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);

            // ID -1 marks an unsaved status. Created is stamped only on insert.
            if (status.StatusID == -1)
            {
                status.Created = DateTime.Now;
                _StatusFact.InsertStatus(status);
                Logger.Information("Created new status named \"{0}\"", status.Name);
            }
            else
            {
                Logger.Information("Updaing status \"{0}\"", status.Name);
                _StatusFact.UpdateStatus(status);
            }
        }

        public void DeleteStatus(Status status)
        {
            Logger.Information("Deleting status id {0}", status.StatusID);
            // The stamp is applied before the role demand, so a refused call still modifies the
            // caller's object without saving it.
            status.DeletedDateTime = DateTime.Now;

            GetAccessControlManager().DemandRoleMembership(RoleName.Administrator);

            _StatusFact.DeleteStatus(status);
        }
    }
}

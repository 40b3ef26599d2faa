using System;
using System.Collections.Generic;
using DranoTor.Data;
using DranoTor.DataAccess;
using DranoTor.Common.Constants;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;

namespace DranoTor.BusinessLogic.Managers
{
    /// <summary>
    /// Note operations. Reads and deletes demand that the caller is the note's owner or an
    /// Administrator. Sends copy one note object to each recipient.
    /// </summary>
    public class NoteManager : Manager
    {
        public NoteManager(UserIdentity ui) : base(ui)
        {
        }
        private readonly NoteFactory _NoteFact = new NoteFactory();
        private readonly UserFactory _UserFactory = new UserFactory();

        public Note New()
        {
            return _NoteFact.New();
        }

        /// <summary>
        /// Get a list of received notes for a user.
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public List<Note> GetNotesForUser(int UserID)
        {
            Logger.Information("Getting notes list for user id {0}", UserID);

            // The demand runs before the query, so a refused caller receives no data.
            GetAccessControlManager().DemandUserAccessOrRole(UserID, RoleName.Administrator);

            return _NoteFact.GetNotesForUser(UserID);
        }

        /// <summary>
        /// Get a list of deleted notes for a user.
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public List<Note> GetDeletedNotesForUser(int UserID)
        {
            Logger.Information("Getting deleted notes list for user id {0}", UserID);

            GetAccessControlManager().DemandUserAccessOrRole(UserID, RoleName.Administrator);

            return _NoteFact.GetDeletedNotesForUser(UserID);
        }

        /// <summary>
        /// Get a list of draft notes for a user.
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public List<Note> GetDraftNotesForUser(int UserID)
        {
            Logger.Information("Getting draft notes list for user id {0}", UserID);

            GetAccessControlManager().DemandUserAccessOrRole(UserID, RoleName.Administrator);

            return _NoteFact.GetDraftNotesForUser(UserID);
        }

        /// <summary>
        /// Get a list of un-read notes for a user.
        /// </summary>
        /// <param name="UserID"></param>
        /// <returns></returns>
        public List<Note> GetUnreadNotesForUser(int UserID)
        {
            Logger.Information("Getting un-read notes list for user id {0}", UserID);

            GetAccessControlManager().DemandUserAccessOrRole(UserID, RoleName.Administrator);

            return _NoteFact.GetUnreadNotesForUser(UserID);
        }

        public Note ReadNote(int NoteID)
        {
            Logger.Information("Reading note id {0}", NoteID);

            // The owner is only known once the note is read, so the fetch precedes the demand. A
            // missing note returns null without any access check.
            Note n = _NoteFact.ReadNote(NoteID);

            if (n != null)
            {
                GetAccessControlManager().DemandUserAccessOrRole(n.UserID, new RoleName[] { RoleName.Administrator });
            }

            return n;
        }

        /// <summary>
        /// Ensure that all recipients in the user list are enabled, and will not fail to deliver.
        /// </summary>
        private void EnsureRecipientsEnabled(List<User> UserList)
        {
            // Offenders are collected as a comma-separated list of quoted names. Two disabled
            // users give "\"B, A\",\"D, C\"" once the trailing comma is trimmed.
            string DisabledUsers = string.Empty;
            foreach (User u in UserList)
            {
                // The record is looked up by ID, but the names in the message come from the
                // supplied list objects.
                User FactUser = _UserFactory.GetUserDetails(u.UserID);

                // A user missing from the database is treated the same as a disabled one.
                if (FactUser == null || FactUser.IsEnabled == false)
                {
                    DisabledUsers += string.Format("\"{0}, {1}\",", u.LastName, u.FirstName);
                }
            }

            if (!string.IsNullOrEmpty(DisabledUsers))
            {
                throw new Exception(string.Format("The following DranoTor user accounts are currently disabled: {0}. Please remove these recipients from your note before proceeding.", DisabledUsers.TrimEnd(',')));
            }
        }


        /// <summary>
        /// Send a note to a group of users.
        /// </summary>
        /// <param name="note"></param>
        /// <param name="UserList"></param>
        public void SendNoteToUsers(Note note, List<User> UserList)
        {
            note.Created = DateTime.Now;

            // A null UserList throws here, before anything is validated or written.
            Logger.Information("Sending note id {0} to {1} user(s)", note.NoteID, UserList.Count);

            // Every recipient is validated before any write, so one disabled recipient means no
            // copies are stored.
            EnsureRecipientsEnabled(UserList);

            int LoopCount = 0;
            foreach (User u in UserList)
            {
                // The same note object is reused for every recipient. The first recipient keeps
                // the incoming ID; every later one is forced to -1 so it becomes a new row. On
                // return, the note's UserID is that of the last recipient.
                if (LoopCount++ > 0)
                {
                    // This is a hack due to the fact that the DAL can't figure out how to determine the
                    // "insert vs. update" of a list of objects rather than a single object.
                    note.NoteID = -1;
                }

                note.UserID = u.UserID;

                // For the first recipient, a note that already has an ID, such as a saved draft,
                // is updated in place and becomes that recipient's copy.
                if (note.NoteID == -1)
                {
                    _NoteFact.Insert(note);
                }
                else
                {
                    _NoteFact.Update(note);
                }
            }
        }

        /// <summary>
        /// Send a note to an individual user.
        /// </summary>
        /// <param name="note"></param>
        public void SendNoteToUser(Note note)
        {
            Logger.Information("Sending note id {0} to user id {1}", note.NoteID, note.UserID);

            // A single user goes through the same list path, so the enabled check still applies.
            List<User> tmplist = new List<User>();
            User u = new User();
            u.UserID = note.UserID;
            tmplist.Add(u);

            SendNoteToUsers(note, tmplist);
        }

        /// <summary>
        /// Send a note to a dept.
        /// </summary>
        /// <param name="note"></param>
        /// <param name="dept"></param>
        public void SendNoteToDept(Note note, Dept dept)
        {
            Logger.Information("Sending note id {0} to dept id {1}", note.NoteID, dept.DeptID);

            DeptManager dm = new DeptManager(this.UserIdentity);
            List<User> ul = dm.GetDeptMembers(dept.DeptID);

            // A department with no members sends nothing and raises no error.
            if (ul.Count > 0)
            {
                SendNoteToUsers(note, ul);
            }
        }

        /// <summary>
        /// Save a note as a draft.
        /// </summary>
        /// <param name="note"></param>
        public void SaveNoteAsDraft(Note note)
        {
            Logger.Information("User ID {0} is saving a draft note", note.CreatedBy);

            if (note.NoteID == -1)
            {
                _NoteFact.Insert(note);
            }
            else
            {
                _NoteFact.Update(note);
            }
        }

        /// <summary>
        /// Soft-delete a supplied note from a Users mail (received) or inbox (draft) folder.
        /// </summary>
        public void DeleteNote(Note note)
        {
            // The access check runs before DeletedDateTime is stamped or the delete is issued.
            DemandNoteOwnerAccess(note.NoteID);

            note.DeletedDateTime = DateTime.Now;
            Logger.Information("Deleting note id {0}", note.NoteID);
            _NoteFact.Delete(note);
        }

        /// <summary>
        /// Restore a notes previously flagged as deleted.
        /// </summary>
        /// <param name="NoteID"></param>
        public void RestoreNote(int NoteID)
        {
            Logger.Information("Restoring note id {0}", NoteID);

            DemandNoteOwnerAccess(NoteID);

            _NoteFact.Restore(NoteID);
        }

        /// <summary>
        /// Deleting or restoring a note takes the same access as reading it (ReadNote). The owner
        /// is looked up without marking the note read.
        /// </summary>
        private void DemandNoteOwnerAccess(int NoteID)
        {
            Note n = _NoteFact.ReadNote(NoteID, false);
            if (n != null)
            {
                GetAccessControlManager().DemandUserAccessOrRole(n.UserID, new RoleName[] { RoleName.Administrator });
            }
        }

        /// <summary>
        /// Zero or negative PruneAfterDays disables pruning and returns 0. With 30, deleted notes
        /// dated before now minus 30 days are removed, and the factory's count is returned.
        /// </summary>
        public int PruneDeletedUserNotes(int UserID, int PruneAfterDays)
        {
            if (PruneAfterDays > 0)
            {
                DateTime DeleteBefore = DateTime.Now - new TimeSpan(PruneAfterDays, 0, 0, 0);

                return this._NoteFact.DeleteDeletedUserNotes(UserID, DeleteBefore);
            }
            else
            {
                return 0;
            }
        }
    }
}

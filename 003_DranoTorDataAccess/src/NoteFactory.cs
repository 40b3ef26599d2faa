/*
 * Loads and saves user notes through stored procedures, with one pattern throughout: build a
 * command with DbHelper.GetCommandSP, attach typed parameters through DBHelper, then execute it as
 * a reader or a non-query inside using blocks. The four list methods differ only in which
 * procedure they call, and all of them map rows through RowToNote without the note body; ReadNote
 * alone loads NoteText. Insert and Update both take the note's ID back from the first result row.
 * Delete, Restore and the pruning call run without reading any rows.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
    internal class NoteFactory : FactoryBase
    {
        public Note New()
        {
            return new Note();
        }

        /// <summary>
        /// Rows are mapped with IncludeText false, so each Note's NoteText is left as New creates
        /// it and the body must be fetched with ReadNote. An empty result gives an empty list.
        /// </summary>
        public List<Note> GetNotesForUser(int UserID)
        {
            List<Note> notes = new List<Note>();

            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetNotesForUser"))
            {
                DBHelper.AddCmdParamInt(cmd, "@UserID", UserID);
                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    while (dr.Read())
                    {
                        Note n = New();
                        RowToNote(dr, n, false);
                        notes.Add(n);
                    }
                }
            }
            return notes;
        }

        /// <summary>
        /// Uses the same row mapping and empty-list behaviour as GetNotesForUser; only the
        /// procedure differs.
        /// </summary>
        public List<Note> GetDeletedNotesForUser(int UserID)
        {
            List<Note> notes = new List<Note>();

            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetDeletedNotesForUser"))
            {
                DBHelper.AddCmdParamInt(cmd, "@UserID", UserID);
                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    while (dr.Read())
                    {
                        Note n = New();
                        RowToNote(dr, n, false);
                        notes.Add(n);
                    }
                }
            }
            return notes;
        }

        /// <summary>
        /// Drafts come back without NoteText like the other lists. Fetching a draft's body for
        /// editing goes through ReadNote, which marks it read unless MarkRead is passed as false.
        /// </summary>
        public List<Note> GetDraftNotesForUser(int UserID)
        {
            List<Note> notes = new List<Note>();

            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetDraftNotesForUser"))
            {
                DBHelper.AddCmdParamInt(cmd, "@UserID", UserID);
                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    while (dr.Read())
                    {
                        Note n = New();
                        RowToNote(dr, n, false);
                        notes.Add(n);
                    }
                }
            }
            return notes;
        }

        /// <summary>
        /// RowToNote copies DateRead onto each returned note, so callers can inspect the read time
        /// of every row in this list.
        /// </summary>
        public List<Note> GetUnreadNotesForUser(int UserID)
        {
            List<Note> notes = new List<Note>();

            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetUnreadNotesForUser"))
            {
                DBHelper.AddCmdParamInt(cmd, "@UserID", UserID);
                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    while (dr.Read())
                    {
                        Note n = New();
                        RowToNote(dr, n, false);
                        notes.Add(n);
                    }
                }
            }
            return notes;
        }

        /// <summary>
        /// Fetching a note also marks it read, so calling this for a preview changes unread counts;
        /// with MarkRead false the read time is sent as NULL and the note stays as it was.
        /// Returns null when no row comes back.
        /// </summary>
        public Note ReadNote(int NoteID, bool MarkRead = true)
        {
            Note n = null;
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetNoteMarkRead"))
            {
                DBHelper.AddCmdParamInt(cmd, "@NoteID", NoteID);
                // DateTime.Now is local time, not UTC, so the read times sent here follow the
                // clock and time zone of the machine running this code.
                DBHelper.AddCmdParamDateTime(cmd, "@DateRead", MarkRead ? DateTime.Now : DateTime.MinValue);
                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    if (dr.Read())
                    {
                        n = New();
                        // Passing IncludeText true is what makes this the only method in the class
                        // that fills NoteText.
                        RowToNote(dr, n, true);
                    }
                }
            }
            return n;
        }

        /// <summary>
        /// Sends every stored field, including Created and CreatedBy, so the note must be fully
        /// loaded first. A note taken from a list method would send NoteText as New left it,
        /// overwriting the stored body. The NoteID from the first returned row then overwrites
        /// note.NoteID.
        /// </summary>
        public void Update(Note note)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_UpdateNote"))
            {
                DBHelper.AddCmdParamInt(cmd, "@NoteID", note.NoteID);
                DBHelper.AddCmdParamDateTime(cmd, "@Created", note.Created);
                DBHelper.AddCmdParamInt(cmd, "@CreatedBy", note.CreatedBy);
                DBHelper.AddCmdParamString(cmd, "@Subject", note.Subject);
                DBHelper.AddCmdParamString(cmd, "@NoteText", note.NoteText);
                DBHelper.AddCmdParamString(cmd, "@RecipientList", note.RecipientList);
                DBHelper.AddCmdParamInt(cmd, "@UserID", note.UserID);
                DBHelper.AddCmdParamDateTime(cmd, "@SentDateTime", note.DateSent);
                DBHelper.AddCmdParamBool(cmd, "@IsDraft", note.IsDraft);

                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    if (dr.Read())
                    {
                        note.NoteID = (int)dr["NoteID"];
                    }

                }

            }

        }

        /// <summary>
        /// Sends the same fields as Update apart from NoteID. The key the procedure returns in its
        /// first row is written to note.NoteID; if no row comes back, the ID is left unchanged.
        /// </summary>
        public void Insert(Note note)
        {
                using (DbCommand cmd = DbHelper.GetCommandSP("SP_InsertNote"))
                {
                DBHelper.AddCmdParamDateTime(cmd, "@Created", note.Created);
                DBHelper.AddCmdParamInt(cmd, "@CreatedBy", note.CreatedBy);
                DBHelper.AddCmdParamString(cmd, "@Subject", note.Subject);
                DBHelper.AddCmdParamString(cmd, "@NoteText", note.NoteText);
                DBHelper.AddCmdParamString(cmd, "@RecipientList", note.RecipientList);
                DBHelper.AddCmdParamInt(cmd, "@UserID", note.UserID);
                DBHelper.AddCmdParamDateTime(cmd, "@SentDateTime", note.DateSent);
                DBHelper.AddCmdParamBool(cmd, "@IsDraft", note.IsDraft);

                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                    {
                        if (dr.Read())
                        {
                            note.NoteID = (int)dr["NoteID"];
                        }

                    }

                }

        }

        /// <summary>
        /// Takes only the ID and reads nothing back, so any Note object the caller holds keeps its
        /// deletion fields until it is reloaded.
        /// </summary>
        public void Restore(int NoteID)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_RestoreNote"))
            {
                DBHelper.AddCmdParamInt(cmd, "@NoteID", NoteID);
                DbHelper.ExecuteNonQuery(cmd);
            }
        }


        /// <summary>
        /// The ID is sent along with DeletedBy and DeletedDateTime, so callers must fill both on
        /// note before calling.
        /// </summary>
        public void Delete(Note note)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_DeleteNote"))
            {
                DBHelper.AddCmdParamInt(cmd, "@NoteID", note.NoteID);
                DBHelper.AddCmdParamInt(cmd, "@DeletedBy", note.DeletedBy);
                DBHelper.AddCmdParamDateTime(cmd, "@DeletedDateTime", note.DeletedDateTime);
                DbHelper.ExecuteNonQuery(cmd);
            }

        }

        private static void RowToNote(DbDataReader dr, Note note, bool IncludeText)
        {
            note.NoteID = (int)dr["NoteID"];
            note.UserID = (int)dr["UserID"];
            note.Created = DBHelper.GetSafeDateTime(dr, "Created");
            note.CreatedBy = DBHelper.GetSafeInt(dr, "CreatedBy");
            note.Subject = DBHelper.GetSafeString(dr, "Subject");
            if (IncludeText)
            {
                note.NoteText = DBHelper.GetSafeString(dr, "NoteText");
            }
            note.RecipientList = DBHelper.GetSafeString(dr, "RecipientList");
            note.DateRead = DBHelper.GetSafeDateTime(dr, "DateRead");
            note.DeletedBy = DBHelper.GetSafeInt(dr, "DeletedBy");
            note.DeletedDateTime = DBHelper.GetSafeDateTime(dr, "DeletedDateTime");
            note.SenderFirstName = DBHelper.GetSafeString(dr, "SenderFirstName");
            note.SenderLastName = DBHelper.GetSafeString(dr, "SenderLastName");
            note.DateSent = DBHelper.GetSafeDateTime(dr, "SentDateTime");
            note.IsDraft = DBHelper.GetSafeBool(dr, "IsDraft");
        }

        /// <summary>
        /// Returns the int from DbHelper.ExecuteNonQuery for the prune procedure unchanged.
        /// OlderThan is the cutoff date handed to that procedure alongside the user.
        /// </summary>
        public int DeleteDeletedUserNotes(int UserID, DateTime OlderThan)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_PruneDeletedUserNotes"))
            {
                DBHelper.AddCmdParamInt(cmd, "UserID", UserID);
                DBHelper.AddCmdParamDateTime(cmd, "OlderThan", OlderThan);

                return DbHelper.ExecuteNonQuery(cmd);
            }
        }
    }
}

/*
 * Loads and saves Comment objects through stored procedures. Each method builds a command from the
 * inherited DbHelper, adds parameters through the static DBHelper helpers, and disposes the
 * command and reader before it returns. Read paths share RowToComment, so single and list loads
 * fill the same properties. Insert copies the generated CommentID back onto the caller's object,
 * while Update and Delete read no result. A lookup that finds no row returns null or an empty list
 * rather than throwing.
 */
using System.Collections.Generic;
using System.Data.Common;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
    class CommentFactory : FactoryBase
    {
        /// <summary>
        /// Returns a fresh Comment, and the read methods create every instance through here before
        /// filling it.
        /// </summary>
        public Comment New()
        {
            return new Comment();
        }

        public List<Comment> GetPublicComments()
        {
            List<Comment> comments = new List<Comment>();

            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetPublicComments"))
            {
                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    while (dr.Read())
                    {
                        Comment comment = New();
                        RowToComment(dr, comment);

                        comments.Add(comment);
                    }
                }
            }

            return comments;
        }

        /// <summary>
        /// Returns null when the procedure yields no row, and reads only the first row.
        /// IncrementUseCounter is only forwarded as a parameter; this method does nothing else with
        /// it.
        /// </summary>
        public Comment GetComment(int CommentID, bool IncrementUseCounter)
        {
            Comment comment = null;

            using (DbCommand command = DbHelper.GetCommandSP("SP_GetComment"))
            {
                DBHelper.AddCmdParamInt(command, "@CommentID", CommentID);
                DBHelper.AddCmdParamBool(command, "@IncrementUseCounter", IncrementUseCounter);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    if (dr.Read())
                    {
                        comment = New();

                        RowToComment(dr, comment);
                    }
                }
            }

            return comment;
        }

        /// <summary>
        /// CommentID is unboxed with a plain cast, so a NULL or non-int value throws
        /// InvalidCastException. Every other column goes through a GetSafe reader. The text comes
        /// from the column named Comment.
        /// </summary>
        private static void RowToComment(DbDataReader dr, Comment comment)
        {
            comment.CommentID = (int)dr["CommentID"];
            comment.CreatedBy = DBHelper.GetSafeInt(dr, "CreatedBy");
            comment.Created = DBHelper.GetSafeDateTime(dr, "Created");
            comment.CommentText = DBHelper.GetSafeString(dr, "Comment");
            comment.UserID = DBHelper.GetSafeInt(dr, "UserID");
            comment.UseCounter = DBHelper.GetSafeInt(dr, "UseCounter");
            comment.DeletedBy = DBHelper.GetSafeInt(dr, "DeletedBy");
            comment.DeletedDateTime = DBHelper.GetSafeDateTime(dr, "DeletedDateTime");
        }

        /// <summary>
        /// Sends only the ID, the text and UserID, so changes to any other property are not written
        /// here.
        /// </summary>
        public void Update(Comment comment)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_UpdateComment"))
            {
                DBHelper.AddCmdParamInt(command, "@CommentID", comment.CommentID);
                DBHelper.AddCmdParamString(command, "@Comment", comment.CommentText);
                DBHelper.AddCmdParamInt(command, "@UserID", comment.UserID);

                DbHelper.ExecuteNonQuery(command);
            }
        }

        /// <summary>
        /// The new CommentID is read from the first result row. If no row comes back, the object
        /// keeps its previous CommentID.
        /// </summary>
        public void Insert(Comment comment)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_InsertComment"))
            {
                DBHelper.AddCmdParamInt(command, "@CreatedBy", comment.CreatedBy);
                DBHelper.AddCmdParamDateTime(command, "@Created", comment.Created);
                DBHelper.AddCmdParamString(command, "@Comment", comment.CommentText);
                DBHelper.AddCmdParamInt(command, "@UserID", comment.UserID);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    if (dr.Read())
                    {
                        comment.CommentID = (int)dr["CommentID"];
                    }
                }
            }
        }

        /// <summary>
        /// The deletion values are taken from the object, so the caller must set DeletedBy and
        /// DeletedDateTime first.
        /// </summary>
        public void Delete(Comment comment)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_DeleteComment"))
            {
                DBHelper.AddCmdParamInt(command, "@CommentID", comment.CommentID);
                DBHelper.AddCmdParamInt(command, "@DeletedBy", comment.DeletedBy);
                DBHelper.AddCmdParamDateTime(command, "@DeletedDateTime", comment.DeletedDateTime);

                DbHelper.ExecuteNonQuery(command);
            }
        }
    }
}

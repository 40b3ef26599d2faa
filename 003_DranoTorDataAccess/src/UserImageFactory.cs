/*
 * Stores metadata for images attached to a user through stored procedures. GetUserImages builds
 * each UserImage inline from the reader rather than through a separate mapping method.
 * InsertUserImage reads the generated UserImageID back onto the object passed in. After insert,
 * Description is the only field UpdateUserImage can change.
 */
using System.Collections.Generic;
using System.Data.Common;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
    class UserImageFactory : FactoryBase
    {

        public List<UserImage> GetUserImages(int UserID)
        {
            List<UserImage> ulist = new List<UserImage>();

            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetUserImages"))
            {
                DBHelper.AddCmdParamInt(cmd, "@UserID", UserID);
                using (DbDataReader rdr = DbHelper.ExecuteReader(cmd))
                {
                    while (rdr.Read())
                    {
                        // UserImageID is cast directly and throws on DBNull; the other columns use
                        // the GetSafe helpers.
                        UserImage ui = new UserImage
                        {
                            UserImageID = (int)rdr["UserImageID"],
                            UserID = DBHelper.GetSafeInt(rdr, "UserID"),
                            Created = DBHelper.GetSafeDateTime(rdr, "Created"),
                            UploadedBy = DBHelper.GetSafeInt(rdr, "UploadedBy"),
                            ImageFileName = DBHelper.GetSafeString(rdr, "ImageFileName"),
                            UploadedFileName = DBHelper.GetSafeString(rdr, "UploadedFileName"),
                            Description = DBHelper.GetSafeString(rdr, "Description"),
                        };


                        ulist.Add(ui);

                    }


                }
                // Returning inside the using block still disposes the command once the list is
                // handed back. A user with no images gives an empty list.
                return ulist;
            }

        }

        public UserImage NewUserImage()
        {
            return new UserImage();
        }

        /// <summary>
        /// Deletes by UserImageID alone; this method does nothing with the file named by
        /// ImageFileName.
        /// </summary>
        public void DeleteUserImage(UserImage ui)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_DeleteUserImage"))
            {
                DBHelper.AddCmdParamInt(cmd, "@UserImageID", ui.UserImageID);
                DbHelper.ExecuteNonQuery(cmd);
            }

        }

        /// <summary>
        /// UserID, the uploader, Created and both file names cannot change after insert; only
        /// Description is sent.
        /// </summary>
        public void UpdateUserImage(UserImage ui)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_UpdateUserImage"))
            {
                DBHelper.AddCmdParamInt(cmd, "@UserImageID", ui.UserImageID);
                DBHelper.AddCmdParamString(cmd, "@Description", ui.Description);
                
                DbHelper.ExecuteNonQuery(cmd);
            }

        }

        public void InsertUserImage(UserImage ui)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_InsertUserImage"))
            {
                DBHelper.AddCmdParamInt(cmd, "@UserID", ui.UserID);
                DBHelper.AddCmdParamDateTime(cmd, "@Created", ui.Created);
                DBHelper.AddCmdParamInt(cmd, "@UploadedBy", ui.UploadedBy);
                DBHelper.AddCmdParamString(cmd, "@ImageFileName", ui.ImageFileName);
                DBHelper.AddCmdParamString(cmd, "@UploadedFileName", ui.UploadedFileName);
                DBHelper.AddCmdParamString(cmd, "@Description", ui.Description);


                using (DbDataReader dr = DbHelper.ExecuteReader(cmd))
                {
                    // The result of Read is not checked, so the procedure must return a row. With
                    // no row, reading UserImageID throws InvalidOperationException instead of
                    // leaving the ID unchanged.
                    dr.Read();
                    ui.UserImageID = (int)dr["UserImageID"];
                }
            }
        }


    }
    
}

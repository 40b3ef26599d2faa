/*
 * Loads and saves User records through stored procedures. Full records are filled by RowToUser.
 * GetLoginUsers and the membership queries read a smaller set of columns; the membership queries
 * do so through BuildMembershipList. Inserts and updates share GetUpdateCommand, which picks the
 * insert or update procedure by whether UserID is -1, so InsertUser and UpdateUser act on that
 * value rather than on which method was called. The name overload of GetUserDetails resolves the
 * ID first and then delegates to the ID overload.
 */
namespace DranoTor.DataAccess
{
    using DranoTor.Data;
    using System.Collections.Generic;
    using System.Data.Common;
    using System.Data;

    class UserFactory : FactoryBase
    {
        public User NewUser()
        {
            return new User();
        }

        /// <summary>
        /// Makes two round trips: the first procedure maps UserName to UserID, then the int
        /// overload loads the details. The nested call runs while this reader and command are still
        /// open, because the return is evaluated inside both using blocks. Returns null if the name
        /// is not found or the second lookup finds nothing.
        /// </summary>
        public User GetUserDetails(string UserName)
        {
            using (DbCommand idCommand = DbHelper.GetCommandSP("SP_GetUserIDByName"))
            {
                DBHelper.AddCmdParamString(idCommand, "@UserName", UserName);

                using (DbDataReader dr = DbHelper.ExecuteReader(idCommand))
                {
                    if (dr.Read())
                    {
                        return this.GetUserDetails(dr.GetInt32(dr.GetOrdinal("UserID")));
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Returns null when no row matches; otherwise returns the first row, fully mapped by
        /// RowToUser.
        /// </summary>
        public User GetUserDetails(int nUserID)
        {
            User user = null;

            using (DbCommand command = DbHelper.GetCommandSP("SP_GetUserDetails"))
            {
                DBHelper.AddCmdParamInt(command, "@UserID", nUserID);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    if (dr.Read())
                    {
                        user = NewUser();

                        RowToUser(dr, user);
                    }
                }
            }

            return user;
        }

        /// <summary>
        /// Uses the same procedure as GetUsers but fills only the ID, the names and the two flags.
        /// It then keeps only users with IsEnabled true and IsHidden false and drops every other
        /// combination. Other properties stay as NewUser leaves them.
        /// </summary>
        public List<User> GetLoginUsers()
        {
            List<User> users = new List<User>();

            using (DbCommand command = DbHelper.GetCommandSP("SP_GetUsers"))
            {
                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    while (dr.Read())
                    {
                        User user = NewUser();

                        user.UserID = (int)dr["UserID"];
                        user.FirstName = DBHelper.GetSafeString(dr, "FirstName");
                        user.LastName = DBHelper.GetSafeString(dr, "LastName");
                        user.UserName = DBHelper.GetSafeString(dr, "UserName");
                        user.IsEnabled = DBHelper.GetSafeBool(dr, "IsEnabled");
                        user.IsHidden = DBHelper.GetSafeBool(dr, "IsHidden");

                        if (user.IsEnabled && !user.IsHidden)
                        {
                            users.Add(user);
                        }
                    }
                }
            }

            return users;
        }

        /// <summary>
        /// Returns every row the procedure yields, fully mapped and unfiltered, including disabled
        /// and hidden users.
        /// </summary>
        public List<User> GetUsers()
        {
            List<User> users = new List<User>();

            using (DbCommand command = DbHelper.GetCommandSP("SP_GetUsers"))
            {
                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    while (dr.Read())
                    {
                        User user = NewUser();
                        RowToUser(dr, user);

                        users.Add(user);
                    }
                }
            }

            return users;
        }

        /// <summary>
        /// UserID is unboxed with a direct cast and throws InvalidCastException on NULL. Every
        /// other column goes through a GetSafe reader. LocalPwd is copied onto the object too, so
        /// every full load carries it.
        /// </summary>
        private static void RowToUser(DbDataReader dr, User user)
        {
            user.UserID = (int)dr["UserID"];
            user.BuiltIn = DBHelper.GetSafeBool(dr, "BuiltIn");
            user.Created = DBHelper.GetSafeDateTime(dr, "Created");
            user.CreatedBy = DBHelper.GetSafeInt(dr, "CreatedBy");
            user.FirstName = DBHelper.GetSafeString(dr, "FirstName");
            user.LastName = DBHelper.GetSafeString(dr, "LastName");
            user.EmailAddress = DBHelper.GetSafeString(dr, "EmailAddress");
            user.IMAddress = DBHelper.GetSafeString(dr, "IMAddress");
            user.JobTitle = DBHelper.GetSafeString(dr, "JobTitle");
            user.ReportsTo = DBHelper.GetSafeInt(dr, "ReportsTo");
            user.IsEnabled = DBHelper.GetSafeBool(dr, "IsEnabled");
            user.IsHidden = DBHelper.GetSafeBool(dr, "IsHidden");
            user.UserName = DBHelper.GetSafeString(dr, "UserName");
            user.StatusID = DBHelper.GetSafeInt(dr, "StatusID");
            user.StatusLastMod = DBHelper.GetSafeDateTime(dr, "StatusLastMod");
            user.UserIdle = DBHelper.GetSafeBool(dr, "UserIdle");
            user.DueBack = DBHelper.GetSafeDateTime(dr, "DueBack");
            user.DueBackIgnoreTime = DBHelper.GetSafeBool(dr, "DueBackIgnoreTime");
            user.StatusComments = DBHelper.GetSafeString(dr, "StatusComments");
            user.DeletedBy = DBHelper.GetSafeInt(dr, "DeletedBy");
            user.DeletedDateTime = DBHelper.GetSafeDateTime(dr, "DeletedDateTime");
            user.LocalPwd = DBHelper.GetSafeString(dr, "LocalPwd");
            user.AllowRememberPassword = DBHelper.GetSafeBool(dr, "AllowRememberPassword");
            user.AllowChangePassword = DBHelper.GetSafeBool(dr, "AllowChangePassword");
            user.RequiresPassword = DBHelper.GetSafeBool(dr, "RequiresPassword");
            user.Notes = DBHelper.GetSafeString(dr, "Notes");
            user.LocationID = DBHelper.GetSafeInt(dr, "LocationID");
            user.StartOfDay = DBHelper.GetSafeDateTime(dr, "StartOfDay");
            user.EndOfDay = DBHelper.GetSafeDateTime(dr, "EndOfDay");
        }

        /// <summary>
        /// Reads all remaining rows of dr and appends them to users, so the caller's collection
        /// keeps anything it already held. Only the ID, BuiltIn, the names and the two flags are
        /// filled.
        /// </summary>
        private void BuildMembershipList(DbDataReader dr, ICollection<User> users)
        {
            while (dr.Read())
            {
                User user = NewUser();

                user.UserID = (int)dr["UserID"];
                user.BuiltIn = DBHelper.GetSafeBool(dr, "BuiltIn");
                user.FirstName = DBHelper.GetSafeString(dr, "FirstName");
                user.LastName = DBHelper.GetSafeString(dr, "LastName");
                user.UserName = DBHelper.GetSafeString(dr, "UserName");
                user.IsEnabled = DBHelper.GetSafeBool(dr, "IsEnabled");
                user.IsHidden = DBHelper.GetSafeBool(dr, "IsHidden");

                users.Add(user);
            }
        }

        /// <summary>
        /// Shares BuildMembershipList with the other three membership queries; only the procedure
        /// and its key differ.
        /// </summary>
        public List<User> GetDeptMembers(int DeptID)
        {
            List<User> users = new List<User>();

            using (DbCommand command = DbHelper.GetCommandSP("SP_GetDeptMembers"))
            {
                DBHelper.AddCmdParamInt(command, "@DeptID", DeptID);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    BuildMembershipList(dr, users);
                }
            }

            return users;
        }

        /// <summary>
        /// Returns the users the procedure reports as outside the department, in the same reduced
        /// shape.
        /// </summary>
        public List<User> GetDeptNonMembers(int DeptID)
        {
            List<User> users = new List<User>();

            using (DbCommand command = DbHelper.GetCommandSP("SP_GetDeptNonMembers"))
            {
                DBHelper.AddCmdParamInt(command, "@DeptID", DeptID);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    BuildMembershipList(dr, users);
                }
            }

            return users;
        }

        /// <summary>
        /// Roles are keyed by name, unlike departments, which use an ID.
        /// </summary>
        public List<User> GetRoleNonMembers(string RoleName)
        {
            List<User> users = new List<User>();

            using (DbCommand command = DbHelper.GetCommandSP("SP_GetRoleNonMembers"))
            {
                DBHelper.AddCmdParamString(command, "@RoleName", RoleName);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    BuildMembershipList(dr, users);
                }
            }

            return users;
        }

        /// <summary>
        /// Returns an empty list, not null, when the procedure yields no members.
        /// </summary>
        public List<User> GetRoleMembers(string RoleName)
        {
            List<User> users = new List<User>();

            using (DbCommand command = DbHelper.GetCommandSP("SP_GetRoleMembers"))
            {
                DBHelper.AddCmdParamString(command, "@RoleName", RoleName);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    BuildMembershipList(dr, users);
                }
            }

            return users;
        }

        /// <summary>
        /// A UserID of -1 selects SP_InsertUser and adds Created and CreatedBy. Any other value
        /// selects SP_UpdateUser keyed by UserID. Both then receive the same sixteen profile
        /// parameters. The returned command is not disposed here; callers own it and wrap it in
        /// using.
        /// </summary>
        private DbCommand GetUpdateCommand(User user)
        {
            DbCommand command;
            if (user.UserID == -1)
            {
                command = DbHelper.GetCommandSP("SP_InsertUser");

                DBHelper.AddCmdParamDateTime(command, "@Created", user.Created);
                DBHelper.AddCmdParamInt(command, "@CreatedBy", user.CreatedBy);
            }
            else
            {
                command = DbHelper.GetCommandSP("SP_UpdateUser");

                DBHelper.AddCmdParamInt(command, "@UserID", user.UserID);
            }

            // Status, deletion, BuiltIn and password fields are never sent from here; passwords go
            // through SetPassword.
            DBHelper.AddCmdParamString(command, "@FirstName", user.FirstName);
            DBHelper.AddCmdParamString(command, "@LastName", user.LastName);
            DBHelper.AddCmdParamString(command, "@EmailAddress", user.EmailAddress);
            DBHelper.AddCmdParamString(command, "@IMAddress", user.IMAddress);
            DBHelper.AddCmdParamString(command, "@JobTitle", user.JobTitle);
            DBHelper.AddCmdParamInt(command, "@ReportsTo", user.ReportsTo);
            DBHelper.AddCmdParamBool(command, "@IsEnabled", user.IsEnabled);
            DBHelper.AddCmdParamBool(command, "@IsHidden", user.IsHidden);
            DBHelper.AddCmdParamString(command, "@UserName", user.UserName);
            DBHelper.AddCmdParamBool(command, "@AllowRememberPassword", user.AllowRememberPassword);
            DBHelper.AddCmdParamBool(command, "@AllowChangePassword", user.AllowChangePassword);
            DBHelper.AddCmdParamBool(command, "@RequiresPassword", user.RequiresPassword);
            DBHelper.AddCmdParamString(command, "@Notes", user.Notes);
            DBHelper.AddCmdParamInt(command, "@LocationID", user.LocationID);
            DBHelper.AddCmdParamDateTime(command, "@StartOfDay", user.StartOfDay);
            DBHelper.AddCmdParamDateTime(command, "@EndOfDay", user.EndOfDay);

            return command;
        }

        /// <summary>
        /// Builds an insert only when user.UserID is -1; with any other ID this runs the update
        /// procedure instead. The new UserID is read from the first result row and written back
        /// onto user.
        /// </summary>
        public void InsertUser(User user)
        {
            using (DbCommand command = this.GetUpdateCommand(user))
            {
                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    if (dr.Read())
                    {
                        user.UserID = (int)dr["UserID"];
                    }
                }
            }
        }

        /// <summary>
        /// With UserID -1 this runs SP_InsertUser as a non-query, so the generated ID is not copied
        /// back; new users need InsertUser.
        /// </summary>
        public void UpdateUser(User user)
        {
            using (DbCommand command = this.GetUpdateCommand(user))
            {
                DbHelper.ExecuteNonQuery(command);
            }
        }

        public void SetPassword(User user)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_SetUserPassword"))
            {
                DBHelper.AddCmdParamString(command, "@Password", user.LocalPwd);
                DBHelper.AddCmdParamInt(command, "@UserID", user.UserID);

                DbHelper.ExecuteNonQuery(command);
            }
        }
    }
}

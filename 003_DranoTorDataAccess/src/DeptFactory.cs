/*
 * Reads and writes Dept rows and department membership through stored procedures. Each method
 * builds a command from DbHelper, adds parameters with the static DBHelper helpers, and then
 * either reads rows or runs a non-query. Every read path passes rows through RowToDept, so single
 * and list lookups fill the same properties. InsertDept writes the generated DeptID back onto the
 * passed object. Membership changes name a user by UserName rather than by ID.
 */
using DranoTor.Data;
using System.Collections.Generic;
using System.Data.Common;

namespace DranoTor.DataAccess
{
    class DeptFactory : FactoryBase
    {
        public Dept NewDept()
        {
            return new Dept();
        }

        /// <summary>
        /// Returns the first matching row mapped to a Dept, or null when no row matches. Any
        /// further rows are ignored.
        /// </summary>
        public Dept GetDeptByName(string Name)
        {
            Dept dept = null;
            using (DbCommand command = DbHelper.GetCommandSP("SP_GetDeptByName"))
            {
                DBHelper.AddCmdParamString(command, "@Name", Name);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    if (dr.Read())
                    {
                        dept = NewDept();

                        RowToDept(dr, dept);
                    }
                }
            }

            return dept;
        }

        /// <summary>
        /// The command is created before user.UserID is read, so a null user throws
        /// NullReferenceException inside the using block, which still disposes the command. A user
        /// with no departments yields an empty list, not null.
        /// </summary>
        public List<Dept> GetUserDepts(User user)
        {
            List<Dept> depts = new List<Dept>();

            using (DbCommand command = DbHelper.GetCommandSP("SP_GetUserDepts"))
            {
                DBHelper.AddCmdParamInt(command, "@UserID", user.UserID);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    while (dr.Read())
                    {
                        Dept dept = NewDept();

                        RowToDept(dr, dept);

                        depts.Add(dept);
                    }
                }
            }

            return depts;
        }

        /// <summary>
        /// Works like GetDeptByName but is keyed on DeptID. Returns null when no row comes back.
        /// </summary>
        public Dept GetDept(int DeptID)
        {
            Dept dept = null;
            using (DbCommand command = DbHelper.GetCommandSP("SP_GetDept"))
            {
                DBHelper.AddCmdParamInt(command, "@DeptID", DeptID);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    if (dr.Read())
                    {
                        dept = NewDept();

                        RowToDept(dr, dept);
                    }
                }
            }

            return dept;
        }

        /// <summary>
        /// DeptID is unboxed with a plain cast, so a NULL value there throws InvalidCastException.
        /// The remaining columns are read through the GetSafe helpers.
        /// </summary>
        private static void RowToDept(DbDataReader dr, Dept dept)
        {
            dept.DeptID = (int)dr["DeptID"];

            dept.Created = DBHelper.GetSafeDateTime(dr, "Created");
            dept.CreatedBy = DBHelper.GetSafeInt(dr, "CreatedBy");
            dept.Name = DBHelper.GetSafeString(dr, "Name");
            dept.Description = DBHelper.GetSafeString(dr, "Description");
            dept.DeletedBy = DBHelper.GetSafeInt(dr, "DeletedBy");
            dept.DeletedDateTime = DBHelper.GetSafeDateTime(dr, "DeletedDateTime");
            dept.Notes = DBHelper.GetSafeString(dr, "Notes");
        }

        /// <summary>
        /// Lists every row the procedure returns, in the order returned, with no filtering here.
        /// </summary>
        public List<Dept> GetDepts()
        {
            List<Dept> depts = new List<Dept>();
            using (DbCommand command = DbHelper.GetCommandSP("SP_GetDepts"))
            {
                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    while (dr.Read())
                    {
                        Dept dept = NewDept();

                        RowToDept(dr, dept);

                        depts.Add(dept);
                    }
                }
            }

            return depts;
        }

        /// <summary>
        /// Created and CreatedBy must be set by the caller. The generated DeptID is taken from the
        /// first result row; with no row, dept.DeptID is left as it was.
        /// </summary>
        public void InsertDept(Dept dept)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_InsertDept"))
            {
                DBHelper.AddCmdParamDateTime(command, "@Created", dept.Created);
                DBHelper.AddCmdParamInt(command, "@CreatedBy", dept.CreatedBy);
                DBHelper.AddCmdParamString(command, "@Name", dept.Name);
                DBHelper.AddCmdParamString(command, "@Description", dept.Description);
                DBHelper.AddCmdParamString(command, "@Notes", dept.Notes);

                using (DbDataReader dr = DbHelper.ExecuteReader(command))
                {
                    if (dr.Read())
                    {
                        dept.DeptID = (int)dr["DeptID"];
                    }
                }
            }
        }

        /// <summary>
        /// Writes only Name, Description and Notes for the given DeptID. Created, CreatedBy and the
        /// deletion fields are not sent.
        /// </summary>
        public void UpdateDept(Dept dept)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_UpdateDept"))
            {
                DBHelper.AddCmdParamInt(command, "@DeptID", dept.DeptID);
                DBHelper.AddCmdParamString(command, "@Name", dept.Name);
                DBHelper.AddCmdParamString(command, "@Description", dept.Description);
                DBHelper.AddCmdParamString(command, "@Notes", dept.Notes);

                DbHelper.ExecuteNonQuery(command);
            }
        }

        /// <summary>
        /// Identifies the member by UserName rather than a numeric ID. Nothing is read back, so the
        /// caller is not told whether a row was added.
        /// </summary>
        public void InsertDeptMember(int DeptID, string UserName)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_InsertDeptMember"))
            {
                DBHelper.AddCmdParamInt(command, "@DeptID", DeptID);
                DBHelper.AddCmdParamString(command, "@UserName", UserName);

                DbHelper.ExecuteNonQuery(command);
            }
        }

        /// <summary>
        /// Mirrors InsertDeptMember, using the same DeptID and UserName pair as the key.
        /// </summary>
        public void DeleteDeptMember(int DeptID, string UserName)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_DeleteDeptMember"))
            {
                DBHelper.AddCmdParamInt(command, "@DeptID", DeptID);
                DBHelper.AddCmdParamString(command, "@UserName", UserName);

                DbHelper.ExecuteNonQuery(command);
            }
        }

        /// <summary>
        /// Uses the deletion values already on dept, so set DeletedDateTime and DeletedBy before
        /// calling.
        /// </summary>
        public void DeleteDept(Dept dept)
        {
            using (DbCommand command = DbHelper.GetCommandSP("SP_DeleteDept"))
            {
                DBHelper.AddCmdParamInt(command, "@DeptID", dept.DeptID);
                DBHelper.AddCmdParamDateTime(command, "@DeletedDateTime", dept.DeletedDateTime);
                DBHelper.AddCmdParamInt(command, "@DeletedBy", dept.DeletedBy);

                DbHelper.ExecuteNonQuery(command);
            }
        }
    }
}

/*
 * Reads roles and changes role membership through stored procedures. The three lookups differ only
 * in procedure and parameter. Each reads every row into a Role from NewRole via RowToRole and
 * returns an empty list when nothing matches. Membership is added and removed by role name and
 * user name rather than by ID, so the procedure has to resolve both names.
 */
using System.Collections.Generic;
using System.Data.Common;
using DranoTor.Data;

namespace DranoTor.DataAccess
{
    class RoleFactory : FactoryBase
    {
        public List<Role> GetRolesByUserName(string UserName)
        {
            List<Role> roles = new List<Role>();

            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetRolesByUserName"))
            {
                DBHelper.AddCmdParamString(cmd, "@UserName", UserName);
                using (DbDataReader drd = DbHelper.ExecuteReader(cmd))
                {
                    while (drd.Read())
                    {
                        Role role = NewRole();
                        RowToRole(drd, role);
                        roles.Add(role);
                    }
                }
            }
            return roles;
        }

        public List<Role> GetRolesWithRight(string Right)
        {
            List<Role> roles = new List<Role>();

            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetRolesWithRight"))
            {
                DBHelper.AddCmdParamString(cmd, "@RightName", Right);
                using (DbDataReader drd = DbHelper.ExecuteReader(cmd))
                {
                    while (drd.Read())
                    {
                        Role role = NewRole();
                        RowToRole(drd, role);
                        roles.Add(role);
                    }
                }
            }
            return roles;
        }

        public List<Role> GetAllRoles()
        {
            List<Role> roles = new List<Role>();

            using (DbCommand cmd = DbHelper.GetCommandSP("SP_GetRoles"))
            {
                using (DbDataReader drd = DbHelper.ExecuteReader(cmd))
                {
                    while (drd.Read())
                    {
                        Role role = NewRole();
                        RowToRole(drd, role);
                        roles.Add(role);
                    }
                }
            }
            return roles;
        }

        /// <summary>
        /// Only RoleID, Name and Description are read. RoleID is cast directly and throws on
        /// DBNull, while the text columns go through GetSafeString.
        /// </summary>
        private static void RowToRole(DbDataReader dr, Role role)
        {
            role.RoleID = (int)dr["RoleID"];
            role.Name = DBHelper.GetSafeString(dr, "Name");
            role.Description = DBHelper.GetSafeString(dr, "Description");
        }

        public void RemoveRoleMember(string RoleName, string UserName)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_DeleteRoleMember"))
            {
                DBHelper.AddCmdParamString(cmd, "@RoleName", RoleName);
                DBHelper.AddCmdParamString(cmd, "@UserName", UserName);
                DbHelper.ExecuteNonQuery(cmd);
            }
        }

        /// <summary>
        /// Nothing is returned or checked here, so what happens for an existing member or an
        /// unknown name depends on the procedure.
        /// </summary>
        public void AddRoleMember(string RoleName, string UserName)
        {
            using (DbCommand cmd = DbHelper.GetCommandSP("SP_InsertRoleMember"))
            {
                DBHelper.AddCmdParamString(cmd, "@RoleName", RoleName);
                DBHelper.AddCmdParamString(cmd, "@UserName", UserName);
                DbHelper.ExecuteNonQuery(cmd);
            }
        }

        public Role NewRole()
        {
            return new Role();
        }
    }
}

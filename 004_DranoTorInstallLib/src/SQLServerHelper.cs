using System;
using System.Collections.Generic;
using System.Text;
using System.Data.Sql;
using System.Data;
using System.Data.Common;
using System.Security.Principal;
using System.Data.SqlClient;
using System.Management;
using DranoTor.Common.Security;

namespace DranoTor.InstallLib
{
    /// <summary>
    /// Provides specialized utility functions for interacting with SQL Server instances.
    /// </summary>
    public static class SQLServerHelper
    {
        /// <summary>
        /// Enumerates the available SQL Server instances on the network.
        /// </summary>
        /// <returns>A List of SQLServerInstance objects populated with the found SQL instances</returns>
        public static List<SQLServerInstance> EnumerateSQLServerInstances()
        {
            List<SQLServerInstance> retList = new List<SQLServerInstance>();

            // The contents of this datatable are the SQL servers visible on the network.
            SqlDataSourceEnumerator instance = SqlDataSourceEnumerator.Instance;
            // The result depends on network browsing through the SQL Browser service, so an
            // instance that is hidden or blocked by a firewall will not be listed.
            DataTable dataSources = instance.GetDataSources();

            foreach (DataRow row in dataSources.Rows)
            {
               SQLServerInstance instanceRec = new SQLServerInstance();
               instanceRec.InstanceName = row["InstanceName"].ToString();
               instanceRec.ServerName = row["ServerName"].ToString();

               // The version reported might be something like 8.00.760; that would correspond 
               // to V2K SP3, as shown at http://support.microsoft.com/kb/250725.
               instanceRec.Version = row["Version"].ToString();

               retList.Add(instanceRec);
            }

            return retList;
        }

        /// <summary>
        /// Tests the connection by making a blocking call to create a connection.  Returns true if sysadmin rights were 
        /// successfully queried, thus indicating that sysadmin access was probably granted.
        /// </summary>
        /// <param name="ConnString"></param>
        public static void TestSQLServerConnection(string ConnString, out bool IsSysAdmin)
        {
            IsSysAdmin = false;

            // throws exception if fails
            using (DbConnection conn = SqlClientFactory.Instance.CreateConnection())
            {
                conn.ConnectionString = ConnString;
                conn.Open();

                using (DbCommand cmd = SqlClientFactory.Instance.CreateCommand())
                {
                    cmd.CommandText = "select IS_SRVROLEMEMBER('sysadmin') as IsSysAdmin";
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.Text;

                    using (DbDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            // IS_SRVROLEMEMBER returns 1, 0 or NULL. A NULL value makes the int
                            // cast throw.
                            IsSysAdmin = ((int)rdr["IsSysAdmin"] == 1);
                        }
                    }

                }


            }
        }

        /// <summary>
        /// Creates the DranoTor database.
        /// </summary>
        /// <param name="ConnString"></param>
        public static void CreateDranoTorDatabase(string ConnString, string DomainUser, string Password)
        {
            // Call create database
            using (DbConnection conn = SqlClientFactory.Instance.CreateConnection())
            {
                conn.ConnectionString = ConnString;
                conn.Open();

                // The database name is fixed here, while the drop and grant methods take it as a
                // parameter.
                string SqlStatement = String.Format("CREATE DATABASE {0}", "DranoTor");
                ExecuteSqlStatement(SqlStatement, conn);
            }

            // Grant the owner of the DB user rights
            SQLServerHelper.GrantWindowsAccountLogin(ConnString, DomainUser, Password, "DranoTor");
        }

        /// <summary>
        /// Grants the specific domain user rights to login to the specified SQL instance.
        /// </summary>
        /// <param name="ConnString"></param>
        /// <param name="LoginUser"></param>
        public static void GrantWindowsAccountLogin(string ConnString, string DomainUser, string Password, string DatabaseName)
        {
            using (DbConnection conn = SqlClientFactory.Instance.CreateConnection())
            {
                conn.ConnectionString = ConnString;
                conn.Open();

                string SqlStatement;

                try
                {
                    // revoke any existing login first; errors are ignored
                    SqlStatement = string.Format(@"EXEC master.dbo.sp_revokelogin '{0}'", SQLEscape(DomainUser));
                    // The existing login is revoked first, so the grant below starts from a fresh
                    // login for the account.
                    ExecuteSqlStatement(SqlStatement, conn);
                }
                catch (SqlException)
                {
                    // ignore any errors (login not granted)
                }

                // Grant login
                SqlStatement = string.Format(@"EXEC master.dbo.sp_grantlogin '{0}'", SQLEscape(DomainUser));
                ExecuteSqlStatement(SqlStatement, conn);

                // Making the account the database owner gives it dbo rights in that database. This
                // requires the grant above to have succeeded.
                SqlStatement = string.Format(@"EXEC {0}.dbo.sp_changedbowner '{1}'", SQLQuoteName(DatabaseName), SQLEscape(DomainUser));
                ExecuteSqlStatement(SqlStatement, conn);

            }
        }

        /// <summary>
        /// Enumerates the databases currently defined on a instance of SQL Server.
        /// </summary>
        /// <param name="ConnString"></param>
        /// <returns></returns>
        public static List<string> EnumerateDatabases(string ConnString)
        {
            List<string> dbList = new List<string>();

            using (DbConnection conn = SqlClientFactory.Instance.CreateConnection())
            {
                conn.ConnectionString = ConnString;
                conn.Open();

                using (DbCommand cmd = SqlClientFactory.Instance.CreateCommand())
                {
                    cmd.CommandText = "sp_databases";
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;

                    using (DbDataReader rdr = cmd.ExecuteReader())
                    {
                        while (rdr.Read())
                        {
                            // Column 0 of the sp_databases result is the database name.
                            dbList.Add(rdr.GetString(0));

                        }
                    }
                }
            }

            return dbList;
        }

        /// <summary>
        /// Drops the DranoTor database from a SQL Server instance.
        /// </summary>
        /// <param name="ConnString"></param>
        public static void DropDranoTorDatabase(string ConnString, string UserDomain, string DataBaseName)
        {
            using (DbConnection conn = SqlClientFactory.Instance.CreateConnection())
            {
                conn.ConnectionString = ConnString;
                conn.Open();

                // statement to force single user mode, to prevent "DB is in use exception"
                string SqlStatement = String.Format("Alter database {0} set single_user with rollback immediate", SQLQuoteName(DataBaseName));

                try
                {
                    ExecuteSqlStatement(SqlStatement, conn);
                }
                catch (Exception ex)
                {
                    // A failure here is only logged. The DROP still runs and fails on its own if
                    // the database is busy or missing.
                    InstallLogger.WriteLine("Failed to put database \"{0}\" into single user mode: {1}", DataBaseName, ex.Message);
                }

                SqlStatement = String.Format("DROP DATABASE {0}", SQLQuoteName(DataBaseName));
                ExecuteSqlStatement(SqlStatement, conn);

                // also revoke login
                SqlStatement = string.Format(@"EXEC master.dbo.sp_revokelogin '{0}'", SQLEscape(UserDomain));
                // Runs only after the drop succeeded. If the login does not exist, this throws.
                ExecuteSqlStatement(SqlStatement, conn);
            }

        }

        /// <summary>
        /// Escapes the string value by doubling single-quotes
        /// </summary>
        /// <param name="Original"></param>
        /// <returns></returns>
        public static string SQLEscape(string Original)
        {
            // This is valid only inside single-quoted T-SQL literals. A null input throws
            // NullReferenceException.
            return Original.Replace("'", "''");
        }

        /// <summary>
        /// Quotes an object name as a delimited SQL identifier.
        /// </summary>
        /// <param name="Name"></param>
        /// <returns></returns>
        private static string SQLQuoteName(string Name)
        {
            // For example, "a]b" becomes "[a]]b]". A null name gives "[]".
            return "[" + (Name ?? String.Empty).Replace("]", "]]") + "]";
        }

        /// <summary>
        /// Executes the specified SQL statement against the SQL instance.
        /// </summary>
        /// <param name="ConnString"></param>
        /// <param name="SqlStatement"></param>
        public static void ExecuteSqlStatement(string ConnString, string SqlStatement)
        {
            using (DbConnection conn = SqlClientFactory.Instance.CreateConnection())
            {
                conn.ConnectionString = ConnString;
                conn.Open();

                ExecuteSqlStatement(SqlStatement, conn);
            }
        }

        /// <summary>
        /// Write to the SiteConfig database table.
        /// </summary>
        /// <param name="ConnString"></param>
        /// <param name="Name"></param>
        /// <param name="Value"></param>
        public static void SetSiteConfigEntry(string ConnString, string Name, string Value)
        {
            using (DbConnection conn = SqlClientFactory.Instance.CreateConnection())
            {
                conn.ConnectionString = ConnString;
                conn.Open();

                using (DbCommand cmd = SqlClientFactory.Instance.CreateCommand())
                {
                    cmd.CommandText = "SP_SetSiteConfig";
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;

                    AddCmdParam(cmd, "@Name", Name, DbType.String);
                    AddCmdParam(cmd, "@Value", Value, DbType.String);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Retrieves the value for the specified SiteConfig table entry.
        /// </summary>
        /// <param name="ConnString"></param>
        /// <param name="Name"></param>
        /// <returns></returns>
        public static string GetSiteConfigEntry(string ConnString, string Name)
        {
            using (DbConnection conn = SqlClientFactory.Instance.CreateConnection())
            {
                conn.ConnectionString = ConnString;
                conn.Open();

                using (DbCommand cmd = SqlClientFactory.Instance.CreateCommand())
                {
                    cmd.CommandText = "SP_GetSiteConfig";
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;
                    AddCmdParam(cmd, "@Name", Name, DbType.String);

                    using (DbDataReader rdr = cmd.ExecuteReader())
                    {
                        if (rdr.Read())
                        {
                            // Only the first row is read. A NULL Value makes GetString throw.
                            return rdr.GetString(rdr.GetOrdinal("Value"));
                        }
                        else
                        {
                            return null;
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Updates the DranoTor admin user indicated by the user name.
        /// </summary>
        /// <param name="ConnString"></param>
        /// <param name="UserName"></param>
        /// <param name="FirstName"></param>
        /// <param name="LastName"></param>
        /// <param name="Password"></param>
        /// <param name="Email"></param>
        public static void UpdateDranoTorAdminUser(string ConnString, string UserName, string FirstName, string LastName, string Password, string Email)
        {
            using (DbConnection conn = SqlClientFactory.Instance.CreateConnection())
            {
                conn.ConnectionString = ConnString;
                conn.Open();

                // Updates every row with BuiltIn = 1. Each value is escaped, and the password is
                // stored only as its hash.
                string SqlStatement = string.Format("UPDATE [User] SET [FirstName] = '{0}', [LastName] = '{1}', [EmailAddress] = '{2}', [UserName] = '{3}', [LocalPwd] = '{4}' WHERE [BuiltIn] = 1",
                    SQLEscape(FirstName),
                    SQLEscape(LastName), 
                    SQLEscape(Email), 
                    SQLEscape(UserName), 
                    SQLEscape(HashWrapper.GetPasswordHash(Password)));

                ExecuteSqlStatement(SqlStatement, conn);
            }
        }

        /// <summary>
        /// Creates the DranoTor app admin user on the SQL server.
        /// </summary>
        /// <param name="ConnString"></param>
        public static void CreateDranoTorAdminUser(string ConnString, string UserName, string FirstName, string LastName, string Password, string Email)
        {
            using (DbConnection conn = SqlClientFactory.Instance.CreateConnection())
            {
                conn.ConnectionString = ConnString;
                conn.Open();

                // sproc: create new admin user
                using (DbCommand cmd = SqlClientFactory.Instance.CreateCommand())
                {
                    cmd.CommandText = "SP_InstallAdminUser";
                    cmd.Connection = conn;
                    cmd.CommandType = CommandType.StoredProcedure;

                    // Local time is used, not UTC.
                    AddCmdParam(cmd, "@Created",            DateTime.Now, DbType.DateTime);
                    AddCmdParam(cmd, "@FirstName",          FirstName, DbType.String);
                    AddCmdParam(cmd, "@LastName",           LastName, DbType.String);
                    AddCmdParam(cmd, "@EmailAddress",       Email, DbType.String);
                    AddCmdParam(cmd, "@UserName",           UserName, DbType.String);
                    AddCmdParam(cmd, "@LocalPwd",           HashWrapper.GetPasswordHash(Password), DbType.String);

                    cmd.ExecuteNonQuery();
                }
            }
        }

        /// <summary>
        /// Adds a parameter to the DbCommand object specified.
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="sParamName"></param>
        /// <param name="value"></param>
        /// <param name="type"></param>
        private static void AddCmdParam(DbCommand cmd, string sParamName, object value, DbType type)
        {
            DbParameter param = cmd.CreateParameter();
            param.ParameterName = sParamName;
            param.Value = value;
            param.DbType = type;
            cmd.Parameters.Add(param);
        }

        /// <summary>
        /// Executes the given sql statement.  Useful querying for SQL variables that don't return any records.
        /// </summary>
        /// <param name="sqlStatement"></param>
        /// <param name="dbConn"></param>
        private static void ExecuteSqlStatement(string SqlStatement, DbConnection dbConn)
        {
            // Blank statements are skipped, so an empty batch between GO lines or at the end of a
            // script does nothing.
            if (String.Compare(SqlStatement.Trim(), String.Empty, true) == 0)
                return;

            using (DbCommand cmd = SqlClientFactory.Instance.CreateCommand())
            {
                cmd.CommandText = SqlStatement;
                cmd.Connection = dbConn;
                cmd.CommandType = CommandType.Text;

                cmd.ExecuteNonQuery();
            }

        }

        /// <summary>
        /// Reads the specified SQL script file and executes.  Assumes GO is sole text on defines new sql statement.
        /// </summary>
        /// <param name="sqlScriptFileName"></param>
        /// <param name="ConnString"></param>
        public static void ExecuteSqlScriptFile(string sqlScriptFileName, string ConnString)
        {
            using (DbConnection dbConn = SqlClientFactory.Instance.CreateConnection())
            {
                dbConn.ConnectionString = ConnString;
                dbConn.Open();

                using (System.IO.StreamReader sr = new System.IO.StreamReader(sqlScriptFileName))
                {
                    System.IO.StringWriter sw = new System.IO.StringWriter();

                    while (sr.Peek() > -1)
                    {
                        string currLine = sr.ReadLine();

                        // GO is only recognised as a separator when it is alone on its line,
                        // ignoring case and surrounding space. "GO 5" or GO followed by a comment
                        // stays inside the batch text.
                        if (String.Compare(currLine.Trim(), "GO", true) == 0)
                        {
                            // new statement
                            ExecuteSqlStatement(sw.ToString(), dbConn);
                            sw.Close();
                            sw = new System.IO.StringWriter();

                        }
                        else
                        {
                            // add to statement
                            sw.WriteLine(currLine);
                        }
                    }

                    // last statement
                    ExecuteSqlStatement(sw.ToString(), dbConn);
                    sw.Close();
                }
            }

        }


        /// <summary>
        /// Checks the WMI ManagementObject Service view to determine if Express is installed
        /// </summary>
        /// <returns></returns>
        public static bool IsExpressInstalledLocally()
        {
            // SQL Server 2005
            if (IsExpressInstalledLocally(@"root\Microsoft\SqlServer\ComputerManagement"))
            {
                return true;
            }

            // SQL Server 2008
            if (IsExpressInstalledLocally(@"root\Microsoft\SqlServer\ComputerManagement10"))
            {
                return true;
            }

            // not found thusfar
            return false;
        }

        /// <summary>
        /// Queries the WMI root to determine if Express is installed.
        /// </summary>
        /// <param name="WMIRoot"></param>
        /// <returns></returns>
        private static bool IsExpressInstalledLocally(string WMIRoot)
        {
            bool retVal = false;

            try
            {
                // WMI view of the installed software on the local instance
                ManagementObjectSearcher searcher = new ManagementObjectSearcher(
                                                            WMIRoot,
                                                            "select * from SqlServiceAdvancedProperty where SQLServiceType = 1 and ServiceName = 'MSSQL$SQLEXPRESS' and (PropertyName = 'SKUNAME' or PropertyName = 'SPLEVEL')");

                // Get() is called twice, so WMI is queried twice.
                if (searcher.Get().Count == 0)
                {
                    // Express is not installed
                    return false;
                }

                foreach (ManagementObject obj in searcher.Get())
                {
                    // Only the SKUNAME row decides the result. The SPLEVEL row is fetched but
                    // ignored.
                    if (obj["ServiceName"].ToString().Equals("MSSQL$SQLEXPRESS"))
                    {
                        string PropertyName = obj["PropertyName"].ToString();

                        switch (PropertyName)
                        {
                            case "SKUNAME":
                                // The installed version - make sure express is the flavor of the one installed.
                                retVal = obj["PropertyStrValue"].ToString().Contains("Express Edition");
                                break;
                        }
                    }
                }

                if (retVal)
                {
                    // SQL Server express is installed locally
                    return true;
                }

                // No SQL Server express found locally
                return false;
            }
            catch (ManagementException ex)
            {
                InstallLogger.WriteLine("Unable to determine if SQL Server Express is installed: {0}",ex.Message);
                // If the WMI namespace is missing, as when that SQL Server version is not
                // installed, the result is "not installed" instead of an error.
                return false;
            }
        }

     
    }
}

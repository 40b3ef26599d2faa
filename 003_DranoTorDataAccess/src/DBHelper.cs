using System;
using System.Data;
using System.Data.Common;
using DranoTor.Common.Utility;


namespace DranoTor.DataAccess
{
	/// <summary>
	/// This is a facade class to ADO.NET.
	/// </summary>
	internal sealed class DBHelper
	{
		/// <summary>
		/// Built once per DBHelper from the provider name in the registry; every command and
		/// connection comes from it.
		/// </summary>
		readonly DbProviderFactory m_df;

		/// <summary>
		/// Throws if the registry names a provider that is not registered.
		/// </summary>
		public DBHelper()
		{
			lock (FactoryLock)
				m_df = DbProviderFactories.GetFactory(GetProvider());
		}

		/// <summary>
		/// Mono's DbProviderFactories fails to load the provider when several threads ask for it first at once.
		/// </summary>
		static readonly object FactoryLock = new object();


		/// <summary>
		/// Safely gets a string from a data reader.  If the field is NULL
		/// it returns an empty string.
		/// </summary>
		/// <param name="dr">DataReader containg the column.</param>
		/// <param name="sFieldName">Name of the field to retrieve.</param>
		public static string GetSafeString(DbDataReader dr, string sFieldName)
		{
			if( dr.IsDBNull(dr.GetOrdinal(sFieldName)) == false )
				return dr[sFieldName].ToString();
			return string.Empty;
		}

		public static bool GetSafeBool(DbDataReader dr, string sFieldName)
		{
			// Reads the column as Int16 with no NULL check, so a NULL or a non-Int16 column
			// throws; any value but 1 is false.
			short shBit = dr.GetInt16(dr.GetOrdinal(sFieldName));
			if( shBit == 1 )
				return true;
			return false;
		}

		public static DateTime GetSafeDateTime(DbDataReader dr, string sFieldName)
		{
			// A NULL field is returned as DateTime.MinValue.
			DateTime dt = (dr.IsDBNull(dr.GetOrdinal(sFieldName))) ? DateTime.MinValue : (DateTime)dr[sFieldName];
			// Without this, the time gets converted to "unspecified" when bound to a grid.
			return DateTime.SpecifyKind(dt, DateTimeKind.Local);
		}

		/// <summary>
		/// Safely gets an integer from a data reader.  If the field is NULL
		/// it returns -1 indicating an invalid value.
		/// </summary>
		/// <param name="dr">DataReader containg the column.</param>
		/// <param name="sFieldName">Name of the field to retrieve.</param>
		public static int GetSafeInt(DbDataReader dr, string sFieldName)
		{
			// A NULL becomes -1, so callers cannot tell NULL from a stored -1.
			const int INVALID = -1;

			if( dr.IsDBNull(dr.GetOrdinal(sFieldName)) == false )
				return (int)dr[sFieldName];

			return INVALID;
		}

		/// <summary>
		/// The command has no connection yet; ExecuteReader or ExecuteNonQuery attaches one.
		/// </summary>
		public DbCommand GetCommandSP(string spName)
		{
			DbCommand cmd = m_df.CreateCommand();
			cmd.CommandType = CommandType.StoredProcedure;
			cmd.CommandText = spName;
			return cmd;
		}

		/// <summary>
		/// Opens a connection to the database and returns it.  The caller
		/// must manage this connection, including the closing of it.  Use
		/// this method when multiple statements must be executed within
		/// a single connection.
		/// </summary>
		/// <returns>Opened database connection.</returns>
		public DbConnection OpenConnection()
		{
			DbConnection con = m_df.CreateConnection();
			// The connection string is read from the registry on each open, so a change there
			// takes effect on the next call; an empty default makes Open fail.
			con.ConnectionString = GetConnString();
			con.Open();
			return con;
		}

		/// <summary>
		/// Executes insert, delete, and update commands.
		/// </summary>
		/// <param name="cmd">The command to execute.</param>
		/// <returns>The number of records affected.</returns>
		public int ExecuteNonQuery(DbCommand cmd)
		{
			// Each call opens and disposes its own connection, so several calls never share a
			// transaction.
			using( DbConnection con = OpenConnection() )
			{
				cmd.Connection = con;
				return cmd.ExecuteNonQuery();
			}
		}

		/// <summary>
		/// Executes a query command (select) returning a data reader.
		/// </summary>
		/// <param name="cmd">The query command.</param>
		/// <returns>The DataReader containing the rows.</returns>
		public DbDataReader ExecuteReader(DbCommand cmd)
		{
			// The connection is not disposed here; CloseConnection ties it to the reader, so the
			// caller must dispose the reader to close it.
			DbConnection con = OpenConnection();
			cmd.Connection = con;
			return cmd.ExecuteReader(CommandBehavior.CloseConnection);
		}

		private static string GetProvider()
		{
			return WinRegistry.GetString("Database",
			                             "Provider",
			                             "System.Data.SqlClient");
		}

		private static string GetConnString()
		{
			return WinRegistry.GetString("Database",
			                             "ConnString",
			                             "");
		}

		/// <summary>
		/// Throws if the string is invalid or the server cannot be reached; it returns nothing on
		/// success.
		/// </summary>
		public void TestConnectionString(string ConnString)
		{
			using( DbConnection conn = m_df.CreateConnection() )
			{
				conn.ConnectionString = ConnString;

				// if we didn't open it we'll never know if the connection string is correct
				conn.Open();

				// The using will close the connection
			}
		}

		/// <summary>
		/// Parameters are appended in call order; stored procedure binding here goes by name.
		/// </summary>
		private static void AddCmd(DbCommand cmd, string sParamName, object value, DbType type)
		{
			DbParameter param = cmd.CreateParameter();
			param.ParameterName = sParamName;
			param.Value = value;
			param.DbType = type;
			cmd.Parameters.Add(param);
		}

		public static void AddCmdParamInt(DbCommand cmd, string sParamName, int nValue)
		{
			AddCmd(cmd, sParamName, nValue, DbType.Int32);
		}

		public static void AddCmdParamBool(DbCommand cmd, string sParamName, bool bValue)
		{
			// Booleans are sent as Int16 to match GetSafeBool, which reads the column back as
			// Int16.
			AddCmd(cmd, sParamName, bValue, DbType.Int16);
		}

		public static void AddCmdParamDateTime(DbCommand cmd, string sParamName, DateTime dtValue)
		{
			// DateTime.MinValue is the null marker in this layer, mirroring GetSafeDateTime, so it
			// is sent as a database NULL.
			if( dtValue == DateTime.MinValue )
				AddCmd(cmd, sParamName, DBNull.Value, DbType.DateTime);
			else
				AddCmd(cmd, sParamName, dtValue, DbType.DateTime);
		}

		public static void AddCmdParamString(DbCommand cmd, string sParamName, string sValue)
		{
			// A null string is passed through as is rather than converted to DBNull.
			AddCmd(cmd, sParamName, sValue, DbType.String);
		}
	}
}

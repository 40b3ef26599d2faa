using System;

namespace DranoTor.InstallLib
{
    /// <summary>
    /// SQL Server instance class
    /// </summary>
    public class SQLServerInstance
    {
        private string _ServerName = string.Empty;
        private string _Version = string.Empty;
        private string _InstanceName = string.Empty;

        /// <summary>
        /// The SQL Server name
        /// </summary>
        public string ServerName
        {
            get { return _ServerName; }
            set { _ServerName = value; }
        }

        /// <summary>
        /// The SQL Server Version
        /// </summary>
        public string Version
        {
            get { return _Version; }
            set { _Version = value; }
        }

        /// <summary>
        /// The SQL Server named instance
        /// </summary>
        public string InstanceName
        {
            get { return _InstanceName; }
            set { _InstanceName = value; }
        }

        /// <summary>
        /// Gives "server" for a default instance and "server\instance" for a named one, e.g.
        /// "DB01\SQLEXPRESS".
        /// </summary>
        public override string ToString()
        {
            if (string.IsNullOrEmpty(InstanceName))
            {
                return ServerName;
            }
            else
            {
                return string.Format("{0}\\{1}",ServerName, InstanceName);
            }
        }
    }
}

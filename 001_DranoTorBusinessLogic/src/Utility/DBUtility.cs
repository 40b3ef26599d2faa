using DranoTor.Common.Constants;
using DranoTor.DataAccess;

namespace DranoTor.BusinessLogic.Utility
{
    /// <summary>
    /// A thin wrapper over DBHelper for connection testing.
    /// </summary>
    public class DBUtility
    {
        /// <summary>
        /// Test a database connection string for proper connectivity
        /// </summary>
        /// <param name="ConnString"></param>
        public void TestConnectionString(string ConnString)
        {
            _DbHelper.TestConnectionString(ConnString);
        }

        private readonly DBHelper _DbHelper = new DBHelper();
    }
}

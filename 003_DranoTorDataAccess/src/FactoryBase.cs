/*
 * Gives each factory its own DBHelper instance by default, which the DbHelper setter can replace.
 */
namespace DranoTor.DataAccess
{
    abstract class FactoryBase
    {
        private DBHelper _DbHelper = new DBHelper();
        public DBHelper DbHelper
        {
            get
            {
                return _DbHelper;
            }
            set
            {
                _DbHelper = value;
            }
        }

    }
}

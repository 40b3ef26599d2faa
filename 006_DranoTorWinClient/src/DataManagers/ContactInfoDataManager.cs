using System.Collections.Generic;
using DranoTor.WinClient.WebService;

namespace DranoTor.WinClient.DataManagers
{
    /// <summary>
    /// Keeps the contact details for one user, loaded by RefreshDataSync. The lists start empty and
    /// stay empty until a refresh returns a user.
    /// </summary>
    public class ContactInfoDataManager : ListDataManager, ISyncDataConsumer
    {
        #region Published Properties

        // ID for which to retrieve contact info.
        private int _UserID = -1;
        public int UserID
        {
            get { return _UserID; }
            set { _UserID = value; }
        }

        // Reports to name retrieved along with contact info.
        private string _ReportsToName = string.Empty;
        public string ReportsToName
        {
            get { return _ReportsToName; }
            set { _ReportsToName = value; }
        }

        // User contact info returned.
        private User _User;
        public User User
        {
            get { return _User; }
            set { _User = value; }
        }

        // User depts returned.
        private List<Dept> _DeptList = new List<Dept>();
        public List<Dept> DeptList
        {
            get { return _DeptList; }
            set { _DeptList = value; }
        }

        // User addresses returned.
        private List<Address> _AddressList = new List<Address>();
        public List<Address> AddressList
        {
            get { return _AddressList; }
            set { _AddressList = value; }
        }

        // User phones returned.
        private List<PhoneNum> _PhoneNumList = new List<PhoneNum>();
        public List<PhoneNum> PhoneNumList
        {
            get { return _PhoneNumList; }
            set { _PhoneNumList = value; }
        }

        // Location
        private Location _Location;
        public Location Location
        {
            get { return _Location; }
            set { _Location = value; }
        }

        #endregion

        /// <summary>
        /// The ID is fixed here. RefreshDataSync always asks for this user.
        /// </summary>
        public ContactInfoDataManager(int UserID)
        {
            _UserID = UserID;
        }

        #region ISyncDataConsumer Members

        // Retrieve the user contact info. The user contact info
        // get API provides the UserStatus for the user as a batch obj
        // designed to greately speed up retrieval, but in the
        // context of these data managers, we do not care about the 
        // user status, so we ignore it
        public void RefreshDataSync(bool UserInitiated)
        {
            Address[] addressar;
            PhoneNum[] phoneNumsar;
            Dept[] deptsar;
            Location loc;

            // ReportsToName is written by the call itself, so it changes even when no user comes
            // back.
            _User = WebService.GetUserContact2(this._UserID, out addressar, 
                out phoneNumsar, out deptsar, out _ReportsToName, out loc);

            // With no user returned, the department, phone, address and location values from the
            // previous refresh are kept. Each list is rebuilt as a new List, so a caller holding
            // an old list never sees it change.
            if (_User != null)
            {
                _DeptList = new List<Dept>(deptsar);
                _PhoneNumList = new List<PhoneNum>(phoneNumsar);
                _AddressList = new List<Address>(addressar);
                _Location = loc;
            }
        }

        #endregion
    }
}

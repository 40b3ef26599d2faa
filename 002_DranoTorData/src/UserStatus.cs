/*
 * Gathers a flattened snapshot of one user for display: identity and contact text, a hidden flag,
 * department IDs, current status details with due-back information, location and the ID the user
 * reports to. Values such as FullName, StatusName and LocationName are stored strings, not
 * computed from the matching first and last names or IDs, so they stay as assigned even if related
 * fields change. Each property is a plain get/set. Ints start at -1, strings empty, booleans
 * false, dates at DateTime.MinValue, and Depts starts as a new empty list per instance. Marked
 * [Serializable].
 */
using System;
using System.Collections.Generic;

namespace DranoTor.Data
{
    /// <summary>
    /// Represents a simple subset of a User containing
    /// only those details required for widget and
    /// status display purposes.
    /// 
    /// MODULE:
    /// Server
    /// 
    /// </summary>
    [Serializable]
    public class UserStatus
    {
        private int _UserID = -1;
        private string _Username = string.Empty;
        private string _FirstName = string.Empty;
        private string _LastName = string.Empty;
        /// <summary>
        /// Stored separately; the getter does not combine FirstName and LastName, so a caller who
        /// changes either must also update FullName.
        /// </summary>
        private string _FullName = string.Empty;
        private string _PrimaryPhone = string.Empty;
        private string _EmailAddress = string.Empty;
        /// <summary>
        /// Ext is kept as its own string next to PrimaryPhone and is not merged into it.
        /// </summary>
        private string _Ext = string.Empty;
        private string _JobTitle = string.Empty;
        /// <summary>
        /// Defaults to false, so a new snapshot is visible unless a caller sets it.
        /// </summary>
        private bool _IsHidden = false;
        /// <summary>
        /// Each instance gets its own empty list, so Depts is not null at first. The getter returns
        /// that same list, so Add or Remove through the property changes this object's contents,
        /// while the setter replaces the reference and accepts null.
        /// </summary>
        private List<int> _Depts = new List<int>();
        /// <summary>
        /// StatusID and the three status text fields below are independent, so setting the ID alone
        /// leaves the name, image and type text unchanged.
        /// </summary>
        private int _StatusID = -1;
        private string _StatusName = string.Empty;
        private string _StatusImageName = string.Empty;
        private string _StatusTypeName = string.Empty;
        /// <summary>
        /// Starts at DateTime.MinValue, which callers can test to tell whether a due-back time was
        /// given.
        /// </summary>
        private DateTime _DueBack = DateTime.MinValue;
        /// <summary>
        /// Defaults to false and is separate from StatusID, so the idle flag can be set whatever
        /// the status is.
        /// </summary>
        private bool _UserIdle = false;
        /// <summary>
        /// Stored only as a flag; DueBack keeps its full time value whether this is true or false.
        /// </summary>
        private bool _DueBackIgnoreTime = false;
        /// <summary>
        /// Starts at DateTime.MinValue and is not updated when the status fields change; a caller
        /// must assign it.
        /// </summary>
        private DateTime _StatusLastMod = DateTime.MinValue;
        private string _StatusComments = string.Empty;
        /// <summary>
        /// LocationID and LocationName are stored separately, like the status pair above.
        /// </summary>
        private int _LocationID = -1;
        private string _LocationName = string.Empty;
        /// <summary>
        /// Starts at -1. It holds an int only, with no link to another UserStatus object.
        /// </summary>
        private int _ReportsTo = -1;

        #region -------------------- Properties ---------------------

        public int UserID
        {
            get
            {
                return _UserID;
            }
            set
            {
                _UserID = value;
            }
        }
        public bool IsHidden
        {
            get
            {
                return _IsHidden;
            }
            set
            {
                _IsHidden = value;
            }
        }
        public string Username
        {
            get
            {
                return _Username;
            }
            set
            {
                _Username = value;
            }
        }
        public string FirstName
        {
            get
            {
                return _FirstName;
            }
            set
            {
                _FirstName = value;
            }
        }
        public string LastName
        {
            get
            {
                return _LastName;
            }
            set
            {
                _LastName = value;
            }
        }
        public string FullName
        {
            get
            {
                return _FullName;
            }
            set
            {
                _FullName = value;
            }
        }
        public string PrimaryPhone
        {
            get
            {
                return _PrimaryPhone;
            }
            set
            {
                _PrimaryPhone = value;
            }
        }
        public string EmailAddress
        {
            get
            {
                return _EmailAddress;
            }
            set
            {
                _EmailAddress = value;
            }
        }
        public string Ext
        {
            get
            {
                return _Ext;
            }
            set
            {
                _Ext = value;
            }
        }
        public string JobTitle
        {
            get
            {
                return _JobTitle;
            }
            set
            {
                _JobTitle = value;
            }
        }
        public List<int> Depts
        {
            get
            {
                return _Depts;
            }
            set
            {
                _Depts = value;
            }
        }
        public int StatusID
        {
            get
            {
                return _StatusID;
            }
            set
            {
                _StatusID = value;
            }
        }
        public string StatusName
        {
            get
            {
                return _StatusName;
            }
            set
            {
                _StatusName = value;
            }
        }
        public string StatusImageName
        {
            get
            {
                return _StatusImageName;
            }
            set
            {
                _StatusImageName = value;
            }
        }
        public string StatusTypeName
        {
            get
            {
                return _StatusTypeName;
            }
            set
            {
                _StatusTypeName = value;
            }
        }
        public bool UserIdle
        {
            get
            {
                return _UserIdle;
            }
            set
            {
                _UserIdle = value;
            }
        }

        public DateTime DueBack
        {
            get 
            {
                return _DueBack;
            }
            set
            {
                _DueBack = value;
            }
        }

        public bool DueBackIgnoreTime
        {
            get
            {
                return _DueBackIgnoreTime;
            }
            set
            {
                _DueBackIgnoreTime = value;
            }
        }
        
        public DateTime StatusLastMod
        {
            get
            {
                return _StatusLastMod;
            }
            set
            {
                _StatusLastMod = value;
            }
        }
        public string StatusComments
        {
            get
            {
                return _StatusComments;
            }
            set
            {
                _StatusComments = value;
            }
        }

        public int LocationID
        {
            get
            {
                return _LocationID;
            }
            set
            {
                _LocationID = value;
            }
        }

        public string LocationName
        {
            get
            {
                return _LocationName;
            }
            set
            {
                _LocationName = value;
            }
        }

        public int ReportsTo
        {
            get
            {
                return _ReportsTo;
            }
            set
            {
                _ReportsTo = value;
            }
        }
        #endregion
    }
}

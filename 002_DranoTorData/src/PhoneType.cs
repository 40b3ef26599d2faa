/*
 * Stores one phone type record (name, description, built-in flag, creator and deletion details)
 * behind get/set properties that keep values exactly as assigned. PhoneTypeID, CreatedBy and
 * DeletedBy begin at -1, Created at the moment of construction and DeletedDateTime at
 * DateTime.MinValue, giving callers a fixed way to spot unset values. Its shape matches the
 * address type record field for field. Marked [Serializable], so a formatter copies the private
 * fields.
 */
using System;

namespace DranoTor.Data
{
    /// <summary>
    /// Represents a type of phone number for a specific user.
    /// (e.g. Mobile, FAX, Work, etc)
    /// 
    /// MODULE:
    /// Server
    /// </summary>
    [Serializable]
    public class PhoneType
    {
        /// <summary>
        /// Remains -1 until a caller assigns the key; the class creates none itself.
        /// </summary>
        private int _PhoneTypeID = -1;
        /// <summary>
        /// Evaluated per instance at construction from the local clock.
        /// </summary>
        private DateTime _Created = DateTime.Now;
        private int _CreatedBy = -1;
        private string _Name = string.Empty;
        private string _Description = string.Empty;
        private int _DeletedBy = -1;
        /// <summary>
        /// Compare against DateTime.MinValue to tell whether a deletion time has been recorded;
        /// there is no separate flag.
        /// </summary>
        private DateTime _DeletedDateTime = DateTime.MinValue;
        /// <summary>
        /// Starts false; the class stores the flag only and applies no behaviour to it.
        /// </summary>
        private bool _BuiltIn = false;

        #region -------------------- Properties ---------------------

        public int PhoneTypeID
        {
            get
            {
                return _PhoneTypeID;
            }
            set
            {
                _PhoneTypeID = value;
            }
        }
        public DateTime Created
        {
            get
            {
                return _Created;
            }
            set
            {
                _Created = value;
            }
        }
        public int CreatedBy
        {
            get
            {
                return _CreatedBy;
            }
            set
            {
                _CreatedBy = value;
            }
        }
        public string Name
        {
            get
            {
                return _Name;
            }
            set
            {
                _Name = value;
            }
        }
        public string Description
        {
            get
            {
                return _Description;
            }
            set
            {
                _Description = value;
            }
        }
        public int DeletedBy
        {
            get
            {
                return _DeletedBy;
            }
            set
            {
                _DeletedBy = value;
            }
        }
        public DateTime DeletedDateTime
        {
            get
            {
                return _DeletedDateTime;
            }
            set
            {
                _DeletedDateTime = value;
            }
        }
        public bool BuiltIn
        {
            get
            {
                return _BuiltIn;
            }
            set
            {
                _BuiltIn = value;
            }
        }    
        #endregion
    }
}

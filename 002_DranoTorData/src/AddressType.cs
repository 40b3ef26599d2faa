/*
 * Holds one address type record as a plain property bag, with each private field exposed through a
 * get/set property that stores and returns the value unchanged and checks nothing. Integer fields
 * start at -1 and the deletion time starts at DateTime.MinValue until a caller assigns them, so a
 * fresh instance carries those markers rather than zero or the current time. The class is marked
 * [Serializable], so the private fields below are what a formatter writes and reads back.
 */
using System;

namespace DranoTor.Data
{
    /// <summary>
    /// Represents a type of address for a specific user.
    /// (e.g. "Home, Shipping, Work")
    /// 
    /// MODULE:
    /// Server
    /// </summary>
    [Serializable]
    public class AddressType
    {
        /// <summary>
        /// Starts at -1 until a caller assigns a key; nothing in the class generates one.
        /// </summary>
        private int _AddressTypeID = -1;
        /// <summary>
        /// The field initializer runs on each construction, so Created is the local clock time when
        /// this object was built, not when any record was saved.
        /// </summary>
        private DateTime _Created = DateTime.Now;
        private int _CreatedBy = -1;
        private string _Name = string.Empty;
        private string _Description = string.Empty;
        private int _DeletedBy = -1;
        /// <summary>
        /// There is no separate deleted flag, so telling whether a deletion time was set means
        /// comparing this field against DateTime.MinValue.
        /// </summary>
        private DateTime _DeletedDateTime = DateTime.MinValue;
        /// <summary>
        /// Defaults to false; the class only stores this flag and attaches no behaviour to it.
        /// </summary>
        private bool _BuiltIn = false;

        #region -------------------- Properties ---------------------

        public int AddressTypeID
        {
            get
            {
                return _AddressTypeID;
            }
            set
            {
                _AddressTypeID = value;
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

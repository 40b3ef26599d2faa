/*
 * Holds one postal address of a user as a serializable set of fields, each read and written
 * through a plain property that does no checks. Each field starts at a default that means unset:
 * -1 for the ids, empty strings for text, false for IsPrimary, the construction time for Created,
 * and DateTime.MinValue for DeletedDateTime.
 */
using System;


namespace DranoTor.Data
{
    /// <summary>
    /// A postal address of a user; AddressID -1 marks an address not yet saved.
    /// </summary>
    [Serializable]
    public class Address
    {
        private int _AddressID = -1;
        /// <summary>
        /// UserID starts at -1, the same no-value marker the other id fields use, until the address
        /// is tied to a user.
        /// </summary>
        private int _UserID = -1;
        /// <summary>
        /// AddressTypeID -1 means no type has been chosen yet.
        /// </summary>
        private int _AddressTypeID = -1;
        /// <summary>
        /// Created is taken when the object is built, so an address made well before it is saved
        /// keeps that earlier time unless a caller sets it.
        /// </summary>
        private DateTime _Created = DateTime.Now;
        /// <summary>
        /// CreatedBy and DeletedBy both start at -1, meaning no user.
        /// </summary>
        private int _CreatedBy = -1;
        /// <summary>
        /// The text fields start empty rather than null, so a new address reads as "" everywhere.
        /// The setters still accept null.
        /// </summary>
        private string _Address1 = string.Empty;
        private string _Address2 = string.Empty;
        private string _Address3 = string.Empty;
        private string _City = string.Empty;
        private string _State = string.Empty;
        private string _ZipCode = string.Empty;
        private string _CountryCode = string.Empty;
        private string _Notes = string.Empty;
        /// <summary>
        /// A new address is not primary until IsPrimary is set. Nothing in this class keeps a user
        /// down to a single primary address.
        /// </summary>
        private bool _IsPrimary = false;
        private int _DeletedBy = -1;
        /// <summary>
        /// This field starts at DateTime.MinValue, the value that the user listings in the business
        /// layer treat as not deleted.
        /// </summary>
        private DateTime _DeletedDateTime = DateTime.MinValue;
        /// <summary>
        /// AddressType is text held apart from AddressTypeID, and the class keeps no link between
        /// the two, so setting one leaves the other unchanged.
        /// </summary>
        private string _AddressType = string.Empty;


        #region -------------------- Properties ---------------------

        public int AddressID
        {
            get
            {
                return _AddressID;
            }
            set
            {
                _AddressID = value;
            }
        }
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
        public string Address1
        {
            get
            {
                return _Address1;
            }
            set
            {
                _Address1 = value;
            }
        }
        public string Address2
        {
            get
            {
                return _Address2;
            }
            set
            {
                _Address2 = value;
            }
        }
        public string Address3
        {
            get
            {
                return _Address3;
            }
            set
            {
                _Address3 = value;
            }
        }
        public string City
        {
            get
            {
                return _City;
            }
            set
            {
                _City = value;
            }
        }
        public string State
        {
            get
            {
                return _State;
            }
            set
            {
                _State = value;
            }
        }
        public string ZipCode
        {
            get
            {
                return _ZipCode;
            }
            set
            {
                _ZipCode = value;
            }
        }
        public string CountryCode
        {
            get
            {
                return _CountryCode;
            }
            set
            {
                _CountryCode = value;
            }
        }
        public string Notes
        {
            get
            {
                return _Notes;
            }
            set
            {
                _Notes = value;
            }
        }
        public bool IsPrimary
        {
            get
            {
                return _IsPrimary;
            }
            set
            {
                _IsPrimary = value;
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
        public string AddressType
        {
            get
            {
                return _AddressType;
            }
            set
            {
                _AddressType = value;
            }
        }
        #endregion
    }
}

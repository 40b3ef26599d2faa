/*
 * Holds one phone number record for a user: the number and extension text, a phone type given both
 * as an ID and as a name, a primary flag, and creation and deletion details. Each property simply
 * stores and returns its private field, so nothing here checks the number format or keeps the type
 * ID and type name consistent. ID fields start at -1, Created at construction time and
 * DeletedDateTime at DateTime.MinValue. Marked [Serializable].
 */
using System;

namespace DranoTor.Data
{
    /// <summary>
    /// Represents a phone number for a specific user. A user 
    /// can have an unlimited number of phone nums in the db.
    /// 
    /// MODULE:
    /// Server
    /// </summary>
    [Serializable]
    public class PhoneNum
    {
        private int _PhoneNumID = -1;
        private DateTime _Created = DateTime.Now;
        private int _CreatedBy = -1;
        /// <summary>
        /// The owning user's ID starts at -1 until assigned.
        /// </summary>
        private int _UserID = -1;
        /// <summary>
        /// PhoneTypeID and PhoneTypeName are independent fields, so changing the ID does not update
        /// the name; callers must set both to keep them in step.
        /// </summary>
        private int _PhoneTypeID = -1;
        private string _PhoneTypeName = string.Empty;
        /// <summary>
        /// Number and Extension are strings, so leading zeros and punctuation are kept exactly as
        /// given, with no format check.
        /// </summary>
        private string _Number = string.Empty;
        private string _Extension = string.Empty;
        /// <summary>
        /// Defaults to false. The flag belongs to this one object, so nothing here stops several
        /// numbers for the same user from all being marked primary.
        /// </summary>
        private bool _IsPrimary = false;
        private int _DeletedBy = -1;
        /// <summary>
        /// DateTime.MinValue marks that no deletion time has been set.
        /// </summary>
        private DateTime _DeletedDateTime = DateTime.MinValue;

        #region -------------------- Properties ---------------------

        public int PhoneNumID
        {
            get
            {
                return _PhoneNumID;
            }
            set
            {
                _PhoneNumID = value;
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
        public string PhoneTypeName
        {
            get
            {
                return _PhoneTypeName;
            }
            set
            {
                _PhoneTypeName = value;
            }
        }
        public string Number
        {
            get
            {
                return _Number;
            }
            set
            {
                _Number = value;
            }
        }
        public string Extension
        {
            get
            {
                return _Extension;
            }
            set
            {
                _Extension = value;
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

        #endregion
    }
}

/*
 * Describes one location record with a name, optional description and contact text, plus creation
 * and deletion details, each exposed through a get/set property. The setters store whatever they
 * receive. LocationID, CreatedBy and DeletedBy start at -1, Created at construction time and
 * DeletedDateTime at DateTime.MinValue, so those values show what a caller has not yet filled in.
 * Marked [Serializable].
 */
using System;


namespace DranoTor.Data
{
    /// <summary>
    /// Represents a geographic location used to
    /// separate users of the DranoTor system
    /// into categories
    /// </summary>
    [Serializable]
    public class Location
    {
        /// <summary>
        /// Stays -1 until assigned; the class does not generate keys.
        /// </summary>
        private int _LocationID = -1;
        //required
        private string _Name = string.Empty;
        //optional
        private string _Description = string.Empty;
        //optional
        private string _ContactInfo = string.Empty;
        private int _DeletedBy = -1;
        /// <summary>
        /// DateTime.MinValue marks that no deletion time has been assigned.
        /// </summary>
        private DateTime _DeletedDateTime = DateTime.MinValue;
        /// <summary>
        /// Taken from the local clock when the object is constructed, so it differs from a stored
        /// creation time until a caller overwrites it.
        /// </summary>
        private DateTime _Created = DateTime.Now;
        private int _CreatedBy = -1;


        #region -------------------- Properties ---------------------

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
        public string ContactInfo
        {
            get
            {
                return _ContactInfo;
            }
            set
            {
                _ContactInfo = value;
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
        #endregion
    }
}

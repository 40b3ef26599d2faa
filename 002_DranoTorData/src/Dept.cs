/*
 * Models one department record with name, description, notes, creator and deletion details,
 * exposed through plain get/set properties that store values as given. DeptID, CreatedBy and
 * DeletedBy start at -1, Created at the time of construction and DeletedDateTime at
 * DateTime.MinValue, so an unassigned instance can be told apart from one filled in by a caller.
 * It holds no list of members, so which users belong to a department is not tracked on this
 * object. Marked [Serializable].
 */
using System;

namespace DranoTor.Data
{
    /// <summary>
    /// Represents a department or group of users for the organization.
    /// Users are grouped together into departments. Users may belong to
    /// more than one dept. 
    /// 
    /// MODULE:
    /// Server
    /// </summary>
    [Serializable]
    public class Dept
    {
        private int _DeptID = -1;
        /// <summary>
        /// Set from DateTime.Now each time an instance is constructed, so it reflects the building
        /// machine's local time until a caller overwrites it.
        /// </summary>
        private DateTime _Created = DateTime.Now;
        private int _CreatedBy = -1;
        private string _Name = string.Empty;
        private string _Description = string.Empty;
        private int _DeletedBy = -1;
        /// <summary>
        /// DateTime.MinValue here marks that no deletion time has been assigned.
        /// </summary>
        private DateTime _DeletedDateTime = DateTime.MinValue;
        /// <summary>
        /// Notes starts as an empty string like Name and Description, but the setter does not
        /// reject null, so a caller can still store null here.
        /// </summary>
        private string _Notes = string.Empty;

        #region -------------------- Properties ---------------------

        public int DeptID
        {
            get
            {
                return _DeptID;
            }
            set
            {
                _DeptID = value;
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

        #endregion
    }
}

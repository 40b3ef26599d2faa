/*
 * Describes one entry in a user's status history: the status ID and name, idle and due-back
 * details, comments, a start time, an end time, a duration text and who made the change. Each
 * property stores and returns its field unchanged, so Duration is not calculated from Created and
 * ChangeEnd; it holds whatever text a caller assigns. Unlike most records here, Created starts at
 * DateTime.MinValue rather than the current time, as ChangeEnd does. It has no [Serializable]
 * attribute.
 */
using System;

namespace DranoTor.Data
{
    /// <summary>
    /// Represents a history of status changes for a 
    /// specific user.
    /// </summary>
    public class UserStatusHistory
    {
        private int _UserStatusHistoryID = -1;
        private string _StatusName = string.Empty;
        private int _UserID = -1;
        /// <summary>
        /// StatusID and StatusName are independent, so the name is not looked up from the ID.
        /// </summary>
        private int _StatusID = -1;
        private bool _UserIdle = false;
        /// <summary>
        /// DateTime.MinValue marks that no due-back time was recorded for this entry.
        /// </summary>
        private DateTime _DueBack = DateTime.MinValue;
        private bool _DueBackIgnoreTime = false;
        private string _StatusComments = string.Empty;
        /// <summary>
        /// Starts at DateTime.MinValue, not DateTime.Now, so an entry built without an assigned
        /// time shows MinValue rather than its construction time.
        /// </summary>
        private DateTime _Created = DateTime.MinValue;
        /// <summary>
        /// Name is a separate string from StatusName, and neither is derived from the other.
        /// </summary>
        private string _Name = string.Empty;
        /// <summary>
        /// Starts at DateTime.MinValue until an end time is assigned, so callers can test it to
        /// tell whether one has been recorded.
        /// </summary>
        private DateTime _ChangeEnd = DateTime.MinValue;
        /// <summary>
        /// A string, not a TimeSpan, so it is not calculated from Created and ChangeEnd. For
        /// example, an entry created at 09:00 with a ChangeEnd of 10:30 still shows an empty
        /// Duration unless a caller stores text.
        /// </summary>
        private string _Duration = string.Empty;
        /// <summary>
        /// ChangedBy is text, while CreatedBy below is an int ID; the two are stored separately and
        /// not kept in step.
        /// </summary>
        private string _ChangedBy = string.Empty;
        private int _CreatedBy = -1;
        /// <summary>
        /// Holds the type name as plain text, with no matching type ID field in this class.
        /// </summary>
        private string _StatusTypeName = string.Empty;

        #region -------------------- Properties ---------------------

        public int UserStatusHistoryID
        {
            get
            {
                return _UserStatusHistoryID;
            }
            set
            {
                _UserStatusHistoryID = value;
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
        public DateTime ChangeEnd
        {
            get
            {
                return _ChangeEnd;
            }
            set
            {
                _ChangeEnd = value;
            }
        }
        public string Duration
        {
            get
            {
                return _Duration;
            }
            set
            {
                _Duration = value;
            }
        }
        public string ChangedBy
        {
            get
            {
                return _ChangedBy;
            }
            set
            {
                _ChangedBy = value;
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

        #endregion


    }
}

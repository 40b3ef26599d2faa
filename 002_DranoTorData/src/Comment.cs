/*
 * Carries one stored line of text together with its owner, creator, a use counter and deletion
 * details, as get/set properties over private fields. Each setter stores its value with no check.
 * ID fields start at -1, the counter at 0, Created at the construction time and DeletedDateTime at
 * DateTime.MinValue until assigned. Marked [Serializable], so its private fields are what a
 * formatter copies.
 */
using System;

namespace DranoTor.Data
{
    /// <summary>
    /// Represents a single line of 'memory' text
    /// that is stored in the server and retrieved
    /// by the Client apps for Autocomplete functionality.
    /// </summary>
    [Serializable]
    public class Comment
    {
        private int _CommentID = -1;
        private int _CreatedBy = -1;
        private DateTime _Created = DateTime.Now;
        /// <summary>
        /// Exposed as CommentText, since C# does not allow a member named Comment inside the class
        /// Comment.
        /// </summary>
        private string _Comment = string.Empty;
        private int _UserID = -1;
        /// <summary>
        /// Starts at 0 rather than -1. The class has no increment method, so the count changes only
        /// when a caller assigns a new value, and the setter accepts any int, negatives included.
        /// </summary>
        private int _UseCounter = 0;
        private int _DeletedBy = -1;
        /// <summary>
        /// Stays at DateTime.MinValue until a deletion time is assigned, so callers compare against
        /// MinValue to tell whether one was set.
        /// </summary>
        private DateTime _DeletedDateTime = DateTime.MinValue;

        #region -------------------- Properties ---------------------

        public int CommentID
        {
            get
            {
                return _CommentID;
            }
            set
            {
                _CommentID = value;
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
        public string CommentText
        {
            get
            {
                return _Comment;
            }
            set
            {
                _Comment = value;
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
        public int UseCounter
        {
            get
            {
                return _UseCounter;
            }
            set
            {
                _UseCounter = value;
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

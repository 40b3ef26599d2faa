/*
 * Represents one note sent between users: subject, body, recipient text, sender names, draft flag,
 * and separate timestamps for creation, sending, reading and deletion. Each property is a plain
 * get/set over a private field, so the object holds values and enforces no rule between them.
 * Created defaults to the construction time, while DateSent, DateRead and DeletedDateTime start at
 * DateTime.MinValue, which callers can test to tell whether each has been set. Integer IDs start
 * at -1. Marked [Serializable].
 */
using System;

namespace DranoTor.Data
{
    /// <summary>
    /// Represents a note that originates from one
    /// User to another.
    /// </summary>
    [Serializable]
    public class Note
    {
        private int _NoteID = -1;
        /// <summary>
        /// UserID and CreatedBy are separate ints, both -1 at first, and assigning one does not
        /// affect the other.
        /// </summary>
        private int _UserID = -1;
        private DateTime _Created = DateTime.Now;
        private int _CreatedBy = -1;
        private string _Subject = string.Empty;
        private string _NoteText = string.Empty;
        /// <summary>
        /// Recipients are held as one string rather than a collection, and the class does not parse
        /// it, so its format is set by whoever writes it.
        /// </summary>
        private string _RecipientList = string.Empty;
        /// <summary>
        /// Starts at DateTime.MinValue. Nothing here sets it when the note is read, so it changes
        /// only when a caller assigns it.
        /// </summary>
        private DateTime _DateRead = DateTime.MinValue;
        /// <summary>
        /// Defaults to false and is not tied to DateSent, so a note can be marked as a draft and
        /// still carry a sent date if a caller assigns both.
        /// </summary>
        private bool _IsDraft = false;
        private int _DeletedBy = -1;
        private DateTime _DeletedDateTime = DateTime.MinValue;
        /// <summary>
        /// The sender's first and last names are stored as their own strings, so changing CreatedBy
        /// leaves them unchanged until a caller updates them too.
        /// </summary>
        private string _SenderFirstName = string.Empty;
        private string _SenderLastName = string.Empty;
        /// <summary>
        /// Kept apart from Created: Created is the construction time, while DateSent stays at
        /// DateTime.MinValue until it is assigned.
        /// </summary>
        private DateTime _DateSent = DateTime.MinValue;

        #region -------------------- Properties ---------------------

        public int NoteID
        {
            get
            {
                return _NoteID;
            }
            set
            {
                _NoteID = value;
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
        public string Subject
        {
            get
            {
                return _Subject;
            }
            set
            {
                _Subject = value;
            }
        }
        public string NoteText
        {
            get
            {
                return _NoteText;
            }
            set
            {
                _NoteText = value;
            }
        }
        public string RecipientList
        {
            get
            {
                return _RecipientList;
            }
            set
            {
                _RecipientList = value;
            }
        }
        public DateTime DateRead
        {
            get
            {
                return _DateRead;
            }
            set
            {
                _DateRead = value;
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

        public string SenderFirstName
        {
            get
            {
                return _SenderFirstName;
            }
            set
            {
                _SenderFirstName = value;
            }
        }

        public string SenderLastName
        {
            get
            {
                return _SenderLastName;
            }
            set
            {
                _SenderLastName = value;
            }
        }

        public DateTime DateSent
        {
            get
            {
                return _DateSent;
            }
            set
            {
                _DateSent = value;
            }
        }

        public bool IsDraft
        {
            get
            {
                return _IsDraft;
            }
            set
            {
                _IsDraft = value;
            }
        }


        #endregion
    }
}

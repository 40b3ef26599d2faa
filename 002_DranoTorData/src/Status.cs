/*
 * Describes one status a user can be in, such as a named state with its type, display colours and
 * an image, plus creation and deletion details. The type is carried both as StatusTypeID and as
 * StatusTypeName, and the image both as a file name and as raw bytes. These pairs are independent
 * fields, so a caller must keep them consistent. Each property is a plain get/set with no
 * validation. Integers start at -1, strings empty, ImageBytes null, Created at construction time
 * and DeletedDateTime at DateTime.MinValue. Marked [Serializable].
 */
using System;

namespace DranoTor.Data
{
    /// <summary>
    /// Represents the type of changing conditions
    /// that a User can be described as currently
    /// experiencing (e.g. Lunch, Vacation, Meeting)
    /// </summary>
    [Serializable]
    public class Status
    {
        private int _StatusID = -1;
        /// <summary>
        /// StatusTypeID and StatusTypeName are stored separately, and changing one leaves the other
        /// as it was.
        /// </summary>
        private int _StatusTypeID = -1;
        private DateTime _Created = DateTime.Now;
        private int _CreatedBy = -1;
        private string _Name = string.Empty;
        /// <summary>
        /// Defaults to false; the class only stores the flag.
        /// </summary>
        private bool _BuiltIn = false;
        private int _DeletedBy = -1;
        private DateTime _DeletedDateTime = DateTime.MinValue;
        /// <summary>
        /// The image name and ImageBytes do not depend on each other, so setting one does not fill
        /// in or clear the other.
        /// </summary>
        private string _StatusImageName = string.Empty;
        private string _StatusTypeName = string.Empty;
        /// <summary>
        /// Colours are kept as strings and not parsed here, so an invalid colour value is only
        /// noticed by whatever code interprets it.
        /// </summary>
        private string _BackColor = string.Empty;
        private string _ForeColor = string.Empty;
        /// <summary>
        /// Starts null, unlike the string fields, which start empty, so readers must handle a
        /// missing image. The getter returns this same array, not a copy, so changing its elements
        /// changes this object's image data.
        /// </summary>
        private byte[] _ImageBytes = null;

        #region -------------------- Properties ---------------------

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

        public int StatusTypeID
        {
            get
            {
                return _StatusTypeID;
            }
            set
            {
                _StatusTypeID = value;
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
        public string BackColor
        {
            get
            {
                return _BackColor;
            }
            set
            {
                _BackColor = value;
            }
        }
        public string ForeColor
        {
            get
            {
                return _ForeColor;
            }
            set
            {
                _ForeColor = value;
            }
        }
        public byte[] ImageBytes
        {
            get
            {
                return _ImageBytes;
            }
            set
            {
                _ImageBytes = value;
            }
        }

        #endregion
    }
}

/*
 * Holds one status category: an ID, a name and back and fore colour strings, each behind a plain
 * get/set property that starts at -1 or an empty string. It carries no creation or deletion
 * fields. Marked [Serializable].
 */
using System;

namespace DranoTor.Data
{
    /// <summary>
    /// Represents a type of category of a User's status
    /// (such as Avaialble, Lunch, Conference)
    /// </summary>
    [Serializable]
    public class StatusType
    {
        private int _StatusTypeID = -1;
        private string _Name = string.Empty;
        /// <summary>
        /// Colours are plain strings that the class neither parses nor checks.
        /// </summary>
        private string _BackColor = string.Empty;
        private string _ForeColor = string.Empty;

        #region -------------------- Properties ---------------------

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

        #endregion
    }
}

/*
 * Carries one notification message: an ID, a creation time, short and long text, a URL and an
 * identifying string, each behind a plain get/set property. Strings start empty, the ID -1 and
 * Created the time the object was constructed. It has no [Serializable] attribute.
 */
using System;

namespace DranoTor.Data
{
    /// <summary>
    /// Represents a message that is displayed (usually as
    /// an 'important' popup icon or other 'modal' notification).
    /// 
    /// </summary>
    public class SystemNotification
    {
        private int _SystemNotificationID = -1;
        /// <summary>
        /// Taken from the local clock on each construction, until a caller replaces it.
        /// </summary>
        private DateTime _Created = DateTime.Now;
        private string _ShortDescrip = string.Empty;
        private string _LongDescrip = string.Empty;
        /// <summary>
        /// Kept as raw text, with no URL parsing or format check here.
        /// </summary>
        private string _URL = string.Empty;
        /// <summary>
        /// A free-form string with no uniqueness enforced by the class.
        /// </summary>
        private string _IdentString = string.Empty;

        #region -------------------- Properties ---------------------

        public int SystemNotificationID
        {
            get
            {
                return _SystemNotificationID;
            }
            set
            {
                _SystemNotificationID = value;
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
        public string ShortDescrip
        {
            get
            {
                return _ShortDescrip;
            }
            set
            {
                _ShortDescrip = value;
            }
        }
        public string LongDescrip
        {
            get
            {
                return _LongDescrip;
            }
            set
            {
                _LongDescrip = value;
            }
        }
        public string URL
        {
            get
            {
                return _URL;
            }
            set
            {
                _URL = value;
            }
        }
        public string IdentString
        {
            get
            {
                return _IdentString;
            }
            set
            {
                _IdentString = value;
            }
        }

        #endregion
    }
}

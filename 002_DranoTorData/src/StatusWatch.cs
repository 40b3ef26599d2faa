/*
 * Links an observing user to a watched user by ID and holds four boolean options that qualify the
 * watch. Each property stores its value as given. The IDs start at -1, ObserveIn, ObserveOut and
 * ObserveIgnoreIdle start true, and ObserveUnavailable starts false, so a new watch has three
 * options on and one off. It uses no DateTime and has no [Serializable] attribute.
 */
namespace DranoTor.Data
{
    /// <summary>
    /// Represents a watch between two users based
    /// on a specific status type.
    ///
    /// MODULE:
    /// Status Watches
    ///
    /// </summary>
    public class StatusWatch
    {
        private int _StatusWatchID = -1;
        /// <summary>
        /// The observer and subject are plain ints with no check that they differ, so a caller can
        /// create a watch from a user to that same user.
        /// </summary>
        private int _ObserverUserID = -1;
        private int _SubjectUserID = -1;
        /// <summary>
        /// Starts true, so these defaults take effect for any watch whose options a caller does not
        /// set.
        /// </summary>
        private bool _ObserveIn = true;
        private bool _ObserveOut = true;
        /// <summary>
        /// The only option that starts false.
        /// </summary>
        private bool _ObserveUnavailable = false;
        /// <summary>
        /// Starts true; the class stores the setting and applies no idle logic itself.
        /// </summary>
        private bool _ObserveIgnoreIdle = true;

        #region -------------------- Properties ---------------------

        public int StatusWatchID
        {
            get
            {
                return _StatusWatchID;
            }
            set
            {
                _StatusWatchID = value;
            }
        }
        public int ObserverUserID
        {
            get
            {
                return _ObserverUserID;
            }
            set
            {
                _ObserverUserID = value;
            }
        }
        public int SubjectUserID
        {
            get
            {
                return _SubjectUserID;
            }
            set
            {
                _SubjectUserID = value;
            }
        }
        public bool ObserveIn
        {
            get
            {
                return _ObserveIn;
            }
            set
            {
                _ObserveIn = value;
            }
        }
        public bool ObserveOut
        {
            get
            {
                return _ObserveOut;
            }
            set
            {
                _ObserveOut = value;
            }
        }
        public bool ObserveUnavailable
        {
            get
            {
                return _ObserveUnavailable;
            }
            set
            {
                _ObserveUnavailable = value;
            }
        }
        public bool ObserveIgnoreIdle
        {
            get
            {
                return _ObserveIgnoreIdle;
            }
            set
            {
                _ObserveIgnoreIdle = value;
            }
        }

        #endregion

    }
}

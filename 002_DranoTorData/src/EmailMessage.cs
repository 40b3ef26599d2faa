/*
 * Holds one outgoing email record: sender and recipient text, subject, body, and the send
 * bookkeeping of creation time, sent time, last attempt time, retry count, active flag and last
 * error text. Each property is a plain get/set over its private field with no validation, so
 * nothing here sends mail or updates the bookkeeping by itself. A new instance starts with ID -1,
 * empty strings, Created set to the construction time, both send timestamps at DateTime.MinValue,
 * RetryCounter 0 and IsActive true. Marked [Serializable], so the private fields are what gets
 * copied.
 */
using System;

namespace DranoTor.Data
{
    /// <summary>
    /// Represents a email message waiting to be
    /// sent by the email queue.
    /// </summary>
    [Serializable]
    public class EmailMessage
    {
        private int _EmailMessageID = -1;
        private string _OriginEmailAddr = string.Empty;
        private string _OriginName = string.Empty;
        /// <summary>
        /// Recipient fields are single strings that the class neither splits nor checks, so how
        /// several addresses are packed into one value is left to whoever fills them.
        /// </summary>
        private string _DestEmailAddr = string.Empty;
        /// <summary>
        /// CC and BCC start empty like the main recipient, so an instance that never sets them
        /// carries empty strings, not null.
        /// </summary>
        private string _DestEmailAddrCC = string.Empty;
        private string _DestEmailAddrBCC = string.Empty;
        private string _Subject = string.Empty;
        private string _MessageBody = string.Empty;
        private DateTime _Created = DateTime.Now;
        /// <summary>
        /// Starts at DateTime.MinValue. SentDateTime and LastSendAttempt are independent fields, so
        /// setting one does not change the other.
        /// </summary>
        private DateTime _SentDateTime = DateTime.MinValue;
        private DateTime _LastSendAttempt = DateTime.MinValue;
        /// <summary>
        /// Starts at 0 and has no increment or upper bound here, so any retry limit depends on the
        /// code that assigns this value.
        /// </summary>
        private int _RetryCounter = 0;
        /// <summary>
        /// Starts true, so a newly built message is marked active until a caller sets it to false.
        /// </summary>
        private bool _IsActive = true;
        /// <summary>
        /// Starts empty; the setter replaces the text rather than appending, so only the last
        /// assigned error is kept.
        /// </summary>
        private string _ErrorMessage = string.Empty;

       #region -------------------- Properties ---------------------

        public int EmailMessageID
        {
            get
            {
                return _EmailMessageID;
            }
            set
            {
                _EmailMessageID = value;
            }
        }
        public string OriginEmailAddr
        {
            get
            {
                return _OriginEmailAddr;
            }
            set
            {
                _OriginEmailAddr = value;
            }
        }
        public string OriginName
        {
            get
            {
                return _OriginName;
            }
            set
            {
                _OriginName = value;
            }
        }
        public string DestEmailAddr
        {
            get
            {
                return _DestEmailAddr;
            }
            set
            {
                _DestEmailAddr = value;
            }
        }
        public string DestEmailAddrCC
        {
            get
            {
                return _DestEmailAddrCC;
            }
            set
            {
                _DestEmailAddrCC = value;
            }
        }
        public string DestEmailAddrBCC
        {
            get
            {
                return _DestEmailAddrBCC;
            }
            set
            {
                _DestEmailAddrBCC = value;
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
        public string MessageBody
        {
            get
            {
                return _MessageBody;
            }
            set
            {
                _MessageBody = value;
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
        public DateTime SentDateTime
        {
            get
            {
                return _SentDateTime;
            }
            set
            {
                _SentDateTime = value;
            }
        }
        public DateTime LastSendAttempt
        {
            get
            {
                return _LastSendAttempt;
            }
            set
            {
                _LastSendAttempt = value;
            }
        }
        public int RetryCounter
        {
            get
            {
                return _RetryCounter;
            }
            set
            {
                _RetryCounter = value;
            }
        }

        public bool IsActive
        {
            get
            {
                return _IsActive;
            }
            set
            {
                _IsActive = value;
            }
        }
        public string ErrorMessage
        {
            get
            {
                return _ErrorMessage;
            }
            set
            {
                _ErrorMessage = value;
            }
        }
        #endregion
    }
}

/*
 * Records one image linked to a user: which user it belongs to, who uploaded it and when, two file
 * name strings and a description, behind plain get/set properties. IDs start at -1, strings empty
 * and Created at construction time. Marked [Serializable].
 */
using System;

namespace DranoTor.Data
{
    /// <summary>
    /// Represents a given User's uploaded image.
    /// 
    /// REFERENCE:
    /// Service.GetUserImage, AddUserImage, DeleteUserImage
    /// 
    /// </summary>
    [Serializable]
    public class UserImage
    {
        private int _UserImageID = -1;
        /// <summary>
        /// UserID and UploadedBy are separate ints, so the image's owner and its uploader can be
        /// different users.
        /// </summary>
        private int _UserID = -1;
        private DateTime _Created = DateTime.Now;
        private int _UploadedBy = -1;
        /// <summary>
        /// ImageFileName and UploadedFileName are independent strings, and setting one does not
        /// derive or change the other.
        /// </summary>
        private string _ImageFileName = string.Empty;
        private string _UploadedFileName = string.Empty;
        /// <summary>
        /// Starts empty; any text is stored as given.
        /// </summary>
        private string _Description = string.Empty;

        #region -------------------- Properties ---------------------

        public int UserImageID
        {
            get
            {
                return _UserImageID;
            }
            set
            {
                _UserImageID = value;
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
        public int UploadedBy
        {
            get
            {
                return _UploadedBy;
            }
            set
            {
                _UploadedBy = value;
            }
        }
        public string ImageFileName
        {
            get
            {
                return _ImageFileName;
            }
            set
            {
                _ImageFileName = value;
            }
        }
        public string UploadedFileName
        {
            get
            {
                return _UploadedFileName;
            }
            set
            {
                _UploadedFileName = value;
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

        #endregion
    }
}

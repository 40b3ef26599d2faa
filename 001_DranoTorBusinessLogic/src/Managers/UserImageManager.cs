using System;
using System.IO;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Data;
using DranoTor.DataAccess;

namespace DranoTor.BusinessLogic.Managers
{
    /// <summary>
    /// A user's picture: its record in the database and its file in the image folder.
    /// </summary>
    public class UserImageManager : Manager
    {
        private static readonly string[] _SupportedTypes = { ".jpg", ".jpeg", ".gif", ".png", ".bmp" };

        private readonly UserImageFactory _ImageFact = new UserImageFactory();

        private readonly string _ImageDir;

        public UserImageManager(UserIdentity ui, string PhysicalImageDir) : base(ui)
        {
            _ImageDir = PhysicalImageDir;
        }

        public UserImage NewUserImage()
        {
            return _ImageFact.NewUserImage();
        }

        /// <summary>
        /// The user's newest image, or null.
        /// </summary>
        public UserImage GetUserImage(int UserID)
        {
            var images = _ImageFact.GetUserImages(UserID);
            images.Sort((a, b) => b.Created.CompareTo(a.Created));
            return images.Count > 0 ? images[0] : null;
        }

        /// <summary>
        /// False, with no bytes, when the user has no image or its file is gone.
        /// </summary>
        public bool GetUserImageBytes(int UserID, out byte[] ImageBytes, out UserImage ui)
        {
            ImageBytes = null;
            ui = GetUserImage(UserID);
            if (ui == null || !File.Exists(Path.Combine(_ImageDir, ui.ImageFileName)))
            {
                return false;
            }
            ImageBytes = File.ReadAllBytes(Path.Combine(_ImageDir, ui.ImageFileName));
            return true;
        }

        public void SetUserImage(UserImage ui)
        {
            GetAccessControlManager().DemandUserAccessOrRole(ui.UserID, DranoTor.Common.Constants.RoleName.Administrator);

            ui.Created = DateTime.Now;
            _ImageFact.InsertUserImage(ui);
            Logger.Information("Stored image \"{0}\" for user id {1}", ui.ImageFileName, ui.UserID);
        }

        public void UpdateUserImage(UserImage ui)
        {
            GetAccessControlManager().DemandUserAccessOrRole(ui.UserID, DranoTor.Common.Constants.RoleName.Administrator);

            _ImageFact.UpdateUserImage(ui);
        }

        /// <summary>
        /// Removes every image of the user, records and files.
        /// </summary>
        public void DeleteUserImages(int UserID)
        {
            GetAccessControlManager().DemandUserAccessOrRole(UserID, DranoTor.Common.Constants.RoleName.Administrator);

            foreach (UserImage ui in _ImageFact.GetUserImages(UserID))
            {
                _ImageFact.DeleteUserImage(ui);
                File.Delete(Path.Combine(_ImageDir, ui.ImageFileName));
            }
        }

        /// <summary>
        /// A file name in the image folder that no other file has: the user id, a time stamp and
        /// the uploaded file's extension.
        /// </summary>
        public string ComputeUniqueImageFileName(int UserID, string UploadedFileName)
        {
            string ext = Path.GetExtension(UploadedFileName).ToLowerInvariant();
            string name;
            int n = 0;
            do
            {
                name = string.Format("{0}_{1:yyyyMMddHHmmss}_{2}{3}", UserID, DateTime.Now, n++, ext);
            }
            while (File.Exists(Path.Combine(_ImageDir, name)));
            return name;
        }

        public bool IsFileTypeSupported(string FileName)
        {
            return Array.IndexOf(_SupportedTypes, Path.GetExtension(FileName).ToLowerInvariant()) >= 0;
        }

        /// <summary>
        /// Within GeneralConfig.MaxUserImgFileSizeKb.
        /// </summary>
        public bool IsFileSizeWithinRange(int SizeKb)
        {
            int max = new SiteConfigManager(UserIdentity).GetValue(SiteConfigConstants.GeneralConfig.MaxUserImgFileSizeKb,
                SiteConfigConstants.SiteConfigDefaults.GeneralConfig_MaxUserImgFileSizeKb);
            return SizeKb <= max;
        }
    }
}

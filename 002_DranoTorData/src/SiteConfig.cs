/*
 * Carries one site setting's id, name and value as serializable fields with plain properties. A
 * new object has SiteConfigID -1 and an empty name and value.
 */
using System;


namespace DranoTor.Data
{
    /// <summary>
    /// One site-wide setting, a name and its value.
    /// </summary>
    [Serializable]
    public class SiteConfig
    {
        private int _SiteConfigID = -1;
        private string _Name = string.Empty;
        /// <summary>
        /// The value is always held as text, and this class does no conversion of it.
        /// </summary>
        private string _Value = string.Empty;


        #region -------------------- Properties ---------------------

        public int SiteConfigID
        {
            get
            {
                return _SiteConfigID;
            }
            set
            {
                _SiteConfigID = value;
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
        public string Value
        {
            get
            {
                return _Value;
            }
            set
            {
                _Value = value;
            }
        }
        #endregion
    }
}

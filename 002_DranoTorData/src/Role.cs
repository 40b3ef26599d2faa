/*
 * Carries one role's id, name and description as serializable fields with plain properties. A new
 * Role has RoleID -1 and an empty name and description until they are set.
 */
using System;


namespace DranoTor.Data
{
    /// <summary>
    /// A security role; users are members of roles by name.
    /// </summary>
    [Serializable]
    public class Role
    {
        /// <summary>
        /// RoleID -1 is the unset value, matching the -1 ids of the other data classes.
        /// </summary>
        private int _RoleID = -1;
        private string _Name = string.Empty;
        private string _Description = string.Empty;


        #region -------------------- Properties ---------------------

        public int RoleID
        {
            get
            {
                return _RoleID;
            }
            set
            {
                _RoleID = value;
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

namespace DranoTor.BusinessLogic.Managers
{
    /// <summary>
    /// Base class for Manager-style classes with optional user identity property.
    /// </summary>
    public class Manager
    {
        /// <summary>
        /// userIdentity may be null. HasIdentity reports this, and GetAccessControlManager passes
        /// it on unchanged.
        /// </summary>
        public Manager(UserIdentity userIdentity)
        {
            _UserIdentity = userIdentity;
        }

        private UserIdentity _UserIdentity;
        protected bool HasIdentity()
        {
            return _UserIdentity != null;
        }

        public UserIdentity UserIdentity
        {
            get { return _UserIdentity; }
            set { _UserIdentity = value; }
        }

        /// <summary>
        /// Get an AccessControlManager, conditionally assigned with a User Identity (if logged in).
        /// </summary>
        /// <returns></returns>
        protected AccessControlManager GetAccessControlManager()
        {
            return new AccessControlManager(_UserIdentity);
        }

    }
}

using DranoTor.BusinessLogic;
using DranoTor.Data;

namespace DranoTor.Watchdog
{
    /// <summary>
    /// Bit-bucket to hold any global store required across the watchdog service
    /// </summary>
    public static class Globals
    {
        /// <summary>
        /// Built once on first access and then shared by every manager that takes the service
        /// identity.
        /// </summary>
        private static UserIdentity _UserIdentity = null;

        /// <summary>
        /// Application service generic user identity linked to system service entities (UserID = -1)
        /// </summary>
        public static UserIdentity UserIdentity
        {
            get
            {
                // UserID -1 marks the maintenance service itself rather than a real user.
                if (_UserIdentity == null)
                {
                    // Create an identity entity for system services
                    _UserIdentity = new UserIdentity();
                    User serviceUser = new User();
                    serviceUser.UserID = -1;
                    serviceUser.UserName = "DranoTor.Watchdog";
                    serviceUser.Notes = "DranoTor maintenance system service";
                    _UserIdentity.User = serviceUser;
                }
                return _UserIdentity;
            }
        }
    }
}

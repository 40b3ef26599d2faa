using System;
using System.Diagnostics;
using Infralution.Licensing;

namespace DranoTor.BusinessLogic.Managers
{
    /// <summary>
    /// Reads license keys and the trial start stamp from the registry. A missing or invalid key
    /// falls back to a default evaluation license.
    /// </summary>
    public class LicenseManager : Manager
    {
        /// <summary>
        /// Default evaluation length. One extra day is added when the expiry is computed.
        /// </summary>
        private const int _DefaultEvalDaysAllowed = 30;

        private readonly UserManager _UserManager;

        /// <summary>
        /// Both key validations in this class check against this one parameter block.
        /// </summary>
        private const string _LicenseParams = "<LicenseParameters>" +
            "<RSAKeyValue><Modulus>28/OtAlP0eo7oFpFyWIn8gF9bfAzfCk3ujGZq6O/x9UqsZg91wNKwX16mhq3Mr/KApe1LQ7lwAkCG4Xk49DHpY1Nf/LPq5YknpoKwybNGeK03j9cdAmTRiY+3Sr3AT4KFhleZdP3nNRcbONZsPx+rQIyfALues/cUwosym3fFJc=</Modulus><Exponent>AQAB</Exponent></RSAKeyValue>" +
            "<DesignSignature>tQwdm683A17AfaBeOFI5oVgSCLlnK5B5RoaN224yR79sGHCb7coXzafMYVG6QEg/kUXckd0zQDbA0FBD5SVsww5VIbqmy5lHea+o7cxS2YbK9A1i0wZbGNh3Gx2IMvH9OiztGgq0ps2wjseCUZ01VyoAjiYv5dkE4L4kQ4UOA8I=</DesignSignature>" +
            "<RuntimeSignature>m717E28aYA+o/Q6bcloL1XM3z/CYmOQ2G9QweNzOeREW3eaErPNCqj0/7RUslI0+J3lP/NVDGfCFQbQvLhiCB6eu1djorHqXj1cuKdq5CGUGVFIS5gJU04tNOPl2ZGulOeyEXM2JSX2m9fZRky4Jpu1oRA6S7S1KnJEayo0rCZo=</RuntimeSignature>" +
            "</LicenseParameters>";

        public LicenseManager(UserIdentity ui) : base(ui)
        {
            _UserManager = new UserManager(ui);
        }

        public string GetStoredLicenseKey()
        {
            // Returns an empty string when no key has been stored.
            return Common.Utility.WinRegistry.GetString("Install", "RegistrationKey", string.Empty);
        }

        public bool InstallLicenseKey(string RegKey)
        {
            EncryptedLicenseProvider prov = new EncryptedLicenseProvider();
            // Null when the key fails validation or the provider returns another License type.
            EncryptedLicense lic = prov.ValidateLicenseKey(_LicenseParams, RegKey) as EncryptedLicense;

            if (lic == null)
            {
                return false;
            }

            // This validates the key a second time. It also writes a trial start stamp if none
            // exists.
            LicenseInfo li = GetLicenseAttributes(RegKey);

            if (li.IsTrialLicense())
            {
                string SaveKey = GetStoredLicenseKey();

                // A trial key that differs from the stored one (ignoring case) restarts the trial
                // clock. Reinstalling the same key keeps the existing start.
                if (string.Compare(SaveKey, RegKey, StringComparison.OrdinalIgnoreCase) != 0)
                {
                    // Only do trial reset if previous key was not a trial key.
                    ResetTrialStartDate();
                }
            }

            // Saved only after validation and any reset, so a rejected key leaves the stored key
            // untouched.
            Common.Utility.WinRegistry.SetString("Install", "RegistrationKey", RegKey);

            return true;
        }

        private LicenseInfo GetLicenseAttributes(string RegKey)
        {
            // Defaults used for an empty or invalid key: 10 users, expiry at trial start plus 31
            // days, and the running major version.
            LicenseInfo li = new LicenseInfo(10, GetDefaultTrialExpiration(), Utility.VersionHelper.GetMajorServiceVersion());

            if (!string.IsNullOrEmpty(RegKey))
            {
                EncryptedLicenseProvider prov = new EncryptedLicenseProvider();
                EncryptedLicense lic = prov.ValidateLicenseKey(_LicenseParams, RegKey) as EncryptedLicense;

                if (lic != null)
                {
                    // Custom information must be parsed by ourselves.
                    string ProductExpireString = lic.ProductInfo;

                    // ProductInfo is expected as "users;days;majorVersion". For example, "25;90;3"
                    // gives 25 users, expiry at trial start plus 91 days, and version 3. Missing
                    // fields throw IndexOutOfRangeException, and non-numeric ones throw
                    // FormatException.
                    string[] tagArray = ProductExpireString.Split(';');

                    li.UserCount = int.Parse(tagArray[0]);

                    // Days count from the stored trial start stamp, not from when this key was
                    // installed.
                    int DaysToExpire = int.Parse(tagArray[1]);

                    // Value Zero means license is unlimited, i.e. it doesn't expire.
                    if (DaysToExpire > 0)
                    {
                        // Bump the expire time by one day, because if user registers
                        // on the last day and license expires at 00:00 of the same
                        // day, then there would be an error condition that the user
                        // is allowed to use while logged in to the web site, but
                        // while at the OS logon or the WinForm logon, they could not
                        // use this license any longer.
                        li.ProductExpires = GetTrialStartDate() + new TimeSpan(DaysToExpire + 1, 0, 0, 0);
                    }
                    else
                    {
                        // Negative day counts land here too and also mean no expiry.
                        li.ProductExpires = DateTime.MinValue; // Product does not expire.
                    }

                    li.MajorVersionLicensed = int.Parse(tagArray[2]);
                }
            }

            return li;
        }

        /// <summary>
        /// Gets the stored license attributes.
        /// </summary>
        /// <exception cref="System.FormatException">
        /// The synthetic licensing key is a mal-formatted string.
        /// </exception>
        /// <returns>A new LicenseInfo object instance.</returns>
        public LicenseInfo GetStoredLicenseAttributes()
        {
            try
            {
                string StoredRegKey = GetStoredLicenseKey();

                return GetLicenseAttributes(StoredRegKey);
            }
            catch (Exception ex)
            {
                // Traced, then rethrown unchanged so callers still see the original exception.
                Trace.TraceError(ex.Message);

                throw;
            }
        }

        public DateTime GetTrialStartDate()
        {
            DateTime TrackStamp = Common.Utility.WinRegistry.GetEncodedDate("Install", "TrackStamp", DateTime.MinValue);

            // MinValue means no stamp is stored. Reading starts the trial now and persists it, so
            // this getter has a side effect.
            if (TrackStamp == DateTime.MinValue)
            {
                TrackStamp = DateTime.Now;
                ResetTrialStartDate();
            }

            return TrackStamp;
        }

        private static void ResetTrialStartDate()
        {
            // Reset the stored track stamp to mark the start of the evaluation license period.
            Common.Utility.WinRegistry.SetEncodedDate("Install", "TrackStamp", DateTime.Now);
        }

        private DateTime GetDefaultTrialExpiration()
        {
            DateTime TrackStamp = GetTrialStartDate();

            // A start at 09:00 on day 0 expires at 09:00 on day 31.
            DateTime ExpireDate = TrackStamp + new TimeSpan(_DefaultEvalDaysAllowed + 1, 0, 0, 0);

            return ExpireDate;
        }

        public int CompareLicensedUsers(string RegKey, out int ActiveUserCount, out int LicensedUserCount)
        {
            ActiveUserCount = _UserManager.GetUsers(false).Count;

            // unpack the license
            LicenseInfo li = GetLicenseAttributes(RegKey);

            LicensedUserCount = li.UserCount;

            // Returns the free seats and never goes below zero. For example, 10 licensed with 12
            // active returns 0.
            int DifferenceCount = LicensedUserCount - ActiveUserCount;

            if (DifferenceCount > 0)
            {
                return DifferenceCount;
            }
            else
            {
                return 0; // be forgiving - an onboarding user can be in mid operation of adding another user record...
            }
        }

        public int CompareLicenseVersion(string RegKey, out int MajorLicenseVer, out int MajorServiceVer)
        {
            MajorServiceVer = Utility.VersionHelper.GetMajorServiceVersion();

            // unpack the license to find the major version that it is licensed at...
            //  for the onboarding functions, pass-in a string.empty as the RegKey value...
            LicenseInfo li = GetLicenseAttributes(RegKey);

            MajorLicenseVer = li.MajorVersionLicensed;

            // Positive when the service is newer than the license, 0 when equal, and negative when
            // older. An empty key yields the running version, so the result is 0.
            return MajorServiceVer.CompareTo(MajorLicenseVer);
        }

        #region Inner structs and classes

        public class LicenseInfo
        {
            private int _UserCount;

            private DateTime _ProductExpires = DateTime.MinValue;

            private int _MajorVersionLicensed;

            public LicenseInfo(int UserCount, DateTime ProdExpires, int MajorVerLicensed)
            {
                _UserCount = UserCount;
                _ProductExpires = ProdExpires;
                _MajorVersionLicensed = MajorVerLicensed;
            }

            public int UserCount
            {
                get { return _UserCount; }
                set { _UserCount = value; }
            }

            public DateTime ProductExpires
            {
                get { return _ProductExpires; }
                set { _ProductExpires = value; }
            }

            public int MajorVersionLicensed
            {
                get { return _MajorVersionLicensed; }
                set { _MajorVersionLicensed = value; }
            }

            /// <summary>
            /// "Trial" here means any license with an expiry. MinValue means unlimited.
            /// </summary>
            public bool IsTrialLicense()
            {
                return (_ProductExpires != DateTime.MinValue);
            }

            public int TrialDaysLeft()
            {
                if (IsLicenseExpired() || !IsTrialLicense()) return 0;

                // Days truncates, so 2.9 days remaining returns 2.
                return (_ProductExpires - DateTime.Now).Days;
            }

            public bool IsLicenseExpired()
            {
                if (IsTrialLicense() && _ProductExpires < DateTime.Now) return true;

                return false;
            }
        }

        #endregion
    }
}

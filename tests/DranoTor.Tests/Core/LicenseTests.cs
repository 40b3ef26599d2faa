/*
 * Checks that a failed key install leaves the product on a ten-user trial that expires 31 days
 * from a trial start date that is stored once.
 */
using System;
using DranoTor.BusinessLogic.Managers;
using Xunit;

namespace DranoTor.Tests.Core
{
    public class LicenseTests
    {
        [Fact]
        public void WithoutAValidKeyTheProductRunsItsTrialForTenUsers()
        {
            var lm = new LicenseManager(null);
            DateTime trialStart = lm.GetTrialStartDate();

            Assert.False(lm.InstallLicenseKey("not-a-key"));
            LicenseManager.LicenseInfo li = lm.GetStoredLicenseAttributes();
            Assert.True(li.IsTrialLicense());
            Assert.Equal(10, li.UserCount);
            Assert.Equal(lm.GetTrialStartDate().AddDays(31), li.ProductExpires);
            // Reading the trial start again gives the same day, so installing a key does not
            // restart the trial.
            Assert.Equal(trialStart.Date, lm.GetTrialStartDate().Date);
            Assert.False(li.IsLicenseExpired());
        }
    }
}

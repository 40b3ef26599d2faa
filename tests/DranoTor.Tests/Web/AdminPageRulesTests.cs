/*
 * Exercises the rules behind the admin settings, status and comment pages through the managers
 * against the test database, then opens each page over HTTP on the running site. Each manager test
 * writes as an admin, reads the change back, and checks that a manager built for a newly created
 * plain user throws DemandException for the same write. Saved texts carry a per-run Tag so checks
 * match only this run's rows.
 */
using System;
using System.IO;
using System.Net;
using System.Text;
using DranoTor.BusinessLogic;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Common.Security;
using DranoTor.Data;
using Xunit;

namespace DranoTor.Tests.Web
{
    /// <summary>
    /// The 001 rules that the settings, status and comment pages rest on, as those pages call them
    /// (database of scripts/setup-db).
    /// </summary>
    public class AdminPageRulesTests
    {
        /// <summary>
        /// Eight hex characters of a new GUID, shared by the tests in this class, so names and
        /// texts saved here are unique to the run.
        /// </summary>
        private static readonly string Tag = Guid.NewGuid().ToString("N").Substring(0, 8);

        [Fact]
        public void SettingsPagesSaveAndReadBackUnderTheEnumNamesAndOnlyAnAdminSaves()
        {
            var admin = new SiteConfigManager(TestDb.Admin());
            // The setting is site-wide, so its current value is kept for the finally block to
            // restore.
            string old = admin.GetValue(SiteConfigConstants.CompanyInfo.CompanyPolicyInfo, string.Empty);
            try
            {
                admin.SetValue(SiteConfigConstants.CompanyInfo.CompanyPolicyInfo, "Sign in " + Tag);
                // Reading back by the literal string checks that the constant and the stored key
                // name agree.
                Assert.Equal("Sign in " + Tag, admin.GetValue("CompanyPolicyInfo", string.Empty));

                var user = new SiteConfigManager(TestDb.LogIn(TestDb.NewUser()));
                // The plain user's write must be refused; the finally block restores the admin's
                // value either way.
                Assert.Throws<DemandException>(() => user.SetValue(SiteConfigConstants.CompanyInfo.CompanyPolicyInfo, "none"));
            }
            finally
            {
                admin.SetValue(SiteConfigConstants.CompanyInfo.CompanyPolicyInfo, old);
            }
        }

        [Fact]
        public void AnAdminSavesAndDeletesAStatusAndAPlainUserMayNot()
        {
            var sm = new StatusManager(TestDb.Admin());
            Status s = sm.New();
            s.Name = "Lunch " + Tag;
            // The assertion below expects type 3 to read back with the type name "Unavailable".
            s.StatusTypeID = 3;
            s.StatusImageName = "Unavailable.gif";
            sm.Save(s);

            Status read = sm.GetStatus(s.StatusID);
            Assert.Equal("Unavailable", read.StatusTypeName);
            Assert.Equal("Unavailable.gif", read.StatusImageName);
            // A status saved through the manager must not come back flagged as built-in.
            Assert.False(read.BuiltIn);

            var plain = new StatusManager(TestDb.LogIn(TestDb.NewUser()));
            // The refusal is checked before the admin's delete, while the row still exists.
            Assert.Throws<DemandException>(() => plain.DeleteStatus(read));
            // The admin's delete carries who deleted and when; afterward the status must be gone
            // from GetStatuses.
            read.DeletedBy = 1;
            read.DeletedDateTime = DateTime.Now;
            sm.DeleteStatus(read);
            Assert.DoesNotContain(sm.GetStatuses(), x => x.StatusID == s.StatusID);
        }

        [Fact]
        public void AnAdminSavesAndDeletesAPublicCommentAndAPlainUserMayNot()
        {
            var cm = new CommentManager(TestDb.Admin());
            Comment c = cm.New();
            c.CommentText = "Back at two " + Tag;
            c.CreatedBy = 1;
            cm.Save(c);
            // Matching on both id and text confirms the saved text, not just that a row exists.
            Assert.Contains(cm.GetPublicComments(), x => x.CommentID == c.CommentID && x.CommentText == c.CommentText);

            var plain = new CommentManager(TestDb.LogIn(TestDb.NewUser()));
            Assert.Throws<DemandException>(() => plain.Delete(c));
            c.DeletedBy = 1;
            cm.Delete(c);
            Assert.DoesNotContain(cm.GetPublicComments(), x => x.CommentID == c.CommentID);
        }

        [Theory]
        [InlineData("status/Statuses.aspx", "statusimages/Unavailable.gif")]
        [InlineData("status/StatusEditor.aspx?StatusID=-1", "In.gif")]
        [InlineData("status/StatusColors.aspx", "PanelRowSample")]
        [InlineData("datatypes/StatusComments.aspx", "ButtonNewComment")]
        [InlineData("data/AddressTypes.aspx", "Home address")]
        [InlineData("data/PhoneTypes.aspx", "Mobile phone")]
        [InlineData("system/Company.aspx", "TextBoxCompanyPolicy")]
        [InlineData("system/AlertConfig.aspx", "TextBoxAlertMaxCount")]
        [InlineData("system/Registration.aspx", "TRIAL MODE")]
        [InlineData("system/DBMaintain.aspx", "TextBoxPruneStatusHistoryAfterDays")]
        [InlineData("config/Email.aspx", "TextBoxSMTPServer")]
        [InlineData("config/General.aspx", "Database=dranotor")]
        [InlineData("config/Logging.aspx", "DropDownListMinLogLevel")]
        [InlineData("tools/NoteBroadcast.aspx", "(admin)</option>")]
        [InlineData("help/About.aspx", "1.6.2.0")]
        [InlineData("help/ReleaseNotes.aspx", "Release Notes")]
        [InlineData("help/ReportError.aspx", "TextBoxSenderEmail")]
        public void ThePageOpensForTheAdminOnTheRunningSite(string url, string expected)
        {
            // The jar carries the cookies set by the login into the page request; the login's
            // response body is ignored.
            var jar = new CookieContainer();
            Get("login.aspx", jar, "Username=admin&Password=admin");
            HttpStatusCode status;
            // Each expected fragment is text that only renders when the page works, such as a
            // control id or a row of seeded data.
            string page = Get(url, jar, null, out status);
            Assert.Equal(HttpStatusCode.OK, status);
            Assert.Contains(expected, page);
        }

        /// <summary>
        /// Overload for calls that don't need the status.
        /// </summary>
        private static string Get(string url, CookieContainer jar, string form)
        {
            HttpStatusCode status;
            return Get(url, jar, form, out status);
        }

        /// <summary>
        /// Goes through SiteTests.Send, which does not follow redirects, so a bounce to the login
        /// page shows as Found and fails the OK check.
        /// </summary>
        private static string Get(string url, CookieContainer jar, string form, out HttpStatusCode status)
        {
            string location;
            return SiteTests.Send(url, jar, form, out status, out location);
        }
    }
}

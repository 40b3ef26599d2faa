/*
 * Tests the rules behind the user, department and location pages by calling the managers as those
 * pages do, with an admin identity against the test database, plus one end-to-end test of the
 * directory import. The import test drives UserImportAD.aspx over HTTP with one cookie jar,
 * posting each form back with the hidden ASP.NET fields scraped from the previous response, then
 * checks the imported user through UserManager and AddressManager.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using DranoTor.BusinessLogic;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Common.Security;
using DranoTor.Data;
using Xunit;

namespace DranoTor.Tests.Web
{
    /// <summary>
    /// The rules the users, departments and locations pages rest on, through the managers as the pages call them;
    /// the directory import through the running site (scripts/start-site) and slapd (scripts/start-ldap).
    /// </summary>
    public class PeopleTests
    {
        [Fact]
        public void AUsersFirstAddressAndPhoneNumberArePrimaryTheNextAreNot()
        {
            UserIdentity admin = TestDb.Admin();
            User user = TestDb.NewUser();
            var am = new AddressManager(admin);
            var pm = new PhoneNumManager(admin);

            // For a user with no address the new one must be primary; once one is saved, the next
            // new one must not be.
            Address first = am.NewAddress(user.UserID); // AddressEdit.aspx?AddressID=-1
            Assert.True(first.IsPrimary);
            // Uses the first listed address type, so at least one type must exist.
            first.AddressTypeID = new AddressTypeManager(admin).GetAddressTypes()[0].AddressTypeID;
            first.Address1 = "1 Main St";
            am.SaveAddress(first);
            Assert.False(am.NewAddress(user.UserID).IsPrimary);

            PhoneNum phone = pm.NewPhoneNum(user.UserID);
            Assert.True(phone.IsPrimary);
            // Uses the first listed phone type, so at least one type must exist.
            phone.PhoneTypeID = new PhoneTypeManager(admin).GetTypes()[0].PhoneTypeID;
            phone.Number = "555-0100";
            pm.SavePhoneNum(phone);
            Assert.False(pm.NewPhoneNum(user.UserID).IsPrimary);
        }

        [Fact]
        public void ADeptMemberIsListedAsMemberAndNotAsNonMember()
        {
            var dm = new DeptManager(TestDb.Admin());
            User user = TestDb.NewUser();
            Dept dept = dm.NewDept();
            dept.Name = "Dept " + user.UserName;
            dm.SaveDept(dept);

            // Membership is added and removed by user name, while the checks compare UserID.
            dm.InsertDeptMember(dept.DeptID, user.UserName); // DeptEdit's members tab adds by user name
            Assert.Contains(dm.GetDeptMembers(dept.DeptID), u => u.UserID == user.UserID);
            // The member and non-member lists must exclude each other for this user, before and
            // after the removal.
            Assert.DoesNotContain(dm.GetDeptNonMembers(dept.DeptID), u => u.UserID == user.UserID);
            Assert.Contains(dm.GetUserDepts(user), d => d.DeptID == dept.DeptID); // UserEdit's departments tab

            dm.DeleteDeptMember(dept.DeptID, user.UserName);
            Assert.DoesNotContain(dm.GetDeptMembers(dept.DeptID), u => u.UserID == user.UserID);
            Assert.Contains(dm.GetDeptNonMembers(dept.DeptID), u => u.UserID == user.UserID);
        }

        [Fact]
        public void TheTrialLeavesNoSeatOnceTenUsersAreActive()
        {
            UserIdentity admin = TestDb.Admin();
            var lm = new LicenseManager(admin);
            var um = new UserManager(admin);
            var made = new List<User>();
            int active, licensed;
            try
            {
                // Adds users while CompareLicensedUsers reports a positive result, re-reading both
                // counts each pass; the loop ends once no seat is left. Active may start above ten
                // if earlier tests left enabled users, hence the at-least check.
                while (lm.CompareLicensedUsers(lm.GetStoredLicenseKey(), out active, out licensed) > 0)
                    made.Add(TestDb.NewUser());
                Assert.Equal(10, licensed);
                Assert.True(active >= 10); // UserEdit refuses a new or re-enabled user now
            }
            finally
            {
                // Disables every user made here so later tests can add users again; users that
                // were active before this test are left as they were.
                foreach (User u in made) { u.IsEnabled = false; um.SaveUser(u); }
            }
        }

        [Fact]
        public void ADeletedLocationIsStampedAndLeavesTheList()
        {
            UserIdentity admin = TestDb.Admin();
            var lm = new LocationManager(admin);
            Location loc = lm.NewLocation();
            loc.Name = "Loc" + Guid.NewGuid().ToString("N").Substring(0, 8);
            lm.SaveLocation(loc);

            // A fresh record carrying only the id and DeletedBy shows that the delete needs no
            // other fields.
            Location del = lm.NewLocation(); // as Locations.aspx deletes: id and user only
            del.LocationID = loc.LocationID;
            del.DeletedBy = admin.User.UserID;
            lm.DeleteLocation(del);

            Assert.DoesNotContain(lm.GetLocations(), l => l.LocationID == loc.LocationID);
            // The location can still be fetched by id after the delete, with DeletedDateTime set.
            Assert.NotEqual(DateTime.MinValue, lm.GetLocationByID(loc.LocationID).DeletedDateTime);
        }

        /// <summary>
        /// Site base URL from DRANOTOR_SITE, else the local site.
        /// </summary>
        private static readonly string Site = Environment.GetEnvironmentVariable("DRANOTOR_SITE") ?? "http://127.0.0.1:8080/";

        /// <summary>
        /// Sends a GET when fields is null, otherwise a POST of fields plus the hidden inputs
        /// scraped from page. HttpWebRequest follows redirects by default, so a login POST returns
        /// the page it lands on, and an error status throws out of GetResponse.
        /// </summary>
        private static string Post(CookieContainer jar, string url, string page, string fields)
        {
            var req = (HttpWebRequest)WebRequest.Create(Site + url);
            req.CookieContainer = jar;
            if (fields != null)
            {
                // The backreference requires id to equal the name; values are URL-encoded because
                // view state can contain plus, slash and equals signs.
                foreach (Match m in Regex.Matches(page, "<input type=\"hidden\" name=\"(__[A-Z]+)\" id=\"\\1\" value=\"([^\"]*)\""))
                    fields += "&" + m.Groups[1].Value + "=" + WebUtility.UrlEncode(m.Groups[2].Value);
                req.Method = "POST";
                req.ContentType = "application/x-www-form-urlencoded";
                byte[] data = Encoding.UTF8.GetBytes(fields);
                using (Stream s = req.GetRequestStream()) s.Write(data, 0, data.Length);
            }
            using (var r = new StreamReader(req.GetResponse().GetResponseStream())) return r.ReadToEnd();
        }

        [Fact]
        public void TheDirectoryImportListsTheDirectorysUsersAndImportsTheChosenOnes()
        {
            var jar = new CookieContainer();
            // An empty page adds no hidden fields to the login POST.
            Post(jar, "login.aspx", "", "Username=admin&Password=admin");
            // URL-encoded prefix that ASP.NET puts on the names of controls inside the master
            // page's content placeholder.
            const string p = "ctl00%24ContentPlaceHolder1%24";
            // A GET first, to get the form's view state for the postback.
            string page = Post(jar, "users/UserImportAD.aspx", null, null);
            // Posting the List button with the auto filter on fills the grid from the directory.
            page = Post(jar, "users/UserImportAD.aspx", page, p + "CheckBoxAutoFilter=on&" + p + "ButtonGo=List");

            Assert.Contains("alovelace", page);
            Assert.DoesNotContain("svcbackup", page); // no user principal name
            Assert.Matches("type=\"checkbox\" name=\"[^\"]*CheckBoxImport\" /></td><td>oldaccount<", page); // disabled account: not chosen

            string rows = "";
            // Gathers every import checkbox the page checked itself, so the import posts exactly
            // the default selection.
            foreach (Match m in Regex.Matches(page, "name=\"([^\"]*CheckBoxImport)\" checked=\"checked\""))
                rows += "&" + WebUtility.UrlEncode(m.Groups[1].Value) + "=on";
            // Passwords equal to the account names and users created disabled; the asserts below
            // check both.
            page = Post(jar, "users/UserImportAD.aspx", page, p + "PwdPolicy=RadioButtonPwdsEqualAccountNames&" + p +
                "CheckBoxCreateDisabled=on&" + p + "ButtonImport=Import" + rows);
            // Rows left unchecked, such as the disabled account, are reported as not selected.
            Assert.Contains("[User not selected for import]", page);

            User ada = new UserManager(TestDb.Admin()).GetUserDetails("alovelace");
            Assert.Equal("Lovelace", ada.LastName);
            Assert.Equal(HashWrapper.GetPasswordHash("alovelace"), ada.LocalPwd); // password = account name
            Assert.False(ada.IsEnabled);
            // The city from the directory must land in a primary address.
            Assert.Contains(new AddressManager(TestDb.Admin()).GetAddressesByUserID(ada.UserID), a => a.City == "London" && a.IsPrimary);
        }
    }
}

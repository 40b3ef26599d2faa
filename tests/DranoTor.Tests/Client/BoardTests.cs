using System;
using System.Linq;
using System.Threading;
using DranoTor.Common.Constants;
using DranoTor.Common.Security;
using DranoTor.WinClient;
using DranoTor.WinClient.Controllers;
using DranoTor.WinClient.DataManagers;
using DranoTor.WinClient.Security;
using DranoTor.WinClient.WebService;
using Xunit;
using DataUser = DranoTor.Data.User;

namespace DranoTor.Tests.Client
{
    /// <summary>
    /// The status board's rules through the desktop client's own classes, against the running site's SOAP service
    /// (scripts/start-site; DRANOTOR_SITE overrides http://127.0.0.1:8080/).
    /// </summary>
    public class BoardTests
    {
        private static readonly string ServiceUrl =
            (Environment.GetEnvironmentVariable("DRANOTOR_SITE") ?? "http://127.0.0.1:8080/") + "service.asmx";

        /// <summary>Logs the client in as the login form does (AuthUser with the password's hash).</summary>
        private static void LogIn(DataUser user)
        {
            UserSettings.GetInstance().WebServiceURL = ServiceUrl;
            UserSettings.GetInstance().RefreshUserStatusSecs = 600;
            Globals.UserIdentity = null;
            using (Service svc = WebServiceFactory.GetWebService())
                Globals.UserIdentity = svc.AuthUser(user.UserName, HashWrapper.GetPasswordHash("secret"));
        }

        /// <summary>
        /// The board's row for the user, once it shows what <paramref name="shown"/> asks for, or as it is after 15 s.
        /// The service keeps its list up to 10 s, and a refresh still under way after an update may keep the list from
        /// before it, so a new user or a change may take that long.
        /// </summary>
        private static UserStatus BoardRow(int userId, Func<UserStatus, bool> shown = null)
        {
            UserStatus us = null;
            for (int i = 0; i < 15; i++)
            {
                UserStatusDataManager.GetInstance().RefreshDataSync(false);
                us = UserStatusDataManager.GetInstance().GetUserStatus(userId);
                if (us != null && (shown == null || shown(us)))
                    return us;
                Thread.Sleep(1000);
            }
            return us ?? throw new Exception("user " + userId + " never came on the board");
        }

        private static int StatusId(string name)
        {
            StatusDataManager.GetInstance().RefreshDataSync(false);
            return StatusDataManager.GetInstance().StatusList.First(s => s.Name == name).StatusID;
        }

        [Fact]
        public void QuickStatusUpdate_SetsMyStatus_AndClearsTheCommentWhenMyRuleSaysSo()
        {
            DataUser me = TestDb.NewUser();
            LogIn(me);
            int outId = StatusId("Out");
            UserSettings.GetInstance().StatusEventsClearStatusComments = "WhenSettingStatusOut";

            new UserStatusController(BoardRow(me.UserID), false).QuickStatusCommentUpdate("at lunch");
            UserStatus row = BoardRow(me.UserID, r => r.StatusComments == "at lunch");
            Assert.Equal("at lunch", row.StatusComments);

            new UserStatusController(row, false).QuickStatusUpdate(outId, false, true, false);
            row = BoardRow(me.UserID, r => string.IsNullOrEmpty(r.StatusComments));
            Assert.Equal(outId, row.StatusID);
            Assert.True(string.IsNullOrEmpty(row.StatusComments));
        }

        [Fact]
        public void RoleChecks_ManagerMaySetOnlyHisDepartmentsStatuses_ListedRolesMaySetAll()
        {
            Globals.UserIdentity = new UserIdentity
            {
                User = new User { UserID = 1 },
                UserRoles = new[] { new Role { Name = "Manager" } },
                UserDepts = new[] { new Dept { DeptID = 5 } }
            };
            UserStatus mine = new UserStatus { UserID = 1, Depts = new int[0] };
            UserStatus inMyDept = new UserStatus { UserID = 2, Depts = new[] { 7, 5 } };
            UserStatus elsewhere = new UserStatus { UserID = 3, Depts = new[] { 6 } };

            Assert.True(mine.TestDemandUserAccessOrRole(RoleName.UserMgt, RoleName.Administrator));
            Assert.True(inMyDept.TestDemandUserAccessOrRole(RoleName.UserMgt, RoleName.Administrator));
            Assert.False(elsewhere.TestDemandUserAccessOrRole(RoleName.UserMgt, RoleName.Administrator));
            Assert.Throws<DemandException>(() => elsewhere.DemandUserAccessOrRole(RoleName.StatusMgt, RoleName.Administrator));
            Assert.False(Globals.UserIdentity.IsUserInRole(RoleName.UserMgt, RoleName.Administrator));

            Globals.UserIdentity.UserRoles = new[] { new Role { Name = "UserMgt" } };
            Assert.True(elsewhere.TestDemandUserAccessOrRole(RoleName.UserMgt, RoleName.Administrator));
            Assert.False(elsewhere.TestDemandUserAccessOrRole(RoleName.StatusMgt));
        }
    }
}

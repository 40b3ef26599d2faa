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

        /// <summary>The board's row for the user; the service keeps its list up to 10 s, so a new user may take that long.</summary>
        private static UserStatus BoardRow(int userId)
        {
            for (int i = 0; i < 15; i++)
            {
                UserStatusDataManager.GetInstance().RefreshDataSync(false);
                UserStatus us = UserStatusDataManager.GetInstance().GetUserStatus(userId);
                if (us != null)
                    return us;
                Thread.Sleep(1000);
            }
            throw new Exception("user " + userId + " never came on the board");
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
            Assert.Equal("at lunch", BoardRow(me.UserID).StatusComments);

            new UserStatusController(BoardRow(me.UserID), false).QuickStatusUpdate(outId, false, true, false);
            UserStatus row = BoardRow(me.UserID);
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

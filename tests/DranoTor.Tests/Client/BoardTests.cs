using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using DranoTor.BusinessLogic.Managers;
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
        public void StatusWatch_AlertsForEveryWatchedUserWhoseStatusChanged()
        {
            DataUser observer = TestDb.NewUser(), ann = TestDb.NewUser(), bob = TestDb.NewUser();
            var watches = new StatusWatchManager(TestDb.LogIn(observer));
            foreach (DataUser subject in new[] { ann, bob })
            {
                var sw = watches.New();
                sw.ObserverUserID = observer.UserID;
                sw.SubjectUserID = subject.UserID;
                sw.ObserveIn = sw.ObserveOut = true;
                watches.Insert(sw);
            }
            LogIn(observer);
            int inId = StatusId("In"), outId = StatusId("Out");
            StatusWatchDataManager watchManager = StatusWatchDataManager.GetInstance();
            watchManager.RefreshDataSync(false);
            var before = new Dictionary<DataUser, UserStatus> { { ann, BoardRow(ann.UserID) }, { bob, BoardRow(bob.UserID) } };

            // Each subject changes status from his own client.
            foreach (var pair in before)
            {
                LogIn(pair.Key);
                new UserStatusController(pair.Value, false).QuickStatusUpdate(pair.Value.StatusID == outId ? inId : outId, false, false, false);
            }

            LogIn(observer);
            var alerted = new List<int>();
            var done = new ManualResetEvent(false);
            StatusWatchDataManager.UserStatusWatchChangeEvent onAlert = (s, e) => alerted.Add(e.UserID);
            ListDataManager.AsyncListRetrievalCompletedEventHandler onDone = (s, e) => done.Set();
            watchManager.UserStatusWatchChange += onAlert;
            UserStatusDataManager.GetInstance().AsyncListRetrievalCompleted += onDone;
            try
            {
                UserStatusDataManager.GetInstance().RefreshDataAsync(false);
                Assert.True(done.WaitOne(30000));
            }
            finally
            {
                watchManager.UserStatusWatchChange -= onAlert;
                UserStatusDataManager.GetInstance().AsyncListRetrievalCompleted -= onDone;
            }
            Assert.Equal(new[] { ann.UserID, bob.UserID }.OrderBy(i => i), alerted.OrderBy(i => i));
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

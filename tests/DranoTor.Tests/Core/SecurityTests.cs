/*
 * Tests login, access demands and role rules through the business-logic managers against the test
 * database. TestDb supplies new users and logged-in identities, and the managers apply each rule
 * for the identity they were built with.
 */
using System.Security;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Common.Constants;
using DranoTor.Common.Security;
using DranoTor.Data;
using Xunit;

namespace DranoTor.Tests.Core
{
    public class SecurityTests
    {
        [Fact]
        public void LoginChecksThePasswordHashAndLoadsRoles()
        {
            User user = TestDb.NewUser("right");

            // The password given here matches the one the user was created with.
            var uid = TestDb.LogIn(user, "right");
            Assert.Equal(user.UserID, uid.User.UserID);
            Assert.Contains(TestDb.Admin().UserRoles, r => r.Name == RoleName.Administrator.ToString());

            Assert.Throws<SecurityException>(() => TestDb.LogIn(user, "wrong"));
            // An unknown user name fails in the same way as a wrong password.
            Assert.Throws<SecurityException>(() => AuthManager.AuthUser("nobody-by-this-name", "x", false));
        }

        /// <summary>
        /// Forty parallel logins check that the registry reads and provider factory lookup each
        /// call makes still work when many calls run at once.
        /// </summary>
        [Fact]
        public void LoginsOnSeveralThreadsAtOnceAllReachTheDatabase()
        {
            // Each call reads the provider and connection string from the registry and takes the provider's factory, as the
            // site's requests do: the first calls in a process come at once.
            System.Threading.Tasks.Parallel.For(0, 40, i => Assert.Equal("admin", TestDb.Admin().User.UserName));
        }

        [Fact]
        public void ADisabledUserCannotLogIn()
        {
            User user = TestDb.NewUser();
            // The change is saved through an admin's UserManager, so the stored user is disabled
            // before the login attempt.
            user.IsEnabled = false;
            new UserManager(TestDb.Admin()).SaveUser(user);

            Assert.Throws<SecurityException>(() => TestDb.LogIn(user));
        }

        [Fact]
        public void AccessIsOwnDataOrARoleOrTheManagerOfTheUsersDept()
        {
            var admin = TestDb.Admin();
            User boss = TestDb.NewUser(), worker = TestDb.NewUser(), other = TestDb.NewUser();
            // Before the role and department below exist, the boss has access only to his own
            // data.
            var bossAcm = new AccessControlManager(TestDb.LogIn(boss));

            bossAcm.DemandUserAccessOrRole(boss.UserID, RoleName.Administrator);
            Assert.Throws<DemandException>(() => bossAcm.DemandUserAccessOrRole(worker.UserID, RoleName.Administrator));
            // The admin passes through a listed role, not through ownership of the data.
            new AccessControlManager(admin).DemandUserAccessOrRole(worker.UserID, RoleName.UserMgt, RoleName.Administrator);

            var rm = new RoleManager(admin);
            // Being a department manager takes both the Manager role and membership of the
            // worker's department.
            rm.AddRoleMember(RoleName.Manager.ToString(), boss.UserName);
            var dm = new DeptManager(admin);
            Dept dept = dm.NewDept();
            dept.Name = "Dept " + boss.UserName;
            dm.SaveDept(dept);
            dm.InsertDeptMember(dept.DeptID, boss.UserID);
            dm.InsertDeptMember(dept.DeptID, worker.UserID);

            // A new login is needed to pick up the new role and department, as the identity is
            // loaded when logging in.
            bossAcm = new AccessControlManager(TestDb.LogIn(boss));
            bossAcm.DemandUserAccessOrRole(worker.UserID, RoleName.Administrator);
            Assert.Throws<DemandException>(() => bossAcm.DemandUserAccessOrRole(other.UserID, RoleName.Administrator));
            // The Manager role grants access to the department's users but is not the
            // Administrator role.
            Assert.Throws<DemandException>(() => bossAcm.DemandRoleMembership(RoleName.Administrator));
        }

        [Fact]
        public void TheBuiltInAdminStaysAnAdministrator()
        {
            var rm = new RoleManager(TestDb.Admin());

            // Removing the built-in admin from Administrator throws, and the membership stays in
            // place.
            Assert.Throws<SecurityException>(() => rm.DeleteRoleMember(RoleName.Administrator.ToString(), "admin"));
            Assert.True(rm.IsUserInRole("admin", RoleName.Administrator));
        }

        [Fact]
        public void TheBuiltInAdminSetsAnotherUsersStatusAndAPlainUserCannot()
        {
            User user = TestDb.NewUser(), other = TestDb.NewUser();
            var usm = new UserStatusManager(TestDb.Admin());
            UserStatus us = usm.GetUserStatus(user.UserID);
            us.StatusComments = "set by admin";
            usm.UpdateUserStatus(us);

            Assert.Equal("set by admin", usm.GetUserStatus(user.UserID).StatusComments);
            // The other user has no role and does not own this status, so updating it is denied.
            Assert.Throws<DemandException>(() => new UserStatusManager(TestDb.LogIn(other)).UpdateUserStatus(us));
        }
    }
}

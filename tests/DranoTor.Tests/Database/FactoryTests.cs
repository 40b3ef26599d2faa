/*
 * Exercises the data-access factories against a live database, one test per group of tables. Each
 * test inserts rows, updates them, and reads them back through the factories' other queries, then
 * deletes them, checking stored values at every step. Several checks rely on the seeded rows: the
 * admin user, five roles, three status types, the Home and Mobile types and the SiteConfig keys.
 * Each Insert must write the generated ID back onto the object passed in, because later calls in
 * the same test use that ID. Names carry a per-instance suffix so that rows from earlier runs
 * never collide.
 */
using System;
using System.Linq;
using DranoTor.BusinessLogic;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Data;
using DranoTor.DataAccess;
using Xunit;

namespace DranoTor.Tests.Database
{
    /// <summary>
    /// Every 003 factory method against the MariaDB procedures (needs scripts/setup-db first).
    /// Rows are added with unique names, so the tests can run again on the same database.
    /// </summary>
    public class FactoryTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test gets its own tag: the first 8
        /// hex digits of a GUID, whose "N" format has no hyphens.
        /// </summary>
        readonly string _tag = Guid.NewGuid().ToString("N").Substring(0, 8);
        /// <summary>
        /// A fixed timestamp keeps date checks predictable, for example the 08:00 and 17:00 history
        /// entries built from Now.Date.
        /// </summary>
        static readonly DateTime Now = new DateTime(2024, 5, 1, 10, 0, 0);

        /// <summary>
        /// Inserts a user named with the tag and asserts that the factory wrote a generated UserID
        /// above 1 back onto the object.
        /// </summary>
        User NewUser(string name)
        {
            var uf = new UserFactory();
            var u = uf.NewUser();
            // First and last names take the untagged name, so later checks can match fixed strings
            // such as "Lastdi, Firstdi" and "Firsted".
            u.UserName = name + _tag; u.FirstName = "First" + name; u.LastName = "Last" + name;
            u.Created = Now; u.CreatedBy = 1; u.RequiresPassword = false;
            uf.InsertUser(u);
            Assert.True(u.UserID > 1);
            return u;
        }

        [Fact]
        public void UsersRolesAndDepts()
        {
            var uf = new UserFactory();
            User admin = uf.GetUserDetails("admin");
            Assert.True(admin.BuiltIn && admin.IsEnabled && admin.RequiresPassword);
            // The stored password is a 40-character hex string, and it is passed to AuthUser
            // unchanged on the next lines, so AuthUser is given the stored form and not plain
            // text.
            Assert.Equal("d033e22ae348aeb5660fc2140aec35850c4da997", admin.LocalPwd);
            // An unknown user name yields null, not an exception.
            Assert.Null(uf.GetUserDetails("nobody" + _tag));
            Assert.Contains(AuthManager.AuthUser("admin", admin.LocalPwd, true).UserRoles, r => r.Name == "Administrator");

            User ann = NewUser("ann");
            // StartOfDay carries a date, but only its hour is checked after the round trip.
            ann.JobTitle = "Clerk"; ann.IsHidden = true; ann.StartOfDay = new DateTime(2000, 1, 1, 8, 30, 0);
            uf.UpdateUser(ann);
            ann.LocalPwd = "1a91d62f7ca67399625a4368a6ab5d4a3baa6073";
            // The password is written by its own SetPassword call after UpdateUser, and the
            // read-back checks that call's result.
            uf.SetPassword(ann);
            User read = uf.GetUserDetails(ann.UserID);
            Assert.Equal("Clerk", read.JobTitle);
            Assert.True(read.IsHidden && !read.BuiltIn);
            Assert.Equal(ann.LocalPwd, read.LocalPwd);
            Assert.Equal(8, read.StartOfDay.Hour);
            // A user saved with no location reads back LocationID -1, not 0.
            Assert.Equal(-1, read.LocationID);
            Assert.Contains(uf.GetUsers(), u => u.UserID == ann.UserID);
            // Ann is hidden and was created without RequiresPassword; GetLoginUsers leaves her out
            // while GetUsers includes her.
            Assert.DoesNotContain(uf.GetLoginUsers(), u => u.UserID == ann.UserID);
            Assert.Contains(uf.GetLoginUsers(), u => u.UserName == "admin");

            var rf = new RoleFactory();
            // Exactly five seeded roles; an ordinal sort makes the check independent of database
            // row order and culture.
            Assert.Equal(new[] { "Administrator", "Manager", "ReportViewer", "StatusMgt", "UserMgt" },
                         rf.GetAllRoles().Select(r => r.Name).OrderBy(n => n, StringComparer.Ordinal));
            Assert.Contains(rf.GetRolesByUserName("admin"), r => r.Name == "Administrator");
            // A right that no role has gives an empty list rather than null.
            Assert.Empty(rf.GetRolesWithRight("Anything"));
            rf.AddRoleMember("StatusMgt", ann.UserName);
            // Adding the same member twice must leave one membership, since Single() on the next
            // line throws on a duplicate.
            rf.AddRoleMember("StatusMgt", ann.UserName);
            Assert.Equal("StatusMgt", rf.GetRolesByUserName(ann.UserName).Single().Name);
            Assert.Contains(uf.GetRoleMembers("StatusMgt"), u => u.UserID == ann.UserID);
            rf.RemoveRoleMember("StatusMgt", ann.UserName);
            // After removal she is listed among the role's non-members.
            Assert.Contains(uf.GetRoleNonMembers("StatusMgt"), u => u.UserID == ann.UserID);

            var df = new DeptFactory();
            Dept d = df.NewDept();
            d.Name = "Dept" + _tag; d.Created = Now; d.CreatedBy = 1;
            df.InsertDept(d);
            d.Description = "Sales";
            df.UpdateDept(d);
            Assert.Equal("Sales", df.GetDept(d.DeptID).Description);
            Assert.Equal(d.DeptID, df.GetDeptByName(d.Name).DeptID);
            df.InsertDeptMember(d.DeptID, ann.UserName);
            // The department is new, so Single() proves that Ann is its only member.
            Assert.Equal(ann.UserID, uf.GetDeptMembers(d.DeptID).Single().UserID);
            Assert.DoesNotContain(uf.GetDeptNonMembers(d.DeptID), u => u.UserID == ann.UserID);
            Assert.Equal(d.DeptID, df.GetUserDepts(ann).Single().DeptID);
            df.DeleteDeptMember(d.DeptID, ann.UserName);
            Assert.Empty(uf.GetDeptMembers(d.DeptID));
            // Deletion is soft: the department drops out of GetDepts, but GetDept by ID still
            // returns it with DeletedDateTime set.
            d.DeletedBy = 1;
            df.DeleteDept(d);
            Assert.DoesNotContain(df.GetDepts(), x => x.DeptID == d.DeptID);
            Assert.NotEqual(DateTime.MinValue, df.GetDept(d.DeptID).DeletedDateTime);
        }

        [Fact]
        public void ContactDataLocationsAndImages()
        {
            User bob = NewUser("bob");

            var atf = new AddressTypeFactory();
            // The seeded "Home" address type is marked BuiltIn.
            Assert.True(atf.GetByName("Home").BuiltIn);
            AddressType at = atf.New();
            at.Name = "AT" + _tag; at.Created = Now;
            atf.Insert(at);
            at.Description = "other";
            atf.Update(at);
            Assert.Contains(atf.GetAddressTypes(), t => t.AddressTypeID == at.AddressTypeID && t.Description == "other");

            var af = new AddressFactory();
            Address a = af.NewAddress();
            a.UserID = bob.UserID; a.AddressTypeID = at.AddressTypeID; a.Address1 = "1 Main St"; a.IsPrimary = true;
            af.InsertAddress(a);
            a.City = "Town";
            af.UpdateAddress(a);
            Address ra = af.GetAddress(a.AddressID);
            Assert.Equal("Town", ra.City);
            // The read-back fills AddressType with the type's name, not its ID.
            Assert.Equal(at.Name, ra.AddressType);
            Assert.True(ra.IsPrimary);
            af.DeleteAddress(a);
            // Bob is a fresh user, so deleting his only address leaves the list empty.
            Assert.Empty(af.GetAddressesByUserID(bob.UserID));
            atf.DeleteAddressType(at);
            // A deleted address type no longer resolves by name.
            Assert.Null(atf.GetByName(at.Name));

            var ptf = new PhoneTypeFactory();
            PhoneType pt = ptf.New();
            pt.Name = "PT" + _tag; pt.Created = Now;
            ptf.Insert(pt);
            pt.Description = "pager";
            ptf.Update(pt);
            Assert.Equal("pager", ptf.GetByName(pt.Name).Description);
            Assert.Contains(ptf.GetTypes(), t => t.Name == "Mobile" && t.BuiltIn);

            var pf = new PhoneNumFactory();
            PhoneNum p = pf.NewPhoneNum();
            // Created is passed as MinValue, yet the read-back expects a later value, so the
            // stored Created does not keep the MinValue given here.
            p.UserID = bob.UserID; p.PhoneTypeID = pt.PhoneTypeID; p.Number = "555-0100"; p.Created = DateTime.MinValue;
            pf.InsertPhoneNum(p);
            p.Extension = "12"; p.IsPrimary = true;
            pf.UpdatePhoneNum(p);
            PhoneNum rp = pf.GetPhoneNum(p.PhoneNumID);
            Assert.Equal(pt.Name, rp.PhoneTypeName);
            Assert.True(rp.IsPrimary && rp.Extension == "12" && rp.Created > DateTime.MinValue);
            Assert.Contains(pf.GetPhoneNums(), x => x.PhoneNumID == p.PhoneNumID);
            pf.DeletePhoneNum(p);
            Assert.Empty(pf.GetPhoneNumsByUserID(bob.UserID));
            ptf.DeletePhoneType(pt);
            Assert.Null(ptf.GetByName(pt.Name));

            var lf = new LocationFactory();
            Location l = lf.New();
            l.Name = "Loc" + _tag; l.Created = Now;
            lf.InsertLocation(l);
            l.ContactInfo = "call";
            lf.Update(l);
            Assert.Equal("call", lf.GetLocationByID(l.LocationID).ContactInfo);
            lf.DeleteLocation(l);
            // A deleted location drops out of GetLocations.
            Assert.DoesNotContain(lf.GetLocations(), x => x.LocationID == l.LocationID);

            var imf = new UserImageFactory();
            UserImage img = imf.NewUserImage();
            img.UserID = bob.UserID; img.ImageFileName = "img.jpg"; img.Created = Now;
            imf.InsertUserImage(img);
            img.Description = "me";
            imf.UpdateUserImage(img);
            // Single() holds because Bob has only this one image.
            Assert.Equal("me", imf.GetUserImages(bob.UserID).Single().Description);
            imf.DeleteUserImage(img);
            Assert.Empty(imf.GetUserImages(bob.UserID));
        }

        [Fact]
        public void StatusesHistoryWatchesAndComments()
        {
            User cy = NewUser("cy"), di = NewUser("di");

            var stf = new StatusTypeFactory();
            // Compared without sorting, so GetStatusTypes must return the three seeded types in
            // this order.
            Assert.Equal(new[] { "In", "Out", "Unavailable" }, stf.GetStatusTypes().Select(t => t.Name));
            // Type 3 is the one that reads back as "Unavailable", as the status built on it shows
            // below; Update is called with its values unchanged.
            StatusType st = stf.GetStatusType(3);
            stf.Update(st);

            var sf = new StatusFactory();
            Assert.Equal(new[] { "In", "Out", "Unavailable" },
                         sf.GetStatuses().Where(s => s.BuiltIn).Select(s => s.Name).OrderBy(n => n, StringComparer.Ordinal));
            Status s1 = sf.New();
            s1.StatusTypeID = 3; s1.Name = "Lunch" + _tag; s1.Created = Now;
            sf.InsertStatus(s1);
            s1.StatusImageName = "lunch.gif";
            sf.UpdateStatus(s1);
            Status rs = sf.GetStatus(s1.StatusID);
            Assert.Equal("Unavailable", rs.StatusTypeName);
            Assert.Equal("lunch.gif", rs.StatusImageName);
            // A status reads back with its type's BackColor.
            Assert.Equal(st.BackColor, rs.BackColor);

            var usf = new UserStatusFactory();
            UserStatus us = usf.GetUserStatus(cy.UserID);
            // A new user starts with the "Out" status.
            Assert.Equal("Out", us.StatusName);
            us.StatusID = s1.StatusID; us.StatusComments = "lunch"; us.StatusLastMod = Now; us.UserIdle = true;
            usf.UpdateUserStatus(us);
            UserStatus rus = usf.GetUserStatuses().Single(x => x.UserID == cy.UserID);
            Assert.Equal(s1.Name, rus.StatusName);
            Assert.True(rus.UserIdle);
            sf.DeleteStatus(s1);
            Assert.DoesNotContain(sf.GetStatuses(), x => x.StatusID == s1.StatusID);

            var hf = new UserStatusHistoryFactory();
            // Two entries on Now's date: status 1 at 08:00 and status 2 at 17:00.
            foreach (var (status, at) in new[] { (1, 8), (2, 17) })
            {
                var h = new UserStatusHistory { UserID = cy.UserID, StatusID = status, Created = Now.Date.AddHours(at), CreatedBy = di.UserID };
                hf.Insert(h);
                Assert.True(h.UserStatusHistoryID > 0);
            }
            // The range is wide enough to include both entries.
            var hist = hf.GetUserStatusHistory(cy.UserID, new DateTime(1753, 1, 1), DateTime.MaxValue);
            Assert.Equal(new[] { "In", "Out" }, hist.Select(h => h.StatusTypeName));
            // An entry ends where the next one starts: the 08:00 entry ends at 17:00.
            Assert.Equal(Now.Date.AddHours(17), hist[0].ChangeEnd);
            // 17:00 − 08:00 = 9 hours, formatted without zero padding as "9:0:0".
            Assert.Equal("9:0:0", hist[0].Duration);
            // ChangedBy is taken from CreatedBy (di) in "Last, First" form.
            Assert.Equal("Lastdi, Firstdi", hist[0].ChangedBy);
            // Every entry is older than Now plus one day, so both are purged and the count 2 comes
            // back.
            Assert.Equal(2, hf.DeleteOldUserStatusHistory(cy.UserID, Now.AddDays(1)));

            var wf = new StatusWatchFactory();
            StatusWatch w = wf.New();
            w.ObserverUserID = cy.UserID; w.SubjectUserID = di.UserID;
            wf.Insert(w);
            w.ObserveUnavailable = true;
            wf.Update(w);
            Assert.True(wf.GetByObserverSubject(cy.UserID, di.UserID).ObserveUnavailable);
            // Cy has only this one watch, so Single() finds it for Delete.
            wf.Delete(wf.GetByObserverID(cy.UserID).Single());
            Assert.Null(wf.GetByObserverSubject(cy.UserID, di.UserID));

            var cf = new CommentFactory();
            Comment c = cf.New();
            c.CommentText = "Back soon " + _tag; c.Created = Now;
            cf.Insert(c);
            c.CommentText += "!";
            cf.Update(c);
            Assert.Contains(cf.GetPublicComments(), x => x.CommentID == c.CommentID);
            // For a comment not fetched before, the call with true reads UseCounter as 1; the next
            // call passes false.
            Assert.Equal(1, cf.GetComment(c.CommentID, true).UseCounter);
            Assert.Equal(c.CommentText, cf.GetComment(c.CommentID, false).CommentText);
            cf.Delete(c);
            Assert.DoesNotContain(cf.GetPublicComments(), x => x.CommentID == c.CommentID);
        }

        [Fact]
        public void NotesMailAlertsAndSiteConfig()
        {
            User ed = NewUser("ed"), fay = NewUser("fay");

            var nf = new NoteFactory();
            Note n = nf.New();
            // The note starts as a draft owned and created by Ed.
            n.UserID = ed.UserID; n.CreatedBy = ed.UserID; n.Subject = "Hi"; n.NoteText = "text"; n.IsDraft = true; n.Created = Now;
            nf.Insert(n);
            Assert.Equal(n.NoteID, nf.GetDraftNotesForUser(ed.UserID).Single().NoteID);
            // The same object becomes a note sent to Fay; Update must keep its NoteID.
            n.UserID = fay.UserID; n.IsDraft = false; n.DateSent = Now;
            int id = n.NoteID;
            nf.Update(n);
            Assert.Equal(id, n.NoteID);
            Assert.Empty(nf.GetDraftNotesForUser(ed.UserID));
            Note unread = nf.GetUnreadNotesForUser(fay.UserID).Single();
            // The sender's name comes from CreatedBy (Ed), giving "Firsted".
            Assert.Equal("Firsted", unread.SenderFirstName);
            // ReadNote sets DateRead, so the note drops out of Fay's unread list.
            Note read = nf.ReadNote(n.NoteID);
            Assert.Equal("text", read.NoteText);
            Assert.NotEqual(DateTime.MinValue, read.DateRead);
            Assert.Empty(nf.GetUnreadNotesForUser(fay.UserID));
            read.DeletedBy = fay.UserID; read.DeletedDateTime = Now;
            // Deletion is soft: the note leaves GetNotesForUser, Restore brings it back, and after
            // a second Delete it is in the deleted list.
            nf.Delete(read);
            Assert.Empty(nf.GetNotesForUser(fay.UserID));
            nf.Restore(n.NoteID);
            Assert.Single(nf.GetNotesForUser(fay.UserID));
            nf.Delete(read);
            Assert.Single(nf.GetDeletedNotesForUser(fay.UserID));
            // Purging deleted notes older than Now plus one day removes exactly this note.
            Assert.Equal(1, nf.DeleteDeletedUserNotes(fay.UserID, Now.AddDays(1)));

            var ef = new EmailMessageFactory();
            EmailMessage m = ef.New();
            m.DestEmailAddr = fay.UserName + "@localhost"; m.Subject = "s"; m.MessageBody = "b"; m.Created = Now;
            ef.Insert(m);
            // A newly inserted message is active.
            Assert.True(ef.GetActiveMessages().Single(x => x.EmailMessageID == m.EmailMessageID).IsActive);
            m.IsActive = false; m.SentDateTime = Now; m.RetryCounter = 1;
            ef.Update(m);
            Assert.DoesNotContain(ef.GetActiveMessages(), x => x.EmailMessageID == m.EmailMessageID);
            // Both DeleteInactive modes and DeleteEmailMessage are run without checks on what they
            // removed.
            ef.DeleteInactive(true);
            ef.DeleteInactive(false);
            ef.DeleteEmailMessage(m.EmailMessageID);

            var snf = new SystemNotificationFactory();
            SystemNotification sn = snf.New();
            sn.ShortDescrip = "alert"; sn.IdentString = "ident" + _tag; sn.Created = Now;
            snf.Insert(sn);
            Assert.True(snf.GetNotificationExists(sn.IdentString));
            Assert.True(snf.SystemNotificationsExist());
            Assert.Contains(snf.GetSystemNotifications(), x => x.SystemNotificationID == sn.SystemNotificationID);
            snf.Delete(sn);
            Assert.False(snf.GetNotificationExists(sn.IdentString));

            var scf = new SiteConfigFactory();
            // Each name in each nested enum of SiteConfigConstants, except
            // NoteAutoDeleteCriterias, must have a SiteConfig row.
            foreach (Type e in typeof(SiteConfigConstants).GetNestedTypes().Where(t => t.IsEnum && t.Name != "NoteAutoDeleteCriterias"))
                foreach (string name in Enum.GetNames(e))
                    Assert.True(scf.GetValue(name) != null, "no SiteConfig row " + name);
            // The seeded SMTP server value.
            Assert.Equal("127.0.0.1", scf.GetValue("SMTPServer"));
            Assert.Null(scf.GetValue("NoSuchKey" + _tag));
            scf.SetValue("TestKey" + _tag, "1");
            // The first SetValue creates the key and the second overwrites it; Single() proves no
            // second row was added.
            scf.SetValue("TestKey" + _tag, "2");
            Assert.Equal("2", scf.GetSiteConfigMap().Single(x => x.Name == "TestKey" + _tag).Value);
        }
    }
}

/*
 * Exposes user, contact, status, note and lookup-list operations as SOAP web methods. Apart from
 * IsClientVersionCompatible, GetLoginUsers and AuthUser, every method is marked with
 * SoapHeader("AuthHeaderValue") and AuthExtension. Each of those methods builds a new manager from
 * the caller's UserIdentity, taken from AuthHeaderValue, and returns the manager's result, so no
 * state is kept on the service between calls. The full user status list is held in the ASP.NET
 * cache for 10 seconds under "UserStatusList", and UpdateUserStatus removes that entry. Several
 * lookup lists instead rely on 15-second WebMethod response caching through CacheDuration.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Web.Services;
using System.Web.Services.Protocols;
using System.Web.UI;
using DranoTor.Data;
using DranoTor.BusinessLogic;
using DranoTor.Common;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;

[System.Web.Services.WebService(Namespace = "http://dranotor.example/")]
[System.Web.Services.WebServiceBinding(ConformsTo = WsiProfiles.BasicProfile1_1)]
public class Service : System.Web.Services.WebService
{
    /// <summary>
    /// These are application-relative virtual paths. Server.MapPath turns them into physical
    /// directories before they are handed to the image-loading managers.
    /// </summary>
    private const string _UserImageBaseDir = "~/userimages/";
    private const string _StatusImageBaseDir = "~/statusimages/";

    /// <summary>
    /// ASP.NET fills this field per request from the incoming SOAP header, but only for methods
    /// marked SoapHeader("AuthHeaderValue"). Methods without that attribute must not read it.
    /// </summary>
    public AuthHeader AuthHeaderValue;

    [WebMethod(Description = "Accepts a client software version, and returns false if incompatible (otherwise true)")]
    public bool IsClientVersionCompatible(string ClientVersion)
    {
        // The service's own version and the client's are both split into major and minor numbers,
        // and only those two parts are compared.
        int serviceMajor, serviceMinor;
        VersionHelper.ParseMajorMinor(VersionHelper.ServiceVersion, out serviceMajor, out serviceMinor);

        int clientMajor, clientMinor;
        VersionHelper.ParseMajorMinor(ClientVersion, out clientMajor, out clientMinor);

        // A client newer than the service is rejected, while equal or older clients are accepted.
        // For example, with service 2.3: client 3.0 gives false, client 2.4 gives false, and
        // clients 2.3 and 1.9 give true.
        if (clientMajor > serviceMajor)
            return false;
        if (clientMajor == serviceMajor && clientMinor > serviceMinor)
            return false;

        return true;
    }

    [WebMethod(Description = "Retrieve truncated list of active login users")]
    public List<User> GetLoginUsers()
    {
        return AuthManager.GetLoginUsers();
    }

    [WebMethod(Description = "Authenticate username and password login credentials")]
    public UserIdentity AuthUser(string sCiperUserName, string sCipherPassword)
    {
        try
        {
            // Credentials are checked first, and the resulting identity is then used to read the
            // stored license. An expired license therefore still fails the login, even when the
            // username and password were accepted.
            UserIdentity userIdent = AuthManager.AuthUser(sCiperUserName, sCipherPassword, true);

            // Retrieve license info
            LicenseManager lm = new LicenseManager(userIdent);
            LicenseManager.LicenseInfo licenseInfo = lm.GetStoredLicenseAttributes();

            // Check to make sure our license is valid
            if (licenseInfo.IsLicenseExpired() == true)
            {
                Logger.Warning("DranoTor installation is unlicensed, and the trial period has expired. Please contact your system administrator for details.");
                // This is raised as a SoapException so the client receives a SOAP server fault. It
                // is not a SecurityException, so the catch below does not handle it and it
                // propagates unchanged.
                throw new SoapException("DranoTor installation is unlicensed, and the trial period has expired. Please contact your system administrator for details.", SoapException.ServerFaultCode);
            }

            return userIdent;
        }
        catch (System.Security.SecurityException se)
        {
            // Authentication failures raised as SecurityException are turned into a SOAP server
            // fault that carries the same message, so the client sees a fault rather than a
            // generic server error.
            throw new SoapException(se.Message, SoapException.ServerFaultCode);
        }
    }

    [WebMethod(Description = "Set user password")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public void SetUserPassword(User user)
    {
        UserManager um = new UserManager(AuthHeaderValue.UserIdentity);
        um.SetPassword(user);
    }

    [WebMethod(Description = "Retrieve complete user list")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<User> GetUsers(bool IncludeHidden)
    {
        UserManager um = new UserManager(AuthHeaderValue.UserIdentity);
        return um.GetUsers(IncludeHidden);
    }

    [WebMethod(Description = "Retrieve a specific user")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public User GetUser(int UserID)
    {
        UserManager um = new UserManager(AuthHeaderValue.UserIdentity);
        return um.GetUserDetails(UserID);
    }

    [WebMethod(Description = "Retrieve phone contact data for specified user")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<PhoneNum> GetPhoneNumbers(int UserID)
    {
        PhoneNumManager pm = new PhoneNumManager(AuthHeaderValue.UserIdentity);
        return pm.GetPhoneNumsByUserID(UserID);
    }
    #region "contact methods"
    [WebMethod(Description = "Retrieve user contact (address, phone, dept) information")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public User GetUserContact(int nUserID, out List<Address> addresses, out List<PhoneNum> phonenums, out List<Dept> depts, out string reportsTo)
    {
        // All four managers share the caller's identity. Every out parameter is assigned before
        // the return because C# requires it, so the client always receives each list.
        PhoneNumManager pm = new PhoneNumManager(AuthHeaderValue.UserIdentity);
        AddressManager am = new AddressManager(AuthHeaderValue.UserIdentity);
        DeptManager dm = new DeptManager(AuthHeaderValue.UserIdentity);
        UserManager um = new UserManager(AuthHeaderValue.UserIdentity);

        addresses = am.GetAddressesByUserID(nUserID);
        phonenums = pm.GetPhoneNumsByUserID(nUserID);

        User thisUser = um.GetUserDetails(nUserID);

        depts = dm.GetUserDepts(thisUser);

        reportsTo = String.Empty;

        // A ReportsTo value of -1 or lower means the user has no manager, and reportsTo stays an
        // empty string. Otherwise a second user lookup builds "LastName, FirstName", for example
        // "Smith, Ann".
        if (thisUser.ReportsTo > -1)
        {
            // Lookup the name of the user we report to.
            User reportsToUser = um.GetUserDetails(thisUser.ReportsTo);
            reportsTo = String.Format("{0}, {1}", reportsToUser.LastName, reportsToUser.FirstName);
        }

        return thisUser;
    }

    [WebMethod(Description = "Retrieve user contact (address, phone, depts, location) information")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public User GetUserContact2(int nUserID, out List<Address> addresses, out List<PhoneNum> phonenums, out List<Dept> depts, out string reportsTo, out Location location)
    {
        // The address, phone, department and reports-to work is reused from GetUserContact. Only
        // the location is added here.
        User user = this.GetUserContact(nUserID, out addresses, out phonenums, out depts, out reportsTo);
        location = null;

        // A LocationID of -1 marks a user with no location. The client then receives a null
        // location, and no LocationManager is created.
        if (user.LocationID != -1)
        {
            LocationManager lm = new LocationManager(AuthHeaderValue.UserIdentity);
            location = lm.GetLocationByID(user.LocationID);
        }
        return user;
    }
    #endregion

    [WebMethod(Description = "Retrieve user image")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public bool GetUserImage(int UserID, out byte[] ImageBytes, out UserImage ui)
    {
        // The image manager receives the physical user-image directory, so the image bytes are
        // read from disk under the web application's root.
        UserImageManager im = new UserImageManager(AuthHeaderValue.UserIdentity, Server.MapPath(_UserImageBaseDir));
        return im.GetUserImageBytes(UserID, out ImageBytes, out ui);
    }
    #region "reports"
    [WebMethod(Description = "Retrieve status information for a single user")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public UserStatus GetUserStatus(int UserID)
    {
        UserStatusManager usm = new UserStatusManager(AuthHeaderValue.UserIdentity);
        return usm.GetUserStatus(UserID);
    }

    [WebMethod(Description = "Retrieve status information about all users")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<UserStatus> GetUserStatuses()
    {
        UserStatusManager usm = new UserStatusManager(AuthHeaderValue.UserIdentity);
        List<UserStatus> usl;

        // Add in a 10 second cache for this data, so we don't kill SQL with back-to-back requests
        object cacheData = Context.Cache["UserStatusList"];

        if (cacheData == null)
        {
            // On a miss the list is loaded and stored with a 10-second absolute expiration and no
            // sliding expiration. For example, a load at t=0 serves every request until t=10, and
            // the first request after that reloads it. Requests within the window receive the same
            // cached list object.
            usl = usm.GetUserStatuses();
            Context.Cache.Add("UserStatusList", usl, null, DateTime.Now.AddSeconds(10), System.Web.Caching.Cache.NoSlidingExpiration, System.Web.Caching.CacheItemPriority.High, null);
        }
        else
        {
            usl = (List<UserStatus>)cacheData;
        }
        return usl;
    }



    [WebMethod(Description = "Retrieve status history for a specific user")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<UserStatusHistory> GetUserStatusHistory(int UserID, DateTime start, DateTime end)
    {
        UserStatusHistoryManager ushm = new UserStatusHistoryManager(AuthHeaderValue.UserIdentity);
        return ushm.GetUserStatusHistory(UserID, start, end);
    }

    [WebMethod(Description = "Update status for a specific user")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public void UpdateUserStatus(UserStatus us)
    {
        UserStatusManager usm = new UserStatusManager(AuthHeaderValue.UserIdentity);
        UserStatusHistoryManager ushm = new UserStatusHistoryManager(AuthHeaderValue.UserIdentity);

        // The current status is updated before the history entry is written, so the history
        // records the status that was just applied.
        usm.UpdateUserStatus(us);
        ushm.InsertUserStatusHistoryEntry(us);

        // Invalidate user status cache
        if (Context.Cache["UserStatusList"] != null)
        {
            Context.Cache.Remove("UserStatusList");
        }

    }
    #endregion
    #region "retrieve lists"
    /// <summary>
    /// CacheDuration = 15 makes ASP.NET reuse this method's response for 15 seconds. Department
    /// changes can therefore take that long to appear to clients.
    /// </summary>
    [WebMethod(Description = "Retrieve complete list of departments", CacheDuration = 15)]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<Dept> GetDepts()
    {
        DeptManager dm = new DeptManager(AuthHeaderValue.UserIdentity);
        return dm.GetDepts();
    }

    [WebMethod(Description = "Retrieve list of users within a specified department")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<User> GetDeptMembers(int DeptID, bool IncludeHidden)
    {
        DeptManager dm = new DeptManager(AuthHeaderValue.UserIdentity);
        return dm.GetDeptMembers(DeptID);
    }

    [WebMethod(Description = "Retrieve list of comments", CacheDuration = 15)]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<Comment> GetPublicComments()
    {
        CommentManager cm = new CommentManager(AuthHeaderValue.UserIdentity);
        return cm.GetPublicComments();
    }

    [WebMethod(Description = "Get a specific status comment and increment use counter")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public Comment GetComment(int CommentID)
    {
        CommentManager cm = new CommentManager(AuthHeaderValue.UserIdentity);
        return cm.GetComment(CommentID, true);
    }

    [WebMethod(Description = "Retrieve list of address types")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<AddressType> GetAddressTypes()
    {
        AddressTypeManager atm = new AddressTypeManager(AuthHeaderValue.UserIdentity);
        return atm.GetAddressTypes();
    }

    [WebMethod(Description = "Retrieve a complete phone list")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<PhoneNum> GetAllPhoneNumbers()
    {
        PhoneNumManager pm = new PhoneNumManager(AuthHeaderValue.UserIdentity);
        return pm.GetPhoneNums();
    }

    [WebMethod(Description = "Retrieve list of phone types")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<PhoneType> GetPhoneTypes()
    {
        PhoneTypeManager ptm = new PhoneTypeManager(AuthHeaderValue.UserIdentity);
        return ptm.GetTypes();
    }   

    [WebMethod(Description = "Retrieve list of status types", CacheDuration = 15)]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<StatusType> GetStatusTypes()
    {
        StatusTypeManager stm = new StatusTypeManager(AuthHeaderValue.UserIdentity);
        return stm.GetStatusTypes();
    }

    [WebMethod(Description = "Retrieve list of defined statuses", CacheDuration = 15)]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<Status> GetStatuses()
    {
        StatusManager sm = new StatusManager(AuthHeaderValue.UserIdentity);
        List<Status> statuses = sm.GetStatuses();

        // Images are attached only after the statuses are fetched, because LoadStatusImages fills
        // the list passed to it using files from the mapped status-image directory. The response
        // for this method is also cached for 15 seconds.
        sm.LoadStatusImages(Server.MapPath(_StatusImageBaseDir), statuses);

        return statuses;
    }

    [WebMethod(Description = "Retrieve list of status watches for a specific observer")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<StatusWatch> GetStatusWatchByObserver(int UserID)
    {
        StatusWatchManager swm = new StatusWatchManager(AuthHeaderValue.UserIdentity);
        return swm.GetByObserverID(UserID);
    }

    [WebMethod(Description = "Create a status watch")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public void AddStatusWatch(StatusWatch sw)
    {
        StatusWatchManager swm = new StatusWatchManager(AuthHeaderValue.UserIdentity);
        swm.Insert(sw);
    }

    [WebMethod(Description = "Retrieve list of status watches for a specific observer")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public void SaveStatusWatchList(int UserID, List<StatusWatch> list)
    {
        StatusWatchManager swm = new StatusWatchManager(AuthHeaderValue.UserIdentity);
        // The observer's ID and the whole list go to the manager in a single call, which stores
        // the list for that observer.
        swm.SaveStatusWatchList(UserID, list);
    }

    #endregion

    #region "notes"
    [WebMethod(Description = "Retrieve list of all notes (read and unread) for a particular user")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<Note> GetNotesForUser(int UserID)
    {
        // Each note operation creates a new NoteManager for the caller's identity and forwards the
        // user or note arguments to it unchanged.
        NoteManager nm = new NoteManager(AuthHeaderValue.UserIdentity);
        return nm.GetNotesForUser(UserID);
    }

    [WebMethod(Description = "Retrieve list of deleted notes (including drafts) for a particular user")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<Note> GetDeletedNotesForUser(int UserID)
    {
        NoteManager nm = new NoteManager(AuthHeaderValue.UserIdentity);
        return nm.GetDeletedNotesForUser(UserID);
    }

    [WebMethod(Description = "Retrieve list of draft notes for a particular user")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<Note> GetDraftNotesForUser(int UserID)
    {
        NoteManager nm = new NoteManager(AuthHeaderValue.UserIdentity);
        return nm.GetDraftNotesForUser(UserID);
    }

    [WebMethod(Description = "Retrieve list of unread notes for a particular user")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<Note> GetUnreadNotesForUser(int UserID)
    {
        NoteManager nm = new NoteManager(AuthHeaderValue.UserIdentity);
        return nm.GetUnreadNotesForUser(UserID);
    }

    [WebMethod(Description = "Read a specific note")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public Note ReadNote(int NoteID)
    {
        NoteManager nm = new NoteManager(AuthHeaderValue.UserIdentity);
        return nm.ReadNote(NoteID);
    }
    
    [WebMethod(Description = "Send a note to a list of users")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public void SendNoteToUsers(Note note, List<User> UserList)
    {
        NoteManager nm = new NoteManager(AuthHeaderValue.UserIdentity);
        nm.SendNoteToUsers(note, UserList);
    }

    [WebMethod(Description = "Send a note to a single user")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public void SendNoteToUser(Note note)
    {
        NoteManager nm = new NoteManager(AuthHeaderValue.UserIdentity);
        nm.SendNoteToUser(note);
    }

    [WebMethod(Description = "Send a note all users within a department")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public void SendNoteToDept(Note note, Dept dept)
    {
        NoteManager nm = new NoteManager(AuthHeaderValue.UserIdentity);
        nm.SendNoteToDept(note, dept);
    }

    [WebMethod(Description = "Delete a note")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public void DeleteNote(Note note)
    {
        NoteManager nm = new NoteManager(AuthHeaderValue.UserIdentity);
        nm.DeleteNote(note);
    }


    [WebMethod(Description = "Restore a note (from a deleted state)")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public void RestoreNote(int NoteID)
    {
        NoteManager nm = new NoteManager(AuthHeaderValue.UserIdentity);
        nm.RestoreNote(NoteID);
    }

    [WebMethod(Description = "Save a draft note (without sending it)")]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public void SaveNoteAsDraft(Note note)
    {
        NoteManager nm = new NoteManager(AuthHeaderValue.UserIdentity);
        nm.SaveNoteAsDraft(note);
    }
    #endregion

    #region "more lists"
    /// <summary>
    /// The configuration map is served from the 15-second response cache, so a changed setting can
    /// take up to 15 seconds to reach clients.
    /// </summary>
    [WebMethod(Description = "Retrieve a map (name value pair listing) of site configuration parameters", CacheDuration = 15)]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<SiteConfig> GetSiteConfigMap()
    {
        SiteConfigManager scm = new SiteConfigManager(AuthHeaderValue.UserIdentity);
        return scm.GetSiteConfigMap();
    }

    [WebMethod(Description = "Retrieve list of active locations", CacheDuration = 15)]
    [SoapHeader("AuthHeaderValue")]
    [AuthExtension()]
    public List<Location> GetLocations()
    {
        LocationManager lm = new LocationManager(AuthHeaderValue.UserIdentity);
        return lm.GetLocations();
    }
    #endregion
}

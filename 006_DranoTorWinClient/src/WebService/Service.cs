// SOAP client proxy of the service (007 service.asmx.cs) that Reference.cs lacks: the web methods the client calls,
// with the header and the event-based async pattern a generated proxy has. Parameter names are the service's.
using System;
using System.ComponentModel;
using System.Threading;
using System.Web.Services;
using System.Web.Services.Protocols;

namespace DranoTor.WinClient.WebService
{
    /// <summary>
    /// One handler type per asynchronous call, each taking its own event-args class. The four share
    /// one shape and differ only in the type of Result.
    /// </summary>
    public delegate void GetUserStatusesCompletedEventHandler(object sender, GetUserStatusesCompletedEventArgs e);
    public delegate void GetNotesForUserCompletedEventHandler(object sender, GetNotesForUserCompletedEventArgs e);
    public delegate void GetDraftNotesForUserCompletedEventHandler(object sender, GetDraftNotesForUserCompletedEventArgs e);
    public delegate void GetDeletedNotesForUserCompletedEventHandler(object sender, GetDeletedNotesForUserCompletedEventArgs e);

    /// <summary>
    /// Keeps the raw result array of an asynchronous call and hands out its first element, typed,
    /// through Result. Error, cancellation and user state come from AsyncCompletedEventArgs.
    /// </summary>
    public class ServiceCompletedEventArgs<T> : AsyncCompletedEventArgs
    {
        private readonly object[] _Results;

        /// <summary>
        /// Internal, so only this assembly's proxy creates these, from the InvokeCompletedEventArgs
        /// it receives.
        /// </summary>
        internal ServiceCompletedEventArgs(object[] results, Exception error, bool cancelled, object userState)
            : base(error, cancelled, userState)
        {
            _Results = results;
        }

        public T Result
        {
            get
            {
                // Must run before the array is read. If the call failed, it throws a
                // TargetInvocationException wrapping Error; if the call was cancelled, it throws
                // an InvalidOperationException. Either way, the cast below is never reached.
                RaiseExceptionIfNecessary();
                // Element 0 is the web method's return value: for these calls, an array of
                // statuses or notes.
                return (T)_Results[0];
            }
        }
    }

    /// <summary>
    /// The subclasses only set T, so GetUserStatusesCompleted handlers read Result as UserStatus[]
    /// without casting.
    /// </summary>
    public class GetUserStatusesCompletedEventArgs : ServiceCompletedEventArgs<UserStatus[]>
    {
        internal GetUserStatusesCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }

    public class GetNotesForUserCompletedEventArgs : ServiceCompletedEventArgs<Note[]>
    {
        internal GetNotesForUserCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }

    /// <summary>
    /// Draft and deleted notes get their own args classes even though all three note classes hold
    /// Note[], because each event's delegate names its own class.
    /// </summary>
    public class GetDraftNotesForUserCompletedEventArgs : ServiceCompletedEventArgs<Note[]>
    {
        internal GetDraftNotesForUserCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }

    public class GetDeletedNotesForUserCompletedEventArgs : ServiceCompletedEventArgs<Note[]>
    {
        internal GetDeletedNotesForUserCompletedEventArgs(object[] r, Exception e, bool c, object s) : base(r, e, c, s) { }
    }

    [DesignerCategory("code")]
    [WebServiceBinding(Name = "ServiceSoap", Namespace = Service.Ns)]
    public partial class Service : SoapHttpClientProtocol
    {
        /// <summary>
        /// One namespace serves the binding and every method. Each SOAPAction is Ns plus the method
        /// name, and request and response elements are qualified with Ns, so it has to match the
        /// service's namespace exactly.
        /// </summary>
        internal const string Ns = "http://dranotor.example/";

        /// <summary>
        /// Read by every method marked SoapHeader("AuthHeaderValue") and sent as a SOAP header with
        /// each such call. The string in the attribute must name this member.
        /// </summary>
        public AuthHeader AuthHeaderValue { get; set; }

        public event GetUserStatusesCompletedEventHandler GetUserStatusesCompleted;
        public event GetNotesForUserCompletedEventHandler GetNotesForUserCompleted;
        public event GetDraftNotesForUserCompletedEventHandler GetDraftNotesForUserCompleted;
        public event GetDeletedNotesForUserCompletedEventHandler GetDeletedNotesForUserCompleted;

        /// <summary>
        /// The base method is protected, and this makes it callable from outside. It cancels the
        /// pending asynchronous call that was started with the same userState.
        /// </summary>
        public new void CancelAsync(object userState)
        {
            base.CancelAsync(userState);
        }

        /// <summary>
        /// Like GetLoginUsers and AuthUser, this has no SoapHeader attribute, so it is sent without
        /// the auth header whatever AuthHeaderValue holds.
        /// </summary>
        [SoapDocumentMethod(Ns + "IsClientVersionCompatible", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool IsClientVersionCompatible(string ClientVersion)
        {
            // Invoke serializes the arguments in array order, which must follow the parameter
            // order. It returns an array whose element 0 is the return value.
            return (bool)Invoke("IsClientVersionCompatible", new object[] { ClientVersion })[0];
        }

        [SoapDocumentMethod(Ns + "GetLoginUsers", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public User[] GetLoginUsers()
        {
            return (User[])Invoke("GetLoginUsers", new object[0])[0];
        }

        [SoapDocumentMethod(Ns + "AuthUser", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public UserIdentity AuthUser(string sCiperUserName, string sCipherPassword)
        {
            return (UserIdentity)Invoke("AuthUser", new object[] { sCiperUserName, sCipherPassword })[0];
        }

        /// <summary>
        /// From here on, every synchronous method carries the header attribute. Void methods ignore
        /// Invoke's result, and a SOAP fault still surfaces as a SoapException.
        /// </summary>
        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "SetUserPassword", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void SetUserPassword(User user)
        {
            Invoke("SetUserPassword", new object[] { user });
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetUsers", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public User[] GetUsers(bool IncludeHidden)
        {
            return (User[])Invoke("GetUsers", new object[] { IncludeHidden })[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetUser", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public User GetUser(int UserID)
        {
            return (User)Invoke("GetUser", new object[] { UserID })[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetUserContact2", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public User GetUserContact2(int nUserID, out Address[] addresses, out PhoneNum[] phonenums, out Dept[] depts,
            out string reportsTo, out Location location)
        {
            // Out parameters follow the return value in the result array, in declaration order:
            // r[0] is the user, then addresses, phone numbers, departments, reportsTo and location
            // at 1 to 5.
            object[] r = Invoke("GetUserContact2", new object[] { nUserID });
            addresses = (Address[])r[1];
            phonenums = (PhoneNum[])r[2];
            depts = (Dept[])r[3];
            reportsTo = (string)r[4];
            location = (Location)r[5];
            return (User)r[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetUserImage", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public bool GetUserImage(int UserID, [System.Xml.Serialization.XmlElement(DataType = "base64Binary")] out byte[] ImageBytes, out UserImage ui)
        {
            // The out byte array is declared base64Binary, so the image travels as base64 text.
            // r[1] is the bytes, r[2] the UserImage, and r[0] the bool return.
            object[] r = Invoke("GetUserImage", new object[] { UserID });
            ImageBytes = (byte[])r[1];
            ui = (UserImage)r[2];
            return (bool)r[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetUserStatuses", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public UserStatus[] GetUserStatuses()
        {
            return (UserStatus[])Invoke("GetUserStatuses", new object[0])[0];
        }

        /// <summary>
        /// Starts the call without blocking. The userState given here comes back in the completed
        /// args and is the key CancelAsync uses.
        /// </summary>
        public void GetUserStatusesAsync(object userState)
        {
            // InvokeAsync finds the method's SOAP metadata by name, so the attributes on
            // GetUserStatuses above apply, including the header. The callback runs through the
            // AsyncOperation created when the call starts, so a call started on the UI thread
            // raises its event there.
            InvokeAsync("GetUserStatuses", new object[0], delegate(object arg)
            {
                InvokeCompletedEventArgs a = (InvokeCompletedEventArgs)arg;
                GetUserStatusesCompletedEventHandler h = GetUserStatusesCompleted;
                if (h != null)
                    h(this, new GetUserStatusesCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }, userState);
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetUserStatusHistory", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public UserStatusHistory[] GetUserStatusHistory(int UserID, DateTime start, DateTime end)
        {
            return (UserStatusHistory[])Invoke("GetUserStatusHistory", new object[] { UserID, start, end })[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "UpdateUserStatus", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void UpdateUserStatus(UserStatus us)
        {
            // A void call: Invoke's result array is not used, and success means no exception was
            // thrown.
            Invoke("UpdateUserStatus", new object[] { us });
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetDepts", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public Dept[] GetDepts()
        {
            return (Dept[])Invoke("GetDepts", new object[0])[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetDeptMembers", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public User[] GetDeptMembers(int DeptID, bool IncludeHidden)
        {
            // The values in the array must follow the parameter order, DeptID then IncludeHidden,
            // because Invoke serializes them by position.
            return (User[])Invoke("GetDeptMembers", new object[] { DeptID, IncludeHidden })[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetPublicComments", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public Comment[] GetPublicComments()
        {
            return (Comment[])Invoke("GetPublicComments", new object[0])[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetComment", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public Comment GetComment(int CommentID)
        {
            return (Comment)Invoke("GetComment", new object[] { CommentID })[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetAllPhoneNumbers", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public PhoneNum[] GetAllPhoneNumbers()
        {
            return (PhoneNum[])Invoke("GetAllPhoneNumbers", new object[0])[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetStatusTypes", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public StatusType[] GetStatusTypes()
        {
            return (StatusType[])Invoke("GetStatusTypes", new object[0])[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetStatuses", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public Status[] GetStatuses()
        {
            return (Status[])Invoke("GetStatuses", new object[0])[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetStatusWatchByObserver", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public StatusWatch[] GetStatusWatchByObserver(int UserID)
        {
            return (StatusWatch[])Invoke("GetStatusWatchByObserver", new object[] { UserID })[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "SaveStatusWatchList", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void SaveStatusWatchList(int UserID, StatusWatch[] list)
        {
            // The watch list is sent whole in one request, with the user id first.
            Invoke("SaveStatusWatchList", new object[] { UserID, list });
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetNotesForUser", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public Note[] GetNotesForUser(int UserID)
        {
            return (Note[])Invoke("GetNotesForUser", new object[] { UserID })[0];
        }

        /// <summary>
        /// Takes no userState and passes null, so UserState in the completed args is null.
        /// </summary>
        public void GetNotesForUserAsync(int UserID)
        {
            InvokeAsync("GetNotesForUser", new object[] { UserID }, delegate(object arg)
            {
                InvokeCompletedEventArgs a = (InvokeCompletedEventArgs)arg;
                // Read into a local once, so the check and the call see the same handler list.
                GetNotesForUserCompletedEventHandler h = GetNotesForUserCompleted;
                if (h != null)
                    h(this, new GetNotesForUserCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }, null);
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetDeletedNotesForUser", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public Note[] GetDeletedNotesForUser(int UserID)
        {
            return (Note[])Invoke("GetDeletedNotesForUser", new object[] { UserID })[0];
        }

        /// <summary>
        /// Same pattern as GetNotesForUserAsync, using the deleted-notes event and args class.
        /// </summary>
        public void GetDeletedNotesForUserAsync(int UserID)
        {
            InvokeAsync("GetDeletedNotesForUser", new object[] { UserID }, delegate(object arg)
            {
                InvokeCompletedEventArgs a = (InvokeCompletedEventArgs)arg;
                GetDeletedNotesForUserCompletedEventHandler h = GetDeletedNotesForUserCompleted;
                if (h != null)
                    h(this, new GetDeletedNotesForUserCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }, null);
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetDraftNotesForUser", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public Note[] GetDraftNotesForUser(int UserID)
        {
            return (Note[])Invoke("GetDraftNotesForUser", new object[] { UserID })[0];
        }

        public void GetDraftNotesForUserAsync(int UserID)
        {
            InvokeAsync("GetDraftNotesForUser", new object[] { UserID }, delegate(object arg)
            {
                InvokeCompletedEventArgs a = (InvokeCompletedEventArgs)arg;
                GetDraftNotesForUserCompletedEventHandler h = GetDraftNotesForUserCompleted;
                if (h != null)
                    h(this, new GetDraftNotesForUserCompletedEventArgs(a.Results, a.Error, a.Cancelled, a.UserState));
            }, null);
        }

        /// <summary>
        /// Synchronous only; there is no Async variant or completed event for unread notes.
        /// </summary>
        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetUnreadNotesForUser", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public Note[] GetUnreadNotesForUser(int UserID)
        {
            return (Note[])Invoke("GetUnreadNotesForUser", new object[] { UserID })[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "ReadNote", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public Note ReadNote(int NoteID)
        {
            return (Note)Invoke("ReadNote", new object[] { NoteID })[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "SendNoteToUsers", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void SendNoteToUsers(Note note, User[] UserList)
        {
            Invoke("SendNoteToUsers", new object[] { note, UserList });
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "DeleteNote", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void DeleteNote(Note note)
        {
            // Deleting sends the whole note, while RestoreNote below sends only its id.
            Invoke("DeleteNote", new object[] { note });
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "RestoreNote", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void RestoreNote(int NoteID)
        {
            Invoke("RestoreNote", new object[] { NoteID });
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "SaveNoteAsDraft", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public void SaveNoteAsDraft(Note note)
        {
            Invoke("SaveNoteAsDraft", new object[] { note });
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetSiteConfigMap", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public SiteConfig[] GetSiteConfigMap()
        {
            return (SiteConfig[])Invoke("GetSiteConfigMap", new object[0])[0];
        }

        [SoapHeader("AuthHeaderValue")]
        [SoapDocumentMethod(Ns + "GetLocations", RequestNamespace = Ns, ResponseNamespace = Ns)]
        public Location[] GetLocations()
        {
            // Like every synchronous method here, this blocks the calling thread until the
            // response or an exception arrives.
            return (Location[])Invoke("GetLocations", new object[0])[0];
        }
    }
}

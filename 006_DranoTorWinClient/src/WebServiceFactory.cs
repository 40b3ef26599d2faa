using DranoTor.WinClient.WebService;

namespace DranoTor.WinClient
{
    /// <summary>
    /// Service proxies set to the current settings: the URL from UserSettings.WebServiceURL and, once logged in,
    /// the auth header with the user's name and password hash (the service authenticates every call with them).
    /// </summary>
    public static class WebServiceFactory
    {
        public static Service GetWebService()
        {
            Service svc = new Service();
            SyncToCurrent(svc);
            return svc;
        }

        public static void SyncToCurrent(Service svc)
        {
            svc.Url = UserSettings.GetInstance().WebServiceURL;
            UserIdentity id = Globals.UserIdentity;
            if (id == null || id.User == null)
            {
                svc.AuthHeaderValue = null;
                return;
            }
            AuthHeader header = new AuthHeader();
            header.UserName = id.User.UserName;
            header.Password = id.User.LocalPwd;
            svc.AuthHeaderValue = header;
        }
    }
}

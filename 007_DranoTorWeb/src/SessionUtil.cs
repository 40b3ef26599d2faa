using System.Web;
using System.Web.Security;

using DranoTor.BusinessLogic;

/// <summary>
/// Helpers for reading the logged-in identity from session state.
/// </summary>
public class SessionUtil
{
    #region GetUserIdentity

    /// <summary>
    /// GetUserIdentity
    /// </summary>
    /// <returns></returns>
    public static UserIdentity GetUserIdentity()
    {
        // Requires an active request with session state enabled.
        HttpContext context = HttpContext.Current;

        // get the user identity if there is one (i.e. has been set)
        if (context.Session["UserIdentity"] != null)
        {
            return (UserIdentity)context.Session["UserIdentity"];
        }
        else
        {
            // force log out from client
            ForceLogout();
            // Reached only if the login redirect does not end the request. Callers must then cope
            // with a null identity.
            return null;
        }
    }

    #endregion

    #region ForceLogout

    /// <summary>
    /// ForceLogout
    /// </summary>
    public static void ForceLogout()
    {
        HttpContext context = HttpContext.Current;

        // log user out
        FormsAuthentication.SignOut();
        // The session is cleared and then abandoned, so nothing stored in it remains for the rest
        // of this request.
        context.Session.Clear();
        context.Session.Abandon();

        // log back in
        FormsAuthentication.RedirectToLoginPage();
    }

    #endregion
}

/*
 * Signs a user in and checks the user against the Administrator and StatusMgt role names. A first
 * request that carries Username and Password form fields logs in at once; otherwise the user name
 * remembered in the DranoTorAuth cookie is filled in and focus is set. A successful login stores
 * the identity in session, refreshes the cookie and issues the forms authentication redirect; any
 * failure is shown in the failure panel instead.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DranoTor.BusinessLogic;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Common.Security;
using DranoTor.Common;
using System.Reflection;

public partial class UserLogin : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!IsPostBack)
        {
            InitVersionInfo();

        }

        // Lets another page post credentials straight into this one; honoured only on the first
        // request, not on postbacks.
        if (!IsPostBack &&
            Request.Form["Username"] != null &&
            Page.Request.Form["Password"] != null)
        {
            TextBoxUserName.Text = Page.Request.Form["Username"];
            DoLogin(Page.Request.Form["Username"], Page.Request.Form["Password"]);
        }
        else
            if ((!IsPostBack) &&
                Page.Request.Cookies["DranoTorAuth"] != null)
        {
            if (Page.Request.Cookies["DranoTorAuth"].Values["UserName"] != null)
            {
                TextBoxUserName.Text = Page.Request.Cookies["DranoTorAuth"].Values["UserName"];
            }
            SetFocus(TextBoxPassword);

        }
        else
            if (!String.IsNullOrEmpty(TextBoxUserName.Text.Trim()))
        {
            SetFocus(TextBoxPassword);
        }
        else
        {
            SetFocus(TextBoxUserName);
        }


    }

    private void InitVersionInfo()
    {
        string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        LabelVersion.Text = version;
    }

    private void DoLogin(string UserName, string Password)
    {
        try
        {
            // The password is hashed here and only the hash goes to AuthManager.
            string passwordHash = HashWrapper.GetPasswordHash(Password);
            UserIdentity userIdentity = AuthManager.AuthUser(UserName, passwordHash, true);
            RoleManager rm = new RoleManager(null);
            if (!rm.IsUserInRole(userIdentity.User.UserName,
                DranoTor.Common.Constants.RoleName.Administrator, DranoTor.Common.Constants.RoleName.StatusMgt))
            {
                rm.ThrowRoleException(userIdentity.User.UserName);
            }

            // The session identity is set before the redirect so pages reached afterwards can read
            // it.
            Session["UserIdentity"] = userIdentity;

            HttpCookie c = new HttpCookie("DranoTorAuth");
            c.Values.Add("UserName", UserName);
            // DateTime.MaxValue makes the user name cookie persistent, so the name is prefilled on
            // later visits.
            c.Expires = DateTime.MaxValue;
            Page.Response.AppendCookie(c);

            // Passing false makes the forms authentication ticket a session cookie; the call then
            // redirects to the return URL or the default page.
            FormsAuthentication.RedirectFromLoginPage(TextBoxUserName.Text.Trim(), false);
        }
        catch (System.Security.SecurityException se)
        {
            Logger.Warning("Security exception occurred during user login: {0}", se.Message);
            PanelAuthFailed.Visible = true;
            LabelLoginFailed.Text = se.Message;
        }
        catch (Exception ex)
        {
            PanelAuthFailed.Visible = true;
            LabelLoginFailed.Text = String.Format("Unexpected error occurred: {0}", ex.Message);
        }
    }

    protected void ButtonLogIn_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            string userName = TextBoxUserName.Text.Trim();
            string passwd = TextBoxPassword.Text.Trim();

            DoLogin(userName, passwd);
        }
    }
    protected void CustomValidatorCredentials_ServerValidate(object source, ServerValidateEventArgs args)
    {
        // Hides an earlier failure message whenever a new attempt is validated.
        PanelAuthFailed.Visible = false;

        if (TextBoxUserName.Text.Trim().Length == 0)
        {
            args.IsValid = false;
        }

    }
}

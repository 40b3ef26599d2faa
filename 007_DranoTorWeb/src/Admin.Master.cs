/*
 * Admin master page code: on each load it writes today's date, in long format, to the header
 * label, and its logout image button hands off to SessionUtil.ForceLogout.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

public partial class Admin : System.Web.UI.MasterPage
{
    protected void Page_Load(object sender, EventArgs e)
    {
        //Kills browser cache, so that screens are ALWAYS refreshed.
        Response.Cache.SetCacheability(HttpCacheability.NoCache);
        Response.Cache.SetNoStore();
        this.LabelCurrentDateTime.Text = DateTime.Today.ToLongDateString();
    }
    protected void ImageButtonLogout_Click(object sender, ImageClickEventArgs e)
    {
        SessionUtil.ForceLogout();
    }
}

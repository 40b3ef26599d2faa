/*
 * Code-behind for the tools start page; its Page_Load does nothing, so the page shows only its
 * declared welcome panel, labels and links.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DranoTor.Common.Utility;

namespace DranoTorWeb.tools
{
    public partial class Default : System.Web.UI.Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {
 
        }
    }
}

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;

namespace DranoTorWeb.security
{
    /// <summary>
    /// Summary description for _Default.
    /// </summary>
    public partial class Default : System.Web.UI.Page
    {
        #region Methods (1) 

        /// <summary>
        /// Called when the page is loaded...
        /// </summary>
        /// <param name="sender">The sender</param>
        /// <param name="e">EventArgs</param>
        protected void Page_Load(object sender, EventArgs e)
        {
        }

        #endregion Methods 
    }
}

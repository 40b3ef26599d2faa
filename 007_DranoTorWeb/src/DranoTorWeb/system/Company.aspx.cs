/*
 * Page for editing the company name, contact information and policy text, stored as site
 * configuration values. Each request builds a SiteConfigManager from the session identity. On the
 * first request, Initialize loads the three values, using an empty string when one is not set.
 * Save writes the trimmed text only when the page validates. Cancel reloads the stored values,
 * discarding any edits.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic;

namespace DranoTorWeb.system
{
    public partial class Company : System.Web.UI.Page
    {
        private SiteConfigManager _SiteConfigManager;

        protected void Page_Load(object sender, EventArgs e)
        {
            // Rebuilt on every request because the button handlers on postbacks need it and the
            // field is not kept between requests.
            _SiteConfigManager = new SiteConfigManager(SessionUtil.GetUserIdentity());

            // Skipping this on postback keeps the posted edits in the text boxes so Save can read
            // them.
            if (!IsPostBack)
                Initialize();
        }

        private void Initialize()
        {
            TextBoxCompanyName.Text = _SiteConfigManager.GetValue(SiteConfigConstants.CompanyInfo.CompanyName, string.Empty);
            TextBoxCompanyContact.Text = _SiteConfigManager.GetValue(SiteConfigConstants.CompanyInfo.CompanyContactInfo, string.Empty);
            TextBoxCompanyPolicy.Text = _SiteConfigManager.GetValue(SiteConfigConstants.CompanyInfo.CompanyPolicyInfo, string.Empty);
        }

        protected void ButtonSave_Click(object sender, EventArgs e)
        {
            if (Page.IsValid)
            {
                // Trimming means text that is only spaces is saved as an empty string.
                _SiteConfigManager.SetValue(SiteConfigConstants.CompanyInfo.CompanyName, TextBoxCompanyName.Text.Trim());
                _SiteConfigManager.SetValue(SiteConfigConstants.CompanyInfo.CompanyContactInfo, TextBoxCompanyContact.Text.Trim());
                _SiteConfigManager.SetValue(SiteConfigConstants.CompanyInfo.CompanyPolicyInfo, TextBoxCompanyPolicy.Text.Trim());
            }
        }

        protected void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Reading back from storage discards whatever the user typed since the last save.
            Initialize();
        }
    }
}

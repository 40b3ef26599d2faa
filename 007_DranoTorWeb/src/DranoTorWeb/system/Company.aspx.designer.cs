namespace DranoTorWeb.system
{
    public partial class Company
    {
        protected global::System.Web.UI.WebControls.Image ImageUser;
        protected global::System.Web.UI.WebControls.Label LabelHeader;
        protected global::System.Web.UI.WebControls.Panel PanelIntro;
        protected global::System.Web.UI.WebControls.Label LabelIntro;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.Label LabelCompanyName;
        protected global::System.Web.UI.WebControls.TextBox TextBoxCompanyName;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.Label LabelCompanyContactInfo;
        protected global::System.Web.UI.WebControls.TextBox TextBoxCompanyContact;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.Label LabelCompanyPolicy;
        protected global::System.Web.UI.WebControls.TextBox TextBoxCompanyPolicy;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.Button ButtonSave;
        protected global::System.Web.UI.WebControls.Button ButtonCancel;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
    }
}

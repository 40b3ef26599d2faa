public partial class UserLogin
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Image ImageLogo;
    protected global::System.Web.UI.WebControls.Panel PanelLoginMain;
    protected global::System.Web.UI.WebControls.Image ImageKey;
    protected global::System.Web.UI.WebControls.Label LabelHeader;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Label LabelUserName;
    protected global::System.Web.UI.WebControls.TextBox TextBoxUserName;
    protected global::System.Web.UI.WebControls.CustomValidator CustomValidatorCredentials;
    protected global::System.Web.UI.WebControls.Label LabelPassword;
    protected global::System.Web.UI.WebControls.TextBox TextBoxPassword;
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    protected global::System.Web.UI.WebControls.Panel PanelAuthFailed;
    protected global::System.Web.UI.WebControls.Image ImageUnlocked;
    protected global::System.Web.UI.WebControls.Label LabelLoginFailed;
    protected global::System.Web.UI.WebControls.Button ButtonLogIn;
    protected global::System.Web.UI.WebControls.Panel PanelLoginFooter;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
    protected global::System.Web.UI.WebControls.Label LabelProduct;
    protected global::System.Web.UI.WebControls.Label LabelVersion;
    protected global::System.Web.UI.WebControls.Label LabelCopy;
    protected global::System.Web.UI.WebControls.Label LabelCopy2;
}

public partial class Admin
{
    protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    protected global::System.Web.UI.WebControls.Image ImageLogoOfficePerson;
    protected global::System.Web.UI.WebControls.Image ImageLogo;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkAdminInterface;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkDranoTor;
    protected global::System.Web.UI.WebControls.SiteMapPath SiteMapPath1;
    protected global::System.Web.UI.WebControls.Panel PanelNavHeader;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHomeIcon;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHomeText;
    protected global::System.Web.UI.WebControls.TreeView TreeViewMenu;
    protected global::System.Web.UI.WebControls.ContentPlaceHolder ContentPlaceHolder1;
    protected global::System.Web.UI.WebControls.Image ImageUser;
    protected global::System.Web.UI.WebControls.Label LabelLoggedIn;
    protected global::System.Web.UI.WebControls.LoginName LoginName1;
    protected global::System.Web.UI.WebControls.Label LabelCurrentDateTime;
    protected global::System.Web.UI.WebControls.ImageButton ImageButtonLogout;
    protected global::System.Web.UI.WebControls.SiteMapDataSource SiteMapDS1;
}

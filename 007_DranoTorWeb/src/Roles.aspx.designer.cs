public partial class roles_Roles
{
    protected global::System.Web.UI.WebControls.Image ImageUser;
    protected global::System.Web.UI.WebControls.Label LabelHeader;
    protected global::System.Web.UI.WebControls.Panel PanelIntro;
    protected global::System.Web.UI.WebControls.Label LabelIntro;
    protected global::System.Web.UI.WebControls.GridView GridViewRoles;
    protected global::controls_Membership Membership1;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
}

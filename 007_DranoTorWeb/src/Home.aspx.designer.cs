public partial class Home
{
    protected global::System.Web.UI.WebControls.Panel PanelWelcome;
    protected global::System.Web.UI.WebControls.Label LabelWelcome;
    protected global::System.Web.UI.WebControls.Panel PanelAreas;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkImgManageUsers;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageUsers;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkImgManageDepts;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageDepts;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkImgManageRoles;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageRoles;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkImageStatuses;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkStatuses;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.HyperLink HyperlinkImgHelp;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::System.Web.UI.WebControls.Panel PanelTrialWarning;
    protected global::System.Web.UI.WebControls.Image ImageTrialWarning;
    protected global::System.Web.UI.WebControls.Label LabelTrialWarning;
    protected global::System.Web.UI.WebControls.Label LabelDaysLeft;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkProductRegPage;
    protected global::System.Web.UI.WebControls.Panel PanelSystemNotifications;
    protected global::System.Web.UI.WebControls.Label LabelWarning;
    protected global::System.Web.UI.WebControls.Label LabelWarningCont;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkSomeErrors;
    protected global::System.Web.UI.WebControls.Label Label7;
}

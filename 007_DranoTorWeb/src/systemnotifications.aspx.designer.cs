public partial class SystemNotifications
{
    protected System.Web.UI.WebControls.Image ImageUser;
    protected System.Web.UI.WebControls.Label LabelHeader;
    protected System.Web.UI.WebControls.Panel PanelIntro;
    protected System.Web.UI.WebControls.Label LabelIntro;
    protected System.Web.UI.WebControls.GridView GridViewNotifications;
    protected System.Web.UI.WebControls.Button ButtonDeleteAllAlerts;
    protected System.Web.UI.WebControls.HyperLink HyperLinkHelp;
}

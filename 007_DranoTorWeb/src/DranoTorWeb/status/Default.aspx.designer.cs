namespace DranoTorWeb.status
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.Panel PanelWelcome;
        protected global::System.Web.UI.WebControls.Label LabelWelcome;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkImageStatuses;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkStatuses;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkImgManageDepts;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageDepts;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkImgManageRoles;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageRoles;
        protected global::System.Web.UI.WebControls.Label Label3;
    }
}

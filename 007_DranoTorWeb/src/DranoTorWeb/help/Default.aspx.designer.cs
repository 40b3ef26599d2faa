namespace DranoTorWeb.help
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.Panel PanelWelcome;
        protected global::System.Web.UI.WebControls.Label LabelWelcome;
        protected global::System.Web.UI.WebControls.HyperLink HyperlinkImgHelp;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkImgManageDepts;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageDepts;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkImgManageRoles;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageRoles;
        protected global::System.Web.UI.WebControls.Label Label3;
    }
}

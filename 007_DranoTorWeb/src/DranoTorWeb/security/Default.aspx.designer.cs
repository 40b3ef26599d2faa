namespace DranoTorWeb.security
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.Panel PanelWelcome;
        protected global::System.Web.UI.WebControls.Label LabelWelcome;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkImgManageUsers;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageUsers;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkImgManageDepts;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageDepts;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkImgManageLocations;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageLocations;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkImgManageRoles;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageRoles;
        protected global::System.Web.UI.WebControls.Label Label3;
    }
}

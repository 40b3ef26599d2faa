namespace DranoTorWeb.system
{
    public partial class Default
    {
        protected global::System.Web.UI.WebControls.Panel PanelWelcome;
        protected global::System.Web.UI.WebControls.Label LabelWelcome;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkImageSettings;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageSettings;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink9;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink10;
        protected global::System.Web.UI.WebControls.Label Label8;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkImgManageDepts;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageDepts;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkImgManageRoles;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkManageRoles;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink1;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink2;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink3;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink4;
        protected global::System.Web.UI.WebControls.Label Label5;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink5;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink6;
        protected global::System.Web.UI.WebControls.Label Label6;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink7;
        protected global::System.Web.UI.WebControls.HyperLink HyperLink8;
        protected global::System.Web.UI.WebControls.Label Label7;
    }
}

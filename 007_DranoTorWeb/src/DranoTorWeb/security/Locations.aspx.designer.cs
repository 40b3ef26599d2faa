namespace DranoTorWeb.security
{
    public partial class Locations
    {
        protected global::System.Web.UI.WebControls.Image ImageUser;
        protected global::System.Web.UI.WebControls.Label LabelLocations;
        protected global::System.Web.UI.WebControls.Panel PanelIntro;
        protected global::System.Web.UI.WebControls.Label LabelIntro;
        protected global::System.Web.UI.WebControls.GridView GridViewLocations;
        protected global::System.Web.UI.WebControls.Button ButtonNewLocation;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
    }
}

public partial class Depts
{
    protected global::System.Web.UI.WebControls.Image ImageUser;
    protected global::System.Web.UI.WebControls.Label LabelDepts;
    protected global::System.Web.UI.WebControls.Panel PanelIntro;
    protected global::System.Web.UI.WebControls.Label LabelIntro;
    protected global::System.Web.UI.WebControls.GridView GridViewDepts;
    protected global::System.Web.UI.WebControls.Button ButtonNewDept;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
}

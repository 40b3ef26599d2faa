public partial class Users
{
    protected global::System.Web.UI.WebControls.Image ImageUser;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Panel PanelIntro;
    protected global::System.Web.UI.WebControls.Label LabelIntro;
    protected global::System.Web.UI.WebControls.GridView GridViewUsers;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.DropDownList DropDownListLocations;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.DropDownList DropDownListFilterType;
    protected global::System.Web.UI.WebControls.TextBox TextBoxFilterValue;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.CheckBox CheckBoxShowDisabled;
    protected global::System.Web.UI.WebControls.Button ButtonApplyFilter;
    protected global::System.Web.UI.WebControls.Button ButtonNewUser;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
}

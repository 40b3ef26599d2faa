public partial class status_StatusColors
{
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.Label LabelHeader;
    protected global::System.Web.UI.WebControls.Panel PanelIntro;
    protected global::System.Web.UI.WebControls.Label LabelIntro;
    protected global::System.Web.UI.WebControls.GridView GridViewStatusColors;
    protected global::System.Web.UI.WebControls.Panel PanelColorEdit;
    protected global::System.Web.UI.WebControls.Label LabelForeColor;
    protected global::System.Web.UI.WebControls.DropDownList DropDownListForeColor;
    protected global::System.Web.UI.WebControls.Label LabelBackColor;
    protected global::System.Web.UI.WebControls.DropDownList DropDownListBackColor;
    protected global::System.Web.UI.WebControls.Panel PanelExample;
    protected global::System.Web.UI.WebControls.Label LabelExampleText;
    protected global::System.Web.UI.WebControls.Button ButtonSave;
    protected global::System.Web.UI.WebControls.Button ButtonCancel;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
}

public partial class data_PhoneTypes
{
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.Label LabelHeader;
    protected global::System.Web.UI.WebControls.Panel PanelIntro;
    protected global::System.Web.UI.WebControls.Label LabelIntro;
    protected global::System.Web.UI.WebControls.GridView GridViewTypes;
    protected global::System.Web.UI.WebControls.Label LabelNote;
    protected global::System.Web.UI.WebControls.Button ButtonNew;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
    protected global::System.Web.UI.WebControls.Panel PanelEdit;
    protected global::System.Web.UI.WebControls.Label LabelName;
    protected global::System.Web.UI.WebControls.TextBox TextBoxName;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorName;
    protected global::System.Web.UI.WebControls.CustomValidator CustomValidatorNonDuplicate;
    protected global::System.Web.UI.WebControls.Label LabelDescription;
    protected global::System.Web.UI.WebControls.TextBox TextBoxDescription;
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    protected global::System.Web.UI.WebControls.Button ButtonSave;
    protected global::System.Web.UI.WebControls.Button ButtonCancel;
}

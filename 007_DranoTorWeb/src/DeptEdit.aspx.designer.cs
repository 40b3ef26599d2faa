public partial class depts_DeptEdit
{
    protected global::System.Web.UI.WebControls.Menu MenuTabNav;
    protected global::System.Web.UI.WebControls.Label LabelEditing;
    protected global::System.Web.UI.WebControls.Label LabelEditingDeptName;
    protected global::System.Web.UI.WebControls.MultiView MultiViewDept;
    protected global::System.Web.UI.WebControls.View ViewGeneral;
    protected global::System.Web.UI.WebControls.Image Image2;
    protected global::System.Web.UI.WebControls.Label LabelGeneral;
    protected global::System.Web.UI.WebControls.Panel PanelAttributes;
    protected global::System.Web.UI.WebControls.Label LabelDeptName;
    protected global::System.Web.UI.WebControls.TextBox TextBoxDeptName;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorDeptName;
    protected global::System.Web.UI.WebControls.CustomValidator CustomValidatorUniqueName;
    protected global::System.Web.UI.WebControls.Label LabelDeptDescription;
    protected global::System.Web.UI.WebControls.TextBox TextBoxDescription;
    protected global::System.Web.UI.WebControls.Label LabelCreated;
    protected global::System.Web.UI.WebControls.TextBox TextBoxCreated;
    protected global::System.Web.UI.WebControls.Label LabelNotes;
    protected global::System.Web.UI.WebControls.TextBox TextBoxNotes;
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    protected global::System.Web.UI.WebControls.Button ButtonSave;
    protected global::System.Web.UI.WebControls.Button ButtonCancelDeptEdit;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
    protected global::System.Web.UI.WebControls.View ViewMembers;
    protected global::System.Web.UI.WebControls.Image Image3;
    protected global::System.Web.UI.WebControls.Label LabelMembers;
    protected global::controls_Membership Membership1;
}

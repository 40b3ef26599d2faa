public partial class PhoneNumEdit
{
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.Label LabelHeader;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Label LabelNumber;
    protected global::System.Web.UI.WebControls.TextBox TextBoxNumber;
    protected global::System.Web.UI.WebControls.Label LabelExt;
    protected global::System.Web.UI.WebControls.TextBox TextBoxExt;
    protected global::System.Web.UI.WebControls.Label LabelType;
    protected global::System.Web.UI.WebControls.DropDownList DropDownListPhoneType;
    protected global::System.Web.UI.WebControls.CheckBox CheckBoxPrimary;
    protected global::System.Web.UI.WebControls.Button ButtonSave;
    protected global::System.Web.UI.WebControls.Button ButtonCancel;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
}

public partial class users_AddressEdit
{
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.Label LabelHeader;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Label LabelAddress1;
    protected global::System.Web.UI.WebControls.TextBox TextBoxAddress1;
    protected global::System.Web.UI.WebControls.Label LabelAddress2;
    protected global::System.Web.UI.WebControls.TextBox TextBoxAddress2;
    protected global::System.Web.UI.WebControls.Label LabelAddress3;
    protected global::System.Web.UI.WebControls.TextBox TextBoxAddress3;
    protected global::System.Web.UI.WebControls.Label LabelCity;
    protected global::System.Web.UI.WebControls.TextBox TextBoxCity;
    protected global::System.Web.UI.WebControls.Label LabelState;
    protected global::System.Web.UI.WebControls.TextBox TextBoxState;
    protected global::System.Web.UI.WebControls.Label LabelPostalCode;
    protected global::System.Web.UI.WebControls.TextBox TextBoxPostalCode;
    protected global::System.Web.UI.WebControls.Label LabelCountryCode;
    protected global::System.Web.UI.WebControls.TextBox TextBoxCountryCode;
    protected global::System.Web.UI.WebControls.Label LabelAddressType;
    protected global::System.Web.UI.WebControls.DropDownList DropDownListAddressType;
    protected global::System.Web.UI.WebControls.Label LabelNotes;
    protected global::System.Web.UI.WebControls.TextBox TextBoxNotes;
    protected global::System.Web.UI.WebControls.CheckBox CheckBoxPrimary;
    protected global::System.Web.UI.WebControls.Button ButtonSave;
    protected global::System.Web.UI.WebControls.Button ButtonCancel;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
}

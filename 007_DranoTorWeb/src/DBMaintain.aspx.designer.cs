public partial class system_DBMaintain
{
    protected global::System.Web.UI.WebControls.Image ImageUser;
    protected global::System.Web.UI.WebControls.Label LabelHeader;
    protected global::System.Web.UI.WebControls.Panel PanelIntro;
    protected global::System.Web.UI.WebControls.Label LabelIntro;
    protected global::System.Web.UI.WebControls.Panel Panel1;
    protected global::System.Web.UI.WebControls.Label Label3;
    protected global::System.Web.UI.WebControls.CustomValidator CustomValidatorPruneUserStatusHistoryNumeric;
    protected global::System.Web.UI.WebControls.TextBox TextBoxPruneStatusHistoryAfterDays;
    protected global::System.Web.UI.WebControls.Label LabelDays;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::System.Web.UI.WebControls.CustomValidator CustomValidator2;
    protected global::System.Web.UI.WebControls.TextBox TextBoxPruneDeletedNotesAfterDays;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.Label Label7;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.CustomValidator CustomValidator3;
    protected global::System.Web.UI.WebControls.TextBox TextBoxAutoDeleteOldNotesAfterDays;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.CheckBox CheckBoxAutoDeleteReadOnly;
    protected global::System.Web.UI.WebControls.Label Label8;
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    protected global::System.Web.UI.WebControls.Button ButtonSave;
    protected global::System.Web.UI.WebControls.Button ButtonCancel;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
}

public partial class ReportError
{
    protected global::System.Web.UI.WebControls.Image ImageUser;
    protected global::System.Web.UI.WebControls.Label LabelHeader;
    protected global::System.Web.UI.WebControls.Panel PanelIntroduction;
    protected global::System.Web.UI.WebControls.Label LabelIntro;
    protected global::System.Web.UI.WebControls.Panel PanelEmailConfiguration;
    protected global::System.Web.UI.WebControls.Label LabelErrorEmailConfig;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkEmailConfig;
    protected global::System.Web.UI.WebControls.Panel PanelMessageQueued;
    protected global::System.Web.UI.WebControls.Label LabelMsgQueued;
    protected global::System.Web.UI.WebControls.Panel PanelForm;
    protected global::System.Web.UI.WebControls.Label LabelErrorType;
    protected global::System.Web.UI.WebControls.DropDownList DropDownListReportType;
    protected global::System.Web.UI.WebControls.Label LabelSenderEmail;
    protected global::System.Web.UI.WebControls.CustomValidator CustomValidatorEmailAddress;
    protected global::System.Web.UI.WebControls.TextBox TextBoxSenderEmail;
    protected global::System.Web.UI.WebControls.Label LabelDranoTorVer;
    protected global::System.Web.UI.WebControls.TextBox TextBoxDranoTorVersion;
    protected global::System.Web.UI.WebControls.Label LabelServerOS;
    protected global::System.Web.UI.WebControls.TextBox TextBoxHostOS;
    protected global::System.Web.UI.WebControls.Label LabelBrowserInfo;
    protected global::System.Web.UI.WebControls.TextBox TextBoxBrowserInfo;
    protected global::System.Web.UI.WebControls.Label LabelSubject;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorSubject;
    protected global::System.Web.UI.WebControls.TextBox TextBoxSubject;
    protected global::System.Web.UI.WebControls.Label LabelMessage;
    protected global::System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidatorMessage;
    protected global::System.Web.UI.WebControls.TextBox TextBoxMessage;
    protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    protected global::System.Web.UI.WebControls.Button ButtonSend;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
}

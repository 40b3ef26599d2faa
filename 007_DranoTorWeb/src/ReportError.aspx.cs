/*
 * Shows a feedback form that stores an error report as an email message. On first load, if email
 * is not configured, it shows a notice and disables the form and send button. Otherwise it fills
 * read-only fields with the browser user agent, server OS and service version. On send, once all
 * validators pass, it saves a message built from the trimmed fields, then hides the form and shows
 * a confirmation panel.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Data;
using DranoTor.Common.Utility;

public partial class ReportError : System.Web.UI.Page
{
    private SiteConfigManager _SiteConfigManager;
    private EmailMessageManager _EmailMsgManager;


    protected void Page_Load(object sender, EventArgs e)
    {
        _SiteConfigManager = new SiteConfigManager(SessionUtil.GetUserIdentity());
        // Both managers are created on every request because the send handler on postback needs
        // them.
        _EmailMsgManager = new EmailMessageManager(SessionUtil.GetUserIdentity());

        if (!this.IsPostBack)
        {
            InitForm();
            SetFocus(TextBoxSenderEmail);
        }
    }

    private void InitForm()
    {
        if (!_EmailMsgManager.IsEmailConfigured())
        {
            EnableFeedbackForm(false);
            // Returning here leaves the read-only environment fields empty when the form is
            // disabled.
            return;
        }

        EnableFeedbackForm(true);
        InitReadOnlyFields();
    }


    private void EnableFeedbackForm(bool Enable)
    {
        // The notice panel is always the opposite of the form's enabled state.
        this.PanelEmailConfiguration.Visible = !Enable;
        this.PanelForm.Enabled = Enable;
        this.ButtonSend.Enabled = Enable;
    }


    private void InitReadOnlyFields()
    {
        // browser OS
        string UserAgent = Request.ServerVariables["HTTP_USER_AGENT"];
        this.TextBoxBrowserInfo.Text = UserAgent;

        // host OS
        string HostOS = System.Environment.OSVersion.ToString();
        this.TextBoxHostOS.Text = HostOS;

        // version
        string Version = VersionHelper.ServiceVersion;
        this.TextBoxDranoTorVersion.Text = Version;
    }


    private string ComposeMsgBody()
    {
        System.Text.StringBuilder Builder = new System.Text.StringBuilder();
        // Each header line ends in CRLF, then a dashed separator line, then the trimmed message
        // text. A report of type Bug begins "Report type: Bug\r\n".
        Builder.AppendFormat("Report type: {0}\r\n", this.DropDownListReportType.SelectedValue );
        Builder.AppendFormat("Message subject: {0}\r\n", this.TextBoxSubject.Text.Trim());
        // These values come back from the posted text boxes, not recomputed from the server.
        Builder.AppendFormat("DranoTor version: {0}\r\n", this.TextBoxDranoTorVersion.Text.Trim());
        Builder.AppendFormat("Browser version: {0}\r\n", this.TextBoxBrowserInfo.Text.Trim());
        Builder.AppendFormat("Host OS: {0}\r\n", this.TextBoxHostOS.Text.Trim());
        Builder.Append("----------------------------------------------\r\n");
        Builder.Append(this.TextBoxMessage.Text.Trim());

        return Builder.ToString();
    }

    private void QueueEmailMessage()
    {
        EmailMessage msg = _EmailMsgManager.New();
        msg.OriginEmailAddr = this.TextBoxSenderEmail.Text.Trim();
        // Every report goes to one fixed destination, whatever the sender enters.
        msg.DestEmailAddr = "feedback@support.example";
        msg.Subject=this.TextBoxSubject.Text.Trim();
        msg.MessageBody=ComposeMsgBody();
        msg.Created = DateTime.Now;

        _EmailMsgManager.Save(msg);
    }


    protected void ButtonSend_Click(object sender, EventArgs e)
    {
        // IsValid combines the two required-field checks and the custom email check below.
        if( this.Page.IsValid == true )
        {
            QueueEmailMessage();

            this.PanelIntroduction.Visible = false;
            this.PanelEmailConfiguration.Visible = false;
            this.PanelForm.Visible = false;
            this.PanelMessageQueued.Visible = true;
            // Hiding the send button along with the form keeps this view from submitting the same
            // report again.
            this.ButtonSend.Visible = false;
        }
    }


    protected void CustomValidatorEmailAddress_ServerValidate(object source, ServerValidateEventArgs args)
    {
        // A blank address fails before the helper is called. A valid address leaves args.IsValid
        // at its default of true.
        if (this.TextBoxSenderEmail.Text.Trim().Length == 0 || 
            ValidationHelper.IsEmailAddressValid(this.TextBoxSenderEmail.Text.Trim())==false)
        {
            args.IsValid = false;
        }
    }
}

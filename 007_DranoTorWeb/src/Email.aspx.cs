/*
 * Edits the SMTP settings for outgoing email (server, user, password, sender address and name) and
 * two cleanup flags for sent and permanently failed messages. Page_Load creates the site-config
 * manager on every request and fills the form only on the first one. Save, cancel and the two
 * validators run after it on postbacks. The stored password is never loaded into the form, and it
 * is overwritten only when its checkbox is ticked.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using DranoTor.BusinessLogic.Managers;
using DranoTor.Data;
using DranoTor.Common.Utility;
using System.Data;
using DranoTor.BusinessLogic;

public class config_Email : System.Web.UI.Page
{
    protected Image ImageUser;
    protected Label LabelHeader;
    protected Panel PanelIntro;
    protected Label LabelIntro;
    protected Panel PanelEmail;
    protected Label LabelSMTPServer;
    protected TextBox TextBoxSMTPServer;
    protected Label LabelSMTPServerHelp;
    protected Label LabelSMTPUser;
    protected TextBox TextBoxSMTPUser;
    protected Label Label1;
    protected Label LabelSMTPPassword;
    protected CheckBox CheckBoxSetSMTPPassword;
    protected TextBox TextBoxSMTPPassword;
    protected Label Label2;
    protected Label LabelFromAddress;
    protected CustomValidator CustomValidatorFromAddressRequired;
    protected CustomValidator CustomValidator1;
    protected TextBox TextBoxFromAddress;
    protected Label Label3;
    protected Label LabelFromName;
    protected TextBox TextBoxFromName;
    protected Label Label4;
    protected Label Label5;
    protected CheckBox CheckBoxDeleteEmailsUponSend;
    protected CheckBox CheckBoxDeleteFailedPermanent;
    protected ValidationSummary ValidationSummary1;
    protected Button ButtonSave;
    protected Button ButtonCancel;
    protected HyperLink HyperLinkHelp;

    private SiteConfigManager _SiteConfigManager;

    protected void Page_Load(object sender, EventArgs e)
    {
        _SiteConfigManager = new SiteConfigManager(SessionUtil.GetUserIdentity());

        if (!IsPostBack)
        {
            Initialize();
        }
    }

    private void Initialize()
    {
        TextBoxSMTPServer.Text = _SiteConfigManager.GetValue(SiteConfigConstants.EmailConfig.SMTPServer, "");
        TextBoxFromAddress.Text = _SiteConfigManager.GetValue(SiteConfigConstants.EmailConfig.SMTPFromAddress, "");
        TextBoxSMTPUser.Text = _SiteConfigManager.GetValue(SiteConfigConstants.EmailConfig.SMTPUser, "");
        // The password box is emptied rather than filled from the stored settings, so the stored
        // password is not sent back to the browser.
        TextBoxSMTPPassword.Text = string.Empty;
        TextBoxFromName.Text = _SiteConfigManager.GetValue(SiteConfigConstants.EmailConfig.SMTPFromName, "");

        // Each flag is checked only when its stored value, or the default when none is stored,
        // equals 1. Save writes them back as 1 or 0.
        CheckBoxDeleteEmailsUponSend.Checked = (_SiteConfigManager.GetValue(SiteConfigConstants.EmailConfig.DeleteSuccessfullySentEmails, SiteConfigConstants.SiteConfigDefaults.EmailConfig_DeleteSuccessfullySentEmails) == 1);
        CheckBoxDeleteFailedPermanent.Checked = (_SiteConfigManager.GetValue(SiteConfigConstants.EmailConfig.DeletePermanentlyFailedEmails, SiteConfigConstants.SiteConfigDefaults.EmailConfig_DeletePermanentlyFailedEmails) == 1);
    }

    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        if (this.Page.IsValid)
        {
            _SiteConfigManager.SetValue(SiteConfigConstants.EmailConfig.SMTPServer, TextBoxSMTPServer.Text.Trim());
            _SiteConfigManager.SetValue(SiteConfigConstants.EmailConfig.SMTPUser, TextBoxSMTPUser.Text.Trim());
            // With the box unticked, the stored password is kept, so saving other fields with an
            // empty password box does not erase it. With the box ticked and the password box
            // empty, an empty password is stored.
            if (this.CheckBoxSetSMTPPassword.Checked) //Only update password if checked box is selected
            {
                _SiteConfigManager.SetValue(SiteConfigConstants.EmailConfig.SMTPPassword, TextBoxSMTPPassword.Text.Trim());
            }
            _SiteConfigManager.SetValue(SiteConfigConstants.EmailConfig.SMTPFromAddress, TextBoxFromAddress.Text.Trim());
            _SiteConfigManager.SetValue(SiteConfigConstants.EmailConfig.SMTPFromName, TextBoxFromName.Text.Trim());

            _SiteConfigManager.SetValue(SiteConfigConstants.EmailConfig.DeleteSuccessfullySentEmails, this.CheckBoxDeleteEmailsUponSend.Checked ? 1 : 0);
            _SiteConfigManager.SetValue(SiteConfigConstants.EmailConfig.DeletePermanentlyFailedEmails, this.CheckBoxDeleteFailedPermanent.Checked ? 1 : 0);
        }
        // Runs whether or not validation passed, so after every save attempt the box must be
        // ticked again before a password is written.
        CheckBoxSetSMTPPassword.Checked = false; 
    }
    /// <summary>
    /// Reloads the stored values and drops any edits. The password box is emptied again.
    /// </summary>
    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        //Re-initialize
        Initialize();
    }
    protected void CustomValidatorFromAddressRequired_ServerValidate(object source, ServerValidateEventArgs args)
    {
        //Check SMTP From Address Required
        if (!string.IsNullOrEmpty(TextBoxSMTPServer.Text.Trim()))
        {
            // A sender address is required only when a server is given. With no server, an empty
            // address passes.
            if (string.IsNullOrEmpty(TextBoxFromAddress.Text.Trim()))
                args.IsValid = false; 
        }
    }
    protected void CustomValidator1_ServerValidate(object source, ServerValidateEventArgs args)
    {
        //Check from address
        if (!string.IsNullOrEmpty(TextBoxFromAddress.Text.Trim()))
        {
            // The format is checked only for a non-empty address. An empty one is left to the
            // required-address validator above.
            args.IsValid = ValidationHelper.IsEmailAddressValid(TextBoxFromAddress.Text.Trim());                
        }
    }
}

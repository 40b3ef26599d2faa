/*
 * Shows and saves the alert settings: whether daily summary emails are sent, the address they go
 * to, and a maximum alert count. Page_Load creates both managers on every request, because the
 * save, cancel and validate handlers run after it on postbacks and use them. Only the first
 * request fills the form through Initialize. The email options are locked, with a notice shown,
 * whenever email is not configured.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using DranoTor.BusinessLogic.Managers;
using DranoTor.Data;
using DranoTor.Common.Utility;
using System.Data;
using DranoTor.BusinessLogic;

namespace DranoTorWeb.system
{
    public class AlertConfig : System.Web.UI.Page
    {
        private EmailMessageManager _EmailMsgManager;
        private SiteConfigManager _SiteConfigManager;

        protected Image ImageUser;
        protected Label LabelHeader;
        protected Panel PanelIntro;
        protected Label LabelIntro;
        protected Panel Panel1;
        protected Label LabelAutoUpdateCheck;
        protected RadioButton RadioButtonAlertSummaryEmailsOff;
        protected RadioButton RadioButtonAlertSummaryEmailsOn;
        protected TextBox TextBoxAlertSummaryEmailAddress;
        protected CustomValidator CustomValidatorAlertEmailAddress;
        protected Label Label1;
        protected Panel PanelEmailConfigMissing;
        protected Label Label5;
        protected HyperLink HyperLinkConfigEmail;
        protected Label Label2;
        protected CustomValidator CustomValidator1;
        protected TextBox TextBoxAlertMaxCount;
        protected Label Label4;
        protected ValidationSummary ValidationSummary1;
        protected Button ButtonSave;
        protected Button ButtonCancel;
        protected HyperLink HyperLinkHelp;

        protected void Page_Load(object sender, EventArgs e)
        {
            _EmailMsgManager = new EmailMessageManager(SessionUtil.GetUserIdentity());
            _SiteConfigManager = new SiteConfigManager(SessionUtil.GetUserIdentity());

            if (!IsPostBack)
            {
                Initialize();
            }
        }

        private void Initialize()
        {
            InitEmailConfigNote();

            // On only when the stored flag equals 1, or the default equals 1 when nothing is
            // stored. Off is then set to the opposite, so exactly one of the pair is checked.
            RadioButtonAlertSummaryEmailsOn.Checked = (_SiteConfigManager.GetValue(SiteConfigConstants.AlertConfig.EnableDailySummaryEmails, SiteConfigConstants.SiteConfigDefaults.AlertConfig_EnableDailySummaryEmails) == 1);
            RadioButtonAlertSummaryEmailsOff.Checked = !RadioButtonAlertSummaryEmailsOn.Checked;  
            TextBoxAlertSummaryEmailAddress.Text = _SiteConfigManager.GetValue(SiteConfigConstants.AlertConfig.DailySummaryEmailAddress, string.Empty);
            TextBoxAlertMaxCount.Text = _SiteConfigManager.GetValue(SiteConfigConstants.AlertConfig.MaxAlertCount, SiteConfigConstants.SiteConfigDefaults.AlertConfig_MaxAlertCount.ToString());
        }

        private void InitEmailConfigNote()
        {
            if (!_EmailMsgManager.IsEmailConfigured())
            {
                // Without email configured, the radio buttons and address box are disabled and the
                // missing-configuration panel appears. The max count box stays editable.
                EnableEmailOptions(false); 
            }
            else
            {
                EnableEmailOptions(true); 
            }
        }

        private void EnableEmailOptions(bool Enabled)
        {
            PanelEmailConfigMissing.Visible = !Enabled;
            RadioButtonAlertSummaryEmailsOff.Enabled = Enabled;
            RadioButtonAlertSummaryEmailsOn.Enabled = Enabled;
            TextBoxAlertSummaryEmailAddress.Enabled = Enabled;
        }

        protected void ButtonCancel_Click(object sender, EventArgs e)
        {
            // Reloads the stored values and checks the email configuration again, dropping any
            // unsaved edits. Nothing is written.
            Initialize(); 
        }
        protected void ButtonSave_Click(object sender, EventArgs e)
        {
            if (this.Page.IsValid)
            {
                _SiteConfigManager.SetValue(SiteConfigConstants.AlertConfig.EnableDailySummaryEmails, RadioButtonAlertSummaryEmailsOn.Checked ? 1 : 0);
                // The address is stored as typed, not trimmed, and is stored even when summaries
                // are off, because only the On case is validated.
                _SiteConfigManager.SetValue(SiteConfigConstants.AlertConfig.DailySummaryEmailAddress, TextBoxAlertSummaryEmailAddress.Text);
                _SiteConfigManager.SetValue(SiteConfigConstants.AlertConfig.MaxAlertCount, TextBoxAlertMaxCount.Text);
            }
        }
        protected void CustomValidatorAlertEmailAddress_ServerValidate(object source, ServerValidateEventArgs args)
        {
            if (RadioButtonAlertSummaryEmailsOn.Checked)
            {
                // The address is checked only while summaries are on, so with them off any text
                // passes. The args start out valid, so only a failed check changes them.
                if (!ValidationHelper.IsEmailAddressValid(TextBoxAlertSummaryEmailAddress.Text))
                    args.IsValid = false; 
            }
        }
        protected void CustomValidator1_ServerValidate(object source, ServerValidateEventArgs args)
        {
            //Check Number
            int max = 0; 
            // Only confirms that the trimmed text parses as an Int32. The parsed value is
            // discarded, and no range is checked, so zero or a negative number passes.
            args.IsValid = Int32.TryParse(TextBoxAlertMaxCount.Text.Trim(), out max); 
        }
    }
}

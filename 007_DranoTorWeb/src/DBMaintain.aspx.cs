/*
 * Page for editing four database-maintenance settings stored through SiteConfigManager. Page_Load
 * builds the manager from the session identity. On the first request, Initialize copies stored
 * values, or defaults when none are stored, into the controls. Save writes the trimmed day fields
 * and the checkbox as 1 or 0, but only when the three server validators accept the day fields as
 * integers. Cancel re-runs Initialize to throw away unsaved edits.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using DranoTor.BusinessLogic;
using DranoTor.BusinessLogic.Managers;


public partial class system_DBMaintain : System.Web.UI.Page
{
    private SiteConfigManager _SiteConfigManager;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The field does not survive between requests, so it is rebuilt on every request,
        // postbacks included, before the button handlers use it.
        _SiteConfigManager = new SiteConfigManager(SessionUtil.GetUserIdentity());
        // Loading only on the first request keeps the user's posted edits from being overwritten
        // by stored values before ButtonSave_Click reads them.
        if (!IsPostBack)
            Initialize();
    }

    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        // IsValid reflects the CustomValidator handlers below, so one non-integer day field blocks
        // all four writes, not just its own.
        if (this.Page.IsValid)
        {
            _SiteConfigManager.SetValue
                (SiteConfigConstants.DBMaintenance.PruneStatusHistoryAfterDays, TextBoxPruneStatusHistoryAfterDays.Text.Trim());
            _SiteConfigManager.SetValue
               (SiteConfigConstants.DBMaintenance.PruneDeletedNotesAfterDays, TextBoxPruneDeletedNotesAfterDays.Text.Trim());
            _SiteConfigManager.SetValue
               (SiteConfigConstants.DBMaintenance.AutoDeleteOldNotesAfterDays, TextBoxAutoDeleteOldNotesAfterDays.Text.Trim());
            // The checkbox is stored as the integer 1 or 0, which matches the comparison with 1 in
            // Initialize.
            _SiteConfigManager.SetValue
               (SiteConfigConstants.DBMaintenance.AutoDeleteReadNotesOnly, (CheckBoxAutoDeleteReadOnly.Checked) ? 1 : 0);
        }
    }

    private void Initialize()
    {
        TextBoxPruneStatusHistoryAfterDays.Text = _SiteConfigManager.GetValue
            (SiteConfigConstants.DBMaintenance.PruneStatusHistoryAfterDays, SiteConfigConstants.SiteConfigDefaults.DBMaintenance_RetainStatusHistoryDays.ToString());
        TextBoxPruneDeletedNotesAfterDays.Text = _SiteConfigManager.GetValue
            (SiteConfigConstants.DBMaintenance.PruneDeletedNotesAfterDays, SiteConfigConstants.SiteConfigDefaults.DBMaintenance_PruneDeletedNotesAfterDays.ToString());
        TextBoxAutoDeleteOldNotesAfterDays.Text = _SiteConfigManager.GetValue
            (SiteConfigConstants.DBMaintenance.AutoDeleteOldNotesAfterDays, SiteConfigConstants.SiteConfigDefaults.DBMaintenance_AutoDeleteOldNotesAfterDays.ToString());
        // Any stored value other than 1 leaves the box unchecked.
        CheckBoxAutoDeleteReadOnly.Checked = (_SiteConfigManager.GetValue
            (SiteConfigConstants.DBMaintenance.AutoDeleteReadNotesOnly, SiteConfigConstants.SiteConfigDefaults.DBMaintenance_AutoDeleteReadNotesOnly)) == 1;
    }

    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        Initialize();
    }

    protected void CustomValidator2_ServerValidate(object source, ServerValidateEventArgs args)
    {
        int val;
        // This only checks that the trimmed text parses as an int, so values such as 0 or -5 pass.
        args.IsValid = int.TryParse(TextBoxPruneDeletedNotesAfterDays.Text.Trim(), out val);
    }
    protected void CustomValidator3_ServerValidate(object source, ServerValidateEventArgs args)
    {
        int val;

        args.IsValid = int.TryParse(TextBoxAutoDeleteOldNotesAfterDays.Text.Trim(), out val);
    }
    protected void CustomValidatorPruneUserStatusHistoryNumeric_ServerValidate(object source, ServerValidateEventArgs args)
    {
        int val;

        args.IsValid = int.TryParse(TextBoxPruneStatusHistoryAfterDays.Text.Trim(), out val);
    }
}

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
        _SiteConfigManager = new SiteConfigManager(SessionUtil.GetUserIdentity());
        if (!IsPostBack)
            Initialize();
    }

    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        if (this.Page.IsValid)
        {
            _SiteConfigManager.SetValue
                (SiteConfigConstants.DBMaintenance.DaysKeepStatusHistoryPriorToPurging, TextBoxPruneStatusHistoryAfterDays.Text.Trim());
            _SiteConfigManager.SetValue
               (SiteConfigConstants.DBMaintenance.DaysKeepDeletedNotesPriorToPurging, TextBoxPruneDeletedNotesAfterDays.Text.Trim());
            _SiteConfigManager.SetValue
               (SiteConfigConstants.DBMaintenance.DaysKeepOldNotesBeforeAutoDeletion, TextBoxAutoDeleteOldNotesAfterDays.Text.Trim());
            _SiteConfigManager.SetValue
               (SiteConfigConstants.DBMaintenance.EnableAutoDeletionForReadOnlyNotes, (CheckBoxAutoDeleteReadOnly.Checked) ? 1 : 0);
        }
    }

    private void Initialize()
    {
        TextBoxPruneStatusHistoryAfterDays.Text = _SiteConfigManager.GetValue
            (SiteConfigConstants.DBMaintenance.DaysKeepStatusHistoryPriorToPurging, 90.ToString());
        TextBoxPruneDeletedNotesAfterDays.Text = _SiteConfigManager.GetValue
            (SiteConfigConstants.DBMaintenance.DaysKeepDeletedNotesPriorToPurging, 30.ToString());
        TextBoxAutoDeleteOldNotesAfterDays.Text = _SiteConfigManager.GetValue
            (SiteConfigConstants.DBMaintenance.DaysKeepOldNotesBeforeAutoDeletion, 0.ToString());
        CheckBoxAutoDeleteReadOnly.Checked = (_SiteConfigManager.GetValue
            (SiteConfigConstants.DBMaintenance.EnableAutoDeletionForReadOnlyNotes, 1)) == 1;
    }

    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        Initialize();
    }

    protected void CustomValidator2_ServerValidate(object source, ServerValidateEventArgs args)
    {
        int val;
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

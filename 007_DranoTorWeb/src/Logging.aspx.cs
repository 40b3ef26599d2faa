/*
 * Shows and saves the minimum log level and the maximum age in days for log files. Both are kept
 * in the registry under "Logging" rather than in site config. The form is filled on the first
 * request. Save writes both values and then reinitializes the logger so they take effect, and
 * cancel reloads the stored values.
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

public class config_Logging : System.Web.UI.Page
{
    private SiteConfigManager _SiteConfigManager;

    protected Image ImageUser;
    protected Label LabelHeader;
    protected Panel PanelIntro;
    protected Label LabelIntro;
    protected Panel Panel1;
    protected Label LabelMinLogLevel;
    protected DropDownList DropDownListMinLogLevel;
    protected Label Label1;
    protected Label LabelRemoveOlderThan;
    protected CustomValidator CustomValidator1;
    protected TextBox TextBoxLogMaxDays;
    protected Label Label2;
    protected Label Label3;
    protected ValidationSummary ValidationSummary1;
    protected Button ButtonSave;
    protected Button ButtonCancel;
    protected HyperLink HyperLinkHelp;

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
        // Falls back to "Warn" when no level is stored. The stored string selects the list item
        // with the same value.
        DropDownListMinLogLevel.SelectedValue = WinRegistry.GetString("Logging", "LogLevel", "Warn");
        TextBoxLogMaxDays.Text = WinRegistry.GetInt("Logging", "MaxDaysOld", SiteConfigConstants.SiteConfigDefaults.Logging_LogFileMaxDays).ToString();
    }

    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        if (this.Page.IsValid)
        {
            // Parse runs only when the page is valid, after the max-days validator has already run
            // TryParse on the same trimmed text.
            WinRegistry.SetInt("Logging", "MaxDaysOld", Int32.Parse(TextBoxLogMaxDays.Text.Trim())); 
            WinRegistry.SetString("Logging", "LogLevel", DropDownListMinLogLevel.SelectedValue);

            //Refresh logging settings
            DranoTor.BusinessLogic.Utility.Logger.Initialize(); 
        }
    }

    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        Initialize();
    }

    protected void CustomValidator1_ServerValidate(object source, ServerValidateEventArgs args)
    {
        //Check max log days
        int maxDays;
        args.IsValid = Int32.TryParse(TextBoxLogMaxDays.Text.Trim(), out maxDays);
    }
}

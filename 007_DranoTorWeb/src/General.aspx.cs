/*
 * Edits general site settings (update checking, whether clients may choose the login user, and the
 * maximum user image size) plus the database connection string, which is kept in the Windows
 * registry rather than in site config. Page_Load creates the site-config manager and hides the
 * connection-test panel on every request, then fills the form on the first request. Saving a
 * changed connection string writes it to the registry and logs the current user out. The test
 * button tries a string without saving it.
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
using DranoTor.BusinessLogic.Utility;

public class config_General : System.Web.UI.Page
{
    protected Image ImageUser;
    protected Label LabelHeader;
    protected Panel PanelIntro;
    protected Label LabelIntro;
    protected Panel Panel1;
    protected Label LabelAutoUpdateCheck;
    protected DropDownList DropDownListCheckForUpdates;
    protected Label Label1;
    protected Label LabelDbConnString;
    protected TextBox TextBoxDBConnString;
    protected Button ButtonTestDBConn;
    protected Label LabelSMTPServerHelp;
    protected Panel PanelDBConnTest;
    protected Image Image1;
    protected Label LabelDBConnTest;
    protected Label LabelMaxUserImg;
    protected TextBox TextBoxMaxUserImgSize;
    protected CustomValidator CustomValidator1;
    protected Label LabelInKb;
    protected Label Label2;
    protected Label Label3;
    protected DropDownList DropDownListAllowLoginUserSelection;
    protected Label Label5;
    protected ValidationSummary ValidationSummary1;
    protected Button ButtonSave;
    protected Button ButtonCancel;
    protected HyperLink HyperLinkHelp;

    private SiteConfigManager _SiteConfigManager;

    protected void Page_Load(object sender, EventArgs e)
    {
        _SiteConfigManager = new SiteConfigManager(SessionUtil.GetUserIdentity());

        // Hidden on each request, so a test result shows only in the response to the test click
        // that made it visible.
        PanelDBConnTest.Visible = false; 

        if (!IsPostBack)
        {
            Initialize();
        }
    }

    private void Initialize()
    {
        // Stored values are strings matched against the list item values. The defaults go through
        // ToString so they match the same way.
        DropDownListCheckForUpdates.SelectedValue = _SiteConfigManager.GetValue(SiteConfigConstants.GeneralConfig.AutoCheckForUpdates, SiteConfigConstants.SiteConfigDefaults.GeneralConfig_AutoCheckForUpdates.ToString());
        DropDownListAllowLoginUserSelection.SelectedValue = _SiteConfigManager.GetValue(SiteConfigConstants.GeneralConfig.AllowClientLoginUserSelection, SiteConfigConstants.SiteConfigDefaults.GeneralConfig_AllowClientLoginUserSelection.ToString());
        TextBoxMaxUserImgSize.Text = _SiteConfigManager.GetValue(SiteConfigConstants.GeneralConfig.MaxUserImgFileSizeKb, SiteConfigConstants.SiteConfigDefaults.GeneralConfig_MaxUserImgFileSizeKb.ToString());

        // Reads registry section "Database", value "ConnString", and gets an empty string when it
        // is absent. Save reads the same place to detect a change.
        TextBoxDBConnString.Text = WinRegistry.GetString("Database", "ConnString", ""); 
    }

    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        if (this.Page.IsValid)
        {
            _SiteConfigManager.SetValue(SiteConfigConstants.GeneralConfig.AutoCheckForUpdates, DropDownListCheckForUpdates.SelectedValue);
            _SiteConfigManager.SetValue(SiteConfigConstants.GeneralConfig.AllowClientLoginUserSelection, DropDownListAllowLoginUserSelection.SelectedValue);
            _SiteConfigManager.SetValue(SiteConfigConstants.GeneralConfig.MaxUserImgFileSizeKb, TextBoxMaxUserImgSize.Text.Trim());

            // The comparison ignores surrounding spaces only, so a change in letter case alone
            // (say, in a password) is saved and logs the user out.
            string origConnStr = WinRegistry.GetString("Database", "ConnString", "");  
            // Only a changed string is written, so saving other settings with the same connection
            // string keeps the session.
            if (TextBoxDBConnString.Text.Trim() != origConnStr)
            {
                SaveDbConnString();
                SessionUtil.ForceLogout(); 
            }
        }
    }

    private void SaveDbConnString()
    {
        WinRegistry.SetString("Database", "ConnString", TextBoxDBConnString.Text.Trim());
    }

    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        Initialize();
    }
    protected void ButtonTestDBConn_Click(object sender, EventArgs e)
    {
        // Tests the trimmed box text, saved or not, without running validation. Any exception from
        // the test becomes the failure message, so a failed test does not break the page.
        try
        {
            PanelDBConnTest.Visible = true;

            DBUtility db = new DBUtility();
            db.TestConnectionString(TextBoxDBConnString.Text.Trim());
            LabelDBConnTest.Text = "Database connection was successfully established.";
        } catch (Exception ex)
        {
            LabelDBConnTest.Text = string.Format("Database connection test failed: {0}.", ex.Message);
        }
    }
    protected void CustomValidator1_ServerValidate(object source, ServerValidateEventArgs args)
    {
        //Check max user image size
        int maxKb;
        // Only checks that the trimmed text parses as an Int32. The number is discarded, and no
        // range is checked, so zero or a negative value passes.
        args.IsValid = Int32.TryParse(TextBoxMaxUserImgSize.Text.Trim(), out maxKb);
    }
}

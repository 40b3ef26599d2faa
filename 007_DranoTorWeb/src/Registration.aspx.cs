using System;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Data;

public partial class system_Registration : System.Web.UI.Page
{
    /// <summary>
    /// Warning for the trial expiring...
    /// </summary>
    private const string _TrialWarning = "WARNING - When the trial period expires, client installations will cease to function!";
    private const string _TrialExpiredWarning = "THIS TRIAL LICENSE HAS EXPIRED. YOU MUST PURCHASE A LICENSE IN ORDER TO CONTINUE USING THIS SOFTWARE";
    /// <summary>
    /// Upgrade license url
    /// </summary>
    private const string _UpgradeLicenseURL = @"http://www.vendor.example/order/upgrade.aspx?key={0}";

    /// <summary>
    /// Current license manager
    /// </summary>
    private LicenseManager _LicenseManager;

    #region Events (1)

    /// <summary>
    /// Called when the page is loaded...
    /// </summary>
    /// <param name="sender">The sender</param>
    /// <param name="e">EventArgs</param>
    protected void Page_Load(object sender, EventArgs e)
    {
        _LicenseManager = new LicenseManager(SessionUtil.GetUserIdentity());
        
        if (!IsPostBack)
        {
            PopulateLicenseKeyField();
            PopulateLicenseStatus();
        }
    }

    #endregion 

    #region Private

    /// <summary>
    /// Internal method to populate the license key (from the stored license). The method only populates the license key field if one is currently stored.
    /// </summary>
    private void PopulateLicenseKeyField()
    {
        // Only a stored non-empty key replaces the textbox content.
        string licenseKey = _LicenseManager.GetStoredLicenseKey();

        if (!string.IsNullOrEmpty(licenseKey))
        {
            TextBoxRegKey.Text = licenseKey;
        }
    }

    /// <summary>
    /// Internal method to populate the license status textbox.
    /// </summary>
    private void PopulateLicenseStatus()
    {
        // Assemble the license status string...
        StringBuilder statusReport = new StringBuilder();
        LicenseManager.LicenseInfo _CurrentLicense = _LicenseManager.GetStoredLicenseAttributes();
        if (_CurrentLicense.IsTrialLicense())
        {
            statusReport.Append("DranoTor is running in time-limited TRIAL MODE!");
        }
        else
        {
            statusReport.Append("Valid DranoTor license found; thank you for your support.");
        }

        statusReport.Append(Environment.NewLine + Environment.NewLine);

        // User licensing info...
        statusReport.AppendFormat("License is valid for {0} active users", _CurrentLicense.UserCount == 0 ? "Unlimited" : _CurrentLicense.UserCount.ToString());
        statusReport.Append(Environment.NewLine);
        // DateTime.MinValue stands for a licence with no expiry date.
        statusReport.AppendFormat("License expires: {0}", _CurrentLicense.ProductExpires == DateTime.MinValue ? "Never" : _CurrentLicense.ProductExpires.ToShortDateString());

        // Version licensing info...
        if (!_CurrentLicense.IsTrialLicense())
        {
            statusReport.Append(Environment.NewLine);
            statusReport.AppendFormat("Version licensed: v{0}.x", _CurrentLicense.MajorVersionLicensed);

            // Link to the "upgrade license" page...
            HyperLinkUpgrade.Enabled = true;
            // The upgrade link carries the stored key, so it is built only for non-trial licences.
            HyperLinkUpgrade.NavigateUrl = string.Format(_UpgradeLicenseURL, _LicenseManager.GetStoredLicenseKey());
        }
        else
        {
            // Display a warning...
            statusReport.Append(Environment.NewLine + Environment.NewLine);
            if(_CurrentLicense.IsLicenseExpired())
            {
                statusReport.Append(_TrialExpiredWarning);
            }
            else
            {
                statusReport.Append(_TrialWarning);
            }

            HyperLinkUpgrade.Enabled = false;
        }

        TextBoxLicenseStatus.Text = statusReport.ToString();
    }

    /// <summary>
    /// Internal method to install the supplied license...
    /// </summary>
    private bool InstallLicenseKey()
    {
        try
        {
            //Reset our error...
            ErrorPanel.Visible = false;

            // Retreive the trimmed registraiton key...
            string licenseKey = TextBoxRegKey.Text.Trim();

            if (string.IsNullOrEmpty(licenseKey))
            {
                // Ignore blank keys...
                return false;
            }
            int _VersionChecked;
            int _CurrentVersion;
            // Only a key for a newer version than the installation, a positive result, is refused;
            // older or equal versions go on to the user check.
            int versionCheck = _LicenseManager.CompareLicenseVersion(licenseKey, out _VersionChecked, out _CurrentVersion);
            if (versionCheck > 0)
            {
                LabelRegKeyError.Text = string.Format("ERROR: You are attempting to apply a version {0}.x product registration key to a version {1}.x DranoTor installation.", _VersionChecked, _CurrentVersion);
                ErrorPanel.Visible = true;
                return false;
            }

            int _CurrentUserTotal;
            int _NewLicenseTotal;
            int licenseUserCheck = _LicenseManager.CompareLicensedUsers(licenseKey, out _CurrentUserTotal, out _NewLicenseTotal);

            //Unlimited licenses are stored as 0, so if people had maxed out their current license, then attempted to apply an unlimited key, it would throw them an error.
            if ((_NewLicenseTotal != 0) && _NewLicenseTotal < _CurrentUserTotal)
            {
                LabelRegKeyError.Text = string.Format("ERROR: You are attempting to install a {0}-user license, but {1} DranoTor active users already exist. You must disable {2} DranoTor users in order to install this license.", _NewLicenseTotal, _CurrentUserTotal, _CurrentUserTotal - _NewLicenseTotal);
                ErrorPanel.Visible = true;
                return false;
            }

            // Attempt to install the license key...
            if (!_LicenseManager.InstallLicenseKey(licenseKey))
            {
                // Failed to install the license key...
                LabelRegKeyError.Text = "The product registration key you entered appears to be invalid. If possible, please copy and paste the key you received after purchasing directly into the Registration Key text box above.";
                ErrorPanel.Visible = true;
                return false;
            }
        }
        catch(Exception ex)
        {
            // Display an error indicating that the installation attempt failed for an unknown reason...
            LabelRegKeyError.Text = string.Format("Registration process failed. Unexpected error occurred: {0}", ex.Message);
            ErrorPanel.Visible = true;
            return false;
        }

        // Success...
        return true;
    }
    #endregion
    /// <summary>
    /// The key field and status are refreshed only after a successful install, so a failed attempt
    /// leaves the typed key in place.
    /// </summary>
    protected void ButtonAcceptKey_Click(object sender, EventArgs e)
    {
        if (InstallLicenseKey())
        {
            PopulateLicenseKeyField();
            PopulateLicenseStatus();
        }
    }
}

/*
 * Home page that, on the first request, decides whether to show two panels. The trial-warning
 * panel appears, with the days left, only when the stored license is a trial. The
 * system-notification panel appears only when notifications exist. Both managers are built from
 * the session identity before the checks run.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DranoTor.BusinessLogic.Managers;



public partial class Home : System.Web.UI.Page
{
    private SystemNotificationManager _SystemNotManager;
    private LicenseManager _LicenseManager;

    protected void Page_Load(object sender, EventArgs e)
    {
        _SystemNotManager = new SystemNotificationManager(SessionUtil.GetUserIdentity());
        _LicenseManager = new LicenseManager(SessionUtil.GetUserIdentity());

        if (!IsPostBack)
        {
            CheckProductRegistration();
            CheckForSystemNotifications();
        }
    }

    private void CheckProductRegistration()
    {
        // Hidden first, so the warning shows only for a trial license.
        PanelTrialWarning.Visible = false;
        
        LicenseManager.LicenseInfo licInfo;
        licInfo = _LicenseManager.GetStoredLicenseAttributes();

        if (licInfo.IsTrialLicense())
        {
            // The label's markup text is used as a format string whose {0} becomes the days left.
            // Because this runs only on the first request, the placeholder has not yet been
            // replaced.
            LabelDaysLeft.Text = string.Format(LabelDaysLeft.Text, licInfo.TrialDaysLeft());
            PanelTrialWarning.Visible = true;
        }
    }

    private void CheckForSystemNotifications()
    {
        // Hidden unless the manager reports that at least one notification exists.
        PanelSystemNotifications.Visible = false;

        if (_SystemNotManager.SystemNotificationsExist())
        {
            PanelSystemNotifications.Visible = true;
        }
    }
}

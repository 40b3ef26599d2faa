/*
 * Shows the version numbers of the web application and of the service, and checks on request
 * whether a newer release exists. Page_Load fills the two version labels; the link button's
 * handler asks UpdateService for the latest release and shows the results panel with the answer,
 * the version, the download link and the release notes link, or with the error message when the
 * call throws.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Reflection;

using DranoTor.BusinessLogic.Utility;
using System.Web.Services;
using DranoTorWeb.UpdateCheck;

public partial class help_About : System.Web.UI.Page
{
    protected void Page_Load(object sender, EventArgs e)
    {
        InitVersionInformation();



    }

    private void InitVersionInformation()
    {
        // Reads the four-part version of the assembly running this page, not the version of the
        // service.
        string version = System.Reflection.Assembly.GetExecutingAssembly().GetName().Version.ToString();
        LabelWebAppVersion.Text = version;

        LabelWebServiceVersion.Text = DranoTor.BusinessLogic.Utility.VersionHelper.ServiceVersion;


    }
    protected void LinkButtonCheckVersion_Click(object sender, EventArgs e)
    {
        try {
        using (UpdateService us = new UpdateService())
        {
            string versionAvail;
            string releaseNotesUrl;
            string downloadLink; ;

            // The check compares against the service version, not the web application version read
            // above; the three out values fill the result controls below.
            bool newVersionAvailable = us.NewerVersionAvailable(DranoTor.BusinessLogic.Utility.VersionHelper.ServiceVersion, out versionAvail, out releaseNotesUrl, out downloadLink);

            PanelCheckVersionResults.Visible = true;
            LabelNewerVersionAvailable.Text = newVersionAvailable ? "Yes" : "No";

            LabelAvailableVersion.Text = versionAvail;
            HyperLinkAvailableVersionDownload.NavigateUrl = downloadLink;
            HyperLinkAvailableVersionDownload.Text = downloadLink;
            HyperLinkAvailableVersionReleaseNotes.NavigateUrl = releaseNotesUrl;
            HyperLinkAvailableVersionReleaseNotes.Text = releaseNotesUrl;

        }
        } catch (Exception ex) {
            // An unreachable or failing update server is reported on the page, not as an error page.
            PanelCheckVersionResults.Visible = true;
            LabelNewerVersionAvailable.Text = "Unknown: the update check failed: " + ex.Message;
        }
    }

}

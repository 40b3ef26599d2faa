public partial class help_About
{
    protected global::System.Web.UI.WebControls.Image ImageUser;
    protected global::System.Web.UI.WebControls.Label LabelHeader;
    protected global::System.Web.UI.WebControls.Panel PanelVersion;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label LabelWebAppVersion;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Label LabelWebServiceVersion;
    protected global::System.Web.UI.WebControls.Image ImageNotesDoc;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkReleaseNotes;
    protected global::System.Web.UI.WebControls.Panel PanelVersionCheck;
    protected global::System.Web.UI.WebControls.Label Label9;
    protected global::System.Web.UI.WebControls.LinkButton LinkButtonCheckVersion;
    protected global::System.Web.UI.WebControls.Panel PanelCheckVersionResults;
    protected global::System.Web.UI.WebControls.Label Label11;
    protected global::System.Web.UI.WebControls.Label LabelNewerVersionAvailable;
    protected global::System.Web.UI.WebControls.Label Label8;
    protected global::System.Web.UI.WebControls.Label LabelAvailableVersion;
    protected global::System.Web.UI.WebControls.Label Label10;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkAvailableVersionDownload;
    protected global::System.Web.UI.WebControls.Label Label12;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkAvailableVersionReleaseNotes;
    protected global::System.Web.UI.WebControls.Panel PanelSupport;
    protected global::System.Web.UI.WebControls.Label Label4;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink2;
    protected global::System.Web.UI.WebControls.Label Label5;
    protected global::System.Web.UI.WebControls.Label Label6;
    protected global::System.Web.UI.WebControls.HyperLink HyperLink3;
    protected global::System.Web.UI.WebControls.Label Label7;
    protected global::System.Web.UI.WebControls.Panel PanelCopyright;
    protected global::System.Web.UI.WebControls.Label Label3;
}

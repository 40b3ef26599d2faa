public partial class system_Registration
{
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.Label LabelHeader;
    protected global::System.Web.UI.WebControls.Panel PanelIntro;
    protected global::System.Web.UI.WebControls.Label LabelIntro;
    protected global::System.Web.UI.WebControls.Panel RegKeyPanel;
    protected global::System.Web.UI.WebControls.TextBox TextBoxRegKey;
    protected global::System.Web.UI.WebControls.Panel ErrorPanel;
    protected global::System.Web.UI.WebControls.Label LabelRegKeyError;
    protected global::System.Web.UI.WebControls.Button ButtonAcceptKey;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Panel Panel2;
    protected global::System.Web.UI.WebControls.TextBox TextBoxLicenseStatus;
    protected global::System.Web.UI.WebControls.Label Label2;
    protected global::System.Web.UI.WebControls.Image ImageCert;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkBuyNow;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkUpgrade;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkPricing;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkContactSales;
}

public partial class DisplayError
{
    protected global::System.Web.UI.WebControls.Image ImageUser;
    protected global::System.Web.UI.WebControls.Label LabelHeader;
    protected global::System.Web.UI.WebControls.Panel PanelError;
    protected global::System.Web.UI.WebControls.TextBox TextBoxErrMsg;
    protected global::System.Web.UI.WebControls.TextBox TextBoxDetails;
    protected global::System.Web.UI.WebControls.Label Label1;
}

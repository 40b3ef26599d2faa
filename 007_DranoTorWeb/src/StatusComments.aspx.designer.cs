public partial class datatypes_StatusComments
{
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.Label LabelHeader;
    protected global::System.Web.UI.WebControls.Panel PanelIntro;
    protected global::System.Web.UI.WebControls.Label LabelIntro;
    protected global::System.Web.UI.WebControls.GridView GridViewComments;
    protected global::System.Web.UI.WebControls.Button ButtonNewComment;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
    protected global::System.Web.UI.WebControls.Panel PanelEditComment;
    protected global::System.Web.UI.WebControls.Label LabelComment;
    protected global::System.Web.UI.WebControls.TextBox TextBoxCommentText;
    protected global::System.Web.UI.WebControls.Button ButtonSave;
    protected global::System.Web.UI.WebControls.Button ButtonCancel;
}

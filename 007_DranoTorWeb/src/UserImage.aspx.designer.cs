public partial class users_UserImage
{
    protected global::System.Web.UI.WebControls.Image Image1;
    protected global::System.Web.UI.WebControls.Label LabelHeader;
    protected global::System.Web.UI.WebControls.Image ImageUser;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkFullImage;
    protected global::System.Web.UI.WebControls.Label Label1;
    protected global::System.Web.UI.WebControls.Label LabelImgFilename;
    protected global::System.Web.UI.WebControls.TextBox TextBoxImgFileName;
    protected global::System.Web.UI.WebControls.Label LabelUploadImg;
    protected global::System.Web.UI.WebControls.FileUpload FileUploadUserImage;
    protected global::System.Web.UI.WebControls.Label LabelDescription;
    protected global::System.Web.UI.WebControls.TextBox TextBoxDescription;
    protected global::System.Web.UI.WebControls.Button ButtonSave;
    protected global::System.Web.UI.WebControls.Button ButtonDeleteImg;
    protected global::System.Web.UI.WebControls.Button ButtonCancel;
    protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
}

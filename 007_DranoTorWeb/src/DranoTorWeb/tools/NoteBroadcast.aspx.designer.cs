namespace DranoTorWeb.tools
{
    public partial class NoteBroadcast
    {
        protected global::System.Web.UI.WebControls.Image ImageUser;
        protected global::System.Web.UI.WebControls.Label LabelHeader;
        protected global::System.Web.UI.WebControls.Panel PanelIntroduction;
        protected global::System.Web.UI.WebControls.Label LabelIntro;
        protected global::System.Web.UI.WebControls.MultiView MultiViewNoteBroadcast;
        protected global::System.Web.UI.WebControls.View ViewSendNote;
        protected global::System.Web.UI.WebControls.Label Label1;
        protected global::DranoTorWeb.controls.DeptCombo DeptCombo1;
        protected global::controls_Membership Membership1;
        protected global::System.Web.UI.WebControls.Panel Panel1;
        protected global::System.Web.UI.WebControls.Label Label2;
        protected global::System.Web.UI.WebControls.TextBox TextBoxSubject;
        protected global::System.Web.UI.WebControls.Label Label3;
        protected global::System.Web.UI.WebControls.TextBox TextBoxNote;
        protected global::System.Web.UI.WebControls.CustomValidator CustomValidatorSend;
        protected global::System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
        protected global::System.Web.UI.WebControls.Button ButtonSend;
        protected global::System.Web.UI.WebControls.HyperLink HyperLinkHelp;
        protected global::System.Web.UI.WebControls.View ViewConfirmSent;
        protected global::System.Web.UI.WebControls.Panel Panel2;
        protected global::System.Web.UI.WebControls.Image Image1;
        protected global::System.Web.UI.WebControls.Label Label4;
        protected global::System.Web.UI.WebControls.Button ButtonOk;
    }
}

namespace DranoTorWeb.help
{
    public partial class ReleaseNotes
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}

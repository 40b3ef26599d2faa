namespace DranoTorWeb.controls
{
    public partial class DeptCombo
    {
        protected global::System.Web.UI.WebControls.DropDownList DropDownListDepts;
    }
}

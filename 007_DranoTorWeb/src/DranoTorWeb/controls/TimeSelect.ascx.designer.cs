namespace DranoTorWeb.controls
{
    public partial class TimeSelect
    {
        protected global::System.Web.UI.WebControls.DropDownList DropDownListHour;
        protected global::System.Web.UI.WebControls.DropDownList DropDownListMinute;
        protected global::System.Web.UI.WebControls.DropDownList DropDownListAmPm;
    }
}

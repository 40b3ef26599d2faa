/*
 * Lists locations in a sortable, pageable GridView and deletes one from a row's delete button. The
 * sort phrase lives in ViewState so it survives postbacks. DisplayLocations rebinds the grid
 * through a DataView sorted by that phrase after each paging, sorting or delete event. The delete
 * itself happens in RowCommand, which reads the LocationID from DataKeys using the row index
 * placed in the button's argument at bind time.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Data;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Data;

namespace DranoTorWeb.security
{
    public partial class Locations : System.Web.UI.Page
    {
        LocationManager _LocationManager;

        protected void Page_Load(object sender, EventArgs e)
        {
            _LocationManager = new LocationManager(SessionUtil.GetUserIdentity());
            // The first request sorts by LocationID, and later requests keep whatever phrase the
            // sorting handler stored.
            if (ViewState["SortPhrase"] == null)
            {
                ViewState["SortPhrase"] = "LocationID";
            }
            if (!IsPostBack)
            {
                DisplayLocations();
            }
        }
        private void DisplayLocations()
        {
            using (DataTable dt = _LocationManager.GetLocationsDataTable())
            {
                using (DataView dv = new DataView(dt))
                {
                    // The DataView applies the ViewState phrase, such as "Name DESC"; the table
                    // and the view are both disposed once DataBind has read the rows.
                    dv.Sort = ViewState["SortPhrase"].ToString();
                    GridViewLocations.DataSource = dv;
                    GridViewLocations.DataBind();
                }
            }
        }
        protected void GridViewLocations_PageIndexChanging(object sender, GridViewPageEventArgs e)
        {
            GridViewLocations.PageIndex = e.NewPageIndex;
            DisplayLocations();
        }
        /// <summary>
        /// RowCommand handles the delete before this event is raised, so rebinding here shows the
        /// list without the removed row.
        /// </summary>
        protected void GridViewLocations_RowDeleting(object sender, GridViewDeleteEventArgs e)
        {
            DisplayLocations();
        }
        protected void GridViewLocations_Sorting(object sender, GridViewSortEventArgs e)
        {
            // The direction flips based on the previous phrase, whatever column it named: from the
            // default "LocationID", clicking Name gives "Name DESC", and clicking LocationID next
            // gives "LocationID ASC".
            if (ViewState["SortPhrase"].ToString().IndexOf("DESC") > -1)
            {
                ViewState["SortPhrase"] = e.SortExpression + " ASC";
            }
            else
            {
                ViewState["SortPhrase"] = e.SortExpression + " DESC";
            }
            DisplayLocations();
        }
        protected void ButtonNewLocation_Click(object sender, EventArgs e)
        {
            //Create a new location, default is -1 for locationid
            Response.Redirect("LocationEdit.aspx?LocationID=-1");
        }
        protected void GridViewLocations_RowDataBound(object sender, GridViewRowEventArgs e)
        {
            if (e.Row.RowType == DataControlRowType.DataRow)
            {
                DataRowView dataRow = (DataRowView)e.Row.DataItem;
                LinkButton lb = (LinkButton)e.Row.FindControl("LinkButton1");
                // The row's index is carried in the delete button's argument (Mono's GridView takes it
                // as the row to delete); RowCommand reads the LocationID from DataKeys.
                lb.CommandArgument = e.Row.RowIndex.ToString();
            }
        }

        protected void GridViewLocations_RowCommand(object sender, GridViewCommandEventArgs e)
        {
            if (e.CommandName == "Delete")
            {
                // CommandArgument holds the row index, which picks that row's key from DataKeys;
                // only keys above -1 are deleted, through a new Location carrying the ID and the
                // deleting user.
                int locationID = (int)GridViewLocations.DataKeys[int.Parse(e.CommandArgument.ToString())].Value;
                if (locationID > -1)
                {
                    Location loc = _LocationManager.NewLocation();
                    loc.LocationID = locationID;
                    loc.DeletedBy = SessionUtil.GetUserIdentity().User.UserID;
                    _LocationManager.DeleteLocation(loc);
                }
            }
        }
    }
}

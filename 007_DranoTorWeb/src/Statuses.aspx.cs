/*
 * Lists statuses in a sortable, pageable grid and routes edits to StatusEditor.aspx. The sort
 * expression lives in view state, defaulting to StatusID, and every rebind goes through
 * InitStatusGrid, which applies it. Selecting a row opens the editor. Deleting a row stamps who
 * deleted it and when before calling the manager. Both actions refuse built-in statuses with a
 * client alert.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Data;
using DranoTor.Common;


public partial class status_Statuses : System.Web.UI.Page
{
  protected GridView GridViewStatuses;
  private const string _BaseImgDir = "~/statusimages/";

  private StatusManager _StatusManager;
  private StatusTypeManager _StatusTypeManager;

  protected void Page_Load(object sender, EventArgs e)
  {
    _StatusManager = new StatusManager(SessionUtil.GetUserIdentity());
    _StatusTypeManager = new StatusTypeManager(SessionUtil.GetUserIdentity());

    // This must be set before any rebind reads it; view state then keeps it across postbacks.
    if (this.ViewState["SortPhrase"] == null)
    {
      this.ViewState["SortPhrase"] = "StatusID";
    }

    if (!IsPostBack)
    {
      InitStatusGrid();
    }
  }

  private void InitStatusGrid()
  {
    using (DataTable statusDataTable = _StatusManager.GetStatusesDataTable())
    {
      using (DataView dataView = new DataView(statusDataTable))
      {
        // Uses DataView sort syntax: a column name with optional ASC or DESC, such as "Name DESC".
        dataView.Sort = this.ViewState["SortPhrase"].ToString();
        GridViewStatuses.DataSource = dataView;
        GridViewStatuses.DataBind();
      }
    }
  }

  protected void GridViewStatuses_SelectedIndexChanged(object sender, EventArgs e)
  {
    // The grid's data keys must include StatusID, and its value must be a boxed int for this cast.
    int selectedStatusID = (int)GridViewStatuses.SelectedDataKey.Values["StatusID"];
    Status selectedStatus = _StatusManager.GetStatus(selectedStatusID);
    if(selectedStatus !=null)
    {
      if(selectedStatus.BuiltIn)
      {
        ClientScript.RegisterStartupScript(this.GetType(), "startup", NavigationUtil.GetAlertScript("ERROR: Cannot edit built-in data types."));
        return;
      }
      Response.Redirect("StatusEditor.aspx?StatusID=" + selectedStatus.StatusID);
    }
  }

  protected void GridViewStatuses_RowDeleting(object sender, GridViewDeleteEventArgs e)
  {
    // e.RowIndex indexes the data keys of the rows on the current page.
    int selectedStatusID = (int)GridViewStatuses.DataKeys[e.RowIndex].Values["StatusID"];
    Status selectedStatus = _StatusManager.GetStatus(selectedStatusID);
    if (selectedStatus != null)
    {
      if(selectedStatus.BuiltIn)
      {
        ClientScript.RegisterStartupScript(this.GetType(), "startup", NavigationUtil.GetAlertScript("ERROR: Cannot edit built-in data types."));
        return;
      }
      DeleteStatus(selectedStatus);
    }
  }

  private void DeleteStatus(Status status)
  {
    // Sets the deletion audit fields before the manager call, then rebinds so the grid reflects
    // the change.
    status.DeletedBy = SessionUtil.GetUserIdentity().User.UserID;
    status.DeletedDateTime = DateTime.Now;
    _StatusManager.DeleteStatus(status);
    InitStatusGrid();
  }

  protected void ButtonNewStatus_Click(object sender, EventArgs e)
  {
    GridViewStatuses.SelectedIndex = -1;
    // -1 makes the editor create a new status.
    Response.Redirect("StatusEditor.aspx?StatusID=" + (-1).ToString() );
  }

  protected void GridViewStatuses_Sorting(object sender, GridViewSortEventArgs e)
  {
    // The direction toggles no matter which column is clicked. From the default "StatusID",
    // clicking Name gives "Name DESC", and the next click on any column gives that column with
    // "ASC".
    if (this.ViewState["SortPhrase"].ToString().IndexOf("DESC") > -1)
    {
      this.ViewState["SortPhrase"] = e.SortExpression + " ASC";
    }
    else
    {
      this.ViewState["SortPhrase"] = e.SortExpression + " DESC";
    }

    InitStatusGrid();
  }

  protected void GridViewStatuses_Sorted(object sender, EventArgs e)
  {
    // Rows move after sorting, so the old selection would point at a different status.
    GridViewStatuses.SelectedIndex = -1;
  }

  protected void GridViewStatuses_PageIndexChanging(object sender, GridViewPageEventArgs e)
  {
    // Rebinding is required because the data source is not kept between requests.
    GridViewStatuses.PageIndex = e.NewPageIndex;
    InitStatusGrid();
  }
}

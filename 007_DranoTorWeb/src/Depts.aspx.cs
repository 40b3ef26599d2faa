/*
 * Lists departments in a sortable, paged grid, rebinding it from a fresh data table on first load
 * and after each sort, page change or delete. The sort phrase is kept in ViewState so it survives
 * postbacks, and Page_Load seeds it before any handler reads it. ASP.NET raises RowCommand before
 * RowDeleting for a Delete click, so the department is marked deleted first and the rebind then
 * shows the result.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Data;

public partial class Depts : System.Web.UI.Page
{
    private DeptManager _DeptManager;

    protected void Page_Load(object sender, EventArgs e)
    {
        // Built on every request, postbacks included, because the grid event handlers below use it
        // and fields do not persist between requests.
        _DeptManager = new DeptManager(SessionUtil.GetUserIdentity());

        if(this.ViewState["SortPhrase"]==null)
        {
            // Seeded only when absent, so a direction chosen by a sort click is not reset on later
            // postbacks.
            this.ViewState["SortPhrase"] = "DeptID";
        }

        if(!this.IsPostBack)
        {
            DisplayDepts();
        }
    }

    private void DisplayDepts()
    {
        using(DataTable dt = _DeptManager.GetDeptsDataTable())
        {
            using(DataView dv = new DataView(dt))
            {
                // apply sort
                dv.Sort = this.ViewState["SortPhrase"].ToString();
                this.GridViewDepts.DataSource = dv;
                this.GridViewDepts.DataBind();
            }
        }
    }

    /// <summary>
    /// The direction flips on each click whatever column is clicked. Starting from "DeptID",
    /// clicking Name gives "Name DESC", clicking it again gives "Name ASC", and then clicking City
    /// gives "City DESC".
    /// </summary>
    protected void GridViewDepts_Sorting(object sender, GridViewSortEventArgs e)
    {
        // if already sorting descending, toggle and sorting ascending
        if (this.ViewState["SortPhrase"].ToString().IndexOf("DESC") > -1)
        {
            this.ViewState["SortPhrase"] = e.SortExpression + " ASC";
        }
        else
        {
            this.ViewState["SortPhrase"] = e.SortExpression + " DESC";
        }
        DisplayDepts();
    }

    protected void GridViewDepts_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        // Set before rebinding so the bind renders the newly selected page.
        this.GridViewDepts.PageIndex = e.NewPageIndex;
        DisplayDepts();
    }

    protected void ButtonNewDept_Click(object sender, EventArgs e)
    {
        Response.Redirect("DeptEdit.aspx?DeptID=-1");
    }

    protected void GridViewDepts_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if(e.Row.RowType == DataControlRowType.DataRow)
        {
            DataRowView drv = (DataRowView) e.Row.DataItem;
            LinkButton Delete = (LinkButton) e.Row.FindControl("LinkButton1");
            // The row's index travels in CommandArgument (Mono's GridView takes it as the row to
            // delete); RowCommand reads the DeptID from DataKeys.
            Delete.CommandArgument = e.Row.RowIndex.ToString();
        }
    }

    protected void GridViewDepts_RowCommand(Object sender, GridViewCommandEventArgs e) 
    { 
        // If multiple buttons are used in a GridView control, use the 
        // CommandName property to determine which button was clicked. 
        if(e.CommandName=="Delete") 
        { 
            // The posted row index picks the matching DataKeys entry, whose key value is cast to
            // int.
            int DeptID = (int)GridViewDepts.DataKeys[Int32.Parse(e.CommandArgument.ToString())].Value;
            // Negative ids are skipped, so no delete is issued for them.
            if(DeptID>=0)
            {
                // A new Dept carrying only the id and deletion stamp is passed to the manager,
                // rather than a loaded record.
                Dept dept = _DeptManager.NewDept();
                dept.DeptID = DeptID;
                dept.DeletedDateTime=DateTime.Now;
                dept.DeletedBy = SessionUtil.GetUserIdentity().User.UserID;
                _DeptManager.DeleteDept(dept);
            }
        }         
    }

    protected void GridViewDepts_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // Rebinding here, after RowCommand has run, redraws the grid after the delete.
        DisplayDepts();
    }
}

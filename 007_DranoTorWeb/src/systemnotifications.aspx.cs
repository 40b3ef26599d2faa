/*
 * Lists system notifications in a paged grid, newest first, and lets the user delete one
 * notification or all of them. Every handler that changes the data or the page index calls
 * PopulateGrid afterwards to rebind the grid.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI.HtmlControls;
using DranoTor.BusinessLogic.Managers;

public partial class SystemNotifications : System.Web.UI.Page
{
    private SystemNotificationManager _SystemNotManager;

    protected void Page_Load(object sender, EventArgs e)
    {
        // The manager is created on every request, postbacks included, because the grid event
        // handlers run after Page_Load and use it.
        _SystemNotManager = new SystemNotificationManager(SessionUtil.GetUserIdentity());

        // On the first request the grid is bound here. On a postback, the handler that runs
        // rebinds it when needed.
        if (!IsPostBack)
        {
            PopulateGrid();
        }
    }

    private void PopulateGrid()
    {
        using (DataTable dt = _SystemNotManager.GetSystemNotificationsDataTable())
        {
            using (DataView dv = new DataView(dt))
            {
                // Sorting on Created in descending order shows the newest notifications first.
                dv.Sort = "Created DESC";
                GridViewNotifications.DataSource = dv;
                GridViewNotifications.DataBind();

                // With no rows there is nothing to delete, so the delete-all button is hidden.
                if (dt.Rows.Count == 0)
                {
                    ButtonDeleteAllAlerts.Visible = false;
                }
            }
        }
    }
    protected void GridViewNotifications_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
    {
        // The ID comes from the grid's DataKeys for the clicked row. A value of -1 or lower is
        // treated as no notification, and nothing is deleted.
        int sysNotId = (int)GridViewNotifications.DataKeys[e.RowIndex].Values["SystemNotificationID"];

        if (sysNotId > -1)
        {
            DranoTor.Data.SystemNotification sysNot = new DranoTor.Data.SystemNotification
            {
                SystemNotificationID = sysNotId
            };

            _SystemNotManager.Delete(sysNot);

            PopulateGrid();
        }
    }
    protected void GridViewNotifications_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
    {
        // The new page index must be set before rebinding, or the grid would redraw the old page.
        GridViewNotifications.PageIndex = e.NewPageIndex;
        PopulateGrid();
    }
    protected void LinkButtonDeleteAll_Click(object sender, EventArgs e)
    {
        _SystemNotManager.DeleteAll();
        PopulateGrid();
    }
    protected void ButtonDeleteAllAlerts_Click(object sender, EventArgs e)
    {
        _SystemNotManager.DeleteAll();
        PopulateGrid();
    }
}

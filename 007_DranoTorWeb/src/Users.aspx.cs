/*
 * Lists users in a sortable, pageable grid that can be narrowed by a text match on a chosen
 * column, by location, and by whether disabled users are shown. Filter settings are saved to a
 * cookie by Apply Filter and restored on the first load, before the grid is filled. Each refresh
 * builds a DataView over a fresh DataTable from UserManager and applies the filter and the sort
 * phrase kept in view state. Binding dims disabled rows and turns the footer into one cell with
 * license counts.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Data;

public partial class Users : System.Web.UI.Page
{
    private UserManager _UserManager;

    protected void Page_Load(object sender, EventArgs e)
    {
        _UserManager = new UserManager(SessionUtil.GetUserIdentity());

        // Add default sort expression if not yet defined in the ViewState
        if (ViewState["SortPhrase"] == null)
        {
            // Kept in view state so the sort chosen by GridViewUsers_Sorting survives postbacks;
            // UserID is the starting sort column.
            ViewState["SortPhrase"] = "UserID";
        }

        // Makes Enter in the form trigger Apply Filter, so the filter is saved and the grid
        // refreshed.
        this.Page.Form.DefaultButton = this.ButtonApplyFilter.UniqueID;
        if (!IsPostBack)
        {
            // Order matters: the cookie values and the location list must be in place first,
            // because PopulateUserGrid reads the checkbox, filter type, filter text and location
            // selection.
            RestoreFilterState();
            PopulateLocationCombo();
            PopulateUserGrid();
        }
    }

    private void RestoreFilterState()
    {
        if (Page.Request.Cookies["UserListFilter"] != null)
        {
            try
            {
                // Get the checkbox state from the cookie...
                if (Request.Cookies["UserListFilter"].Values["CheckBoxShowDisabled"] != null)
                {
                    // StoreFilterState writes "1" or "0"; any other value leaves the box
                    // unchecked.
                    CheckBoxShowDisabled.Checked = (Request.Cookies["UserListFilter"].Values["CheckBoxShowDisabled"] == "1");
                }

                // Get the filter type from the cookie...
                if (Request.Cookies["UserListFilter"].Values["DropDownListFilterType"] != null)
                {
                    DropDownListFilterType.SelectedValue = Request.Cookies["UserListFilter"].Values["DropDownListFilterType"];
                }

                // Get the filter value from the cookie...
                if (Request.Cookies["UserListFilter"].Values["TextBoxFilterValue"] != null)
                {
                    TextBoxFilterValue.Text = Request.Cookies["UserListFilter"].Values["TextBoxFilterValue"];
                }
            }
            catch (NullReferenceException)
            {
                // Ignore any null values
            }
        }
    }

    private void StoreFilterState()
    {
        // Write checkbox, filter type, and filter value to a cookie...
        HttpCookie cookie = new HttpCookie("UserListFilter");

        cookie.Values.Add("CheckBoxShowDisabled", CheckBoxShowDisabled.Checked ? "1" : "0");
        cookie.Values.Add("DropDownListFilterType", DropDownListFilterType.SelectedValue);
        cookie.Values.Add("TextBoxFilterValue", TextBoxFilterValue.Text.Trim());

        // DateTime.MaxValue makes the cookie persistent, so the filter is remembered across
        // browser sessions.
        cookie.Expires = DateTime.MaxValue;

        Response.AppendCookie(cookie);
    }

    private void PopulateLocationCombo()
    {
        LocationManager manager = new LocationManager(SessionUtil.GetUserIdentity());
        List<Location> locationList = manager.GetLocations();

        // The "-1" entry means no location filter; PopulateUserGrid skips the LocationID clause
        // when it is selected.
        DropDownListLocations.Items.Add(new ListItem("<all locations>", "-1"));
        // Populate the filter combo...
        foreach (Location location in locationList)
        {
            DropDownListLocations.Items.Add(new ListItem(location.Name, location.LocationID.ToString()));
        }
    }

    /// <summary>
    /// Escapes text for use inside a quoted DataView LIKE pattern. The wildcards * and % and the
    /// brackets are wrapped in brackets so they match literally, and a single quote is doubled so
    /// it cannot close the string. For example, 50%'s becomes 50[%]''s.
    /// </summary>
    private static string EscapeLikeValue(string value)
    {
        StringBuilder escaped = new StringBuilder(value.Length);
        foreach (char c in value)
        {
            if (c == '*' || c == '%' || c == '[' || c == ']')
            {
                escaped.Append('[').Append(c).Append(']');
            }
            else if (c == '\'')
            {
                escaped.Append("''");
            }
            else
            {
                escaped.Append(c);
            }
        }
        return escaped.ToString();
    }

    private void PopulateUserGrid()
    {
        // Generate the source DataTable...
        using (DataTable dataTable = _UserManager.GetUserDataTable(CheckBoxShowDisabled.Checked))
        {
            using (DataView dataView = new DataView(dataTable))
            {
                // Build the filter string based on the selected filter type and value...
                string rowFilter = string.Empty;
                // "all" adds no text filter, and an empty filter box also adds nothing; any other
                // choice is taken as the column name for the LIKE clause.
                switch (DropDownListFilterType.Text.ToLower())
                {
                    // Nothing...
                    case "all":
                        break;
                    default:
                        if (TextBoxFilterValue.Text.Trim().Length > 0)
                        {
                            // Example: column Name and text ann give Name LIKE '*ann*', which
                            // matches ann anywhere in the value.
                            rowFilter = string.Format("{0} LIKE '*{1}*'", DropDownListFilterType.SelectedValue, EscapeLikeValue(TextBoxFilterValue.Text.Trim()));
                        }
                        break;
                }

                // Filter by location...
                if (DropDownListLocations.SelectedValue != "-1")
                {
                    if (rowFilter != string.Empty)
                    {
                        rowFilter += " AND ";
                    }
                    // Joined with AND only when a text clause exists; with location 3 the example
                    // above becomes Name LIKE '*ann*' AND LocationID = '3'.
                    rowFilter += string.Format("LocationID = '{0}'", DropDownListLocations.SelectedValue);
                }

                // Apply the filter...
                if (rowFilter != string.Empty)
                {
                    dataView.RowFilter = rowFilter;
                }

                // Use the SortPhrase stored in the ViewState. This is set when the grid is sorted...
                dataView.Sort = ViewState["SortPhrase"].ToString();

                GridViewUsers.DataSource = dataView;
                GridViewUsers.DataBind();
            }
        }
    }

    protected void ButtonNewUser_Click(object sender, EventArgs e)
    {
        Response.Redirect("UserEdit.aspx?UserID=-1");
    }

    protected void GridViewUsers_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        // If the current row is the items row...
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // DataItem is a DataRowView because PopulateUserGrid binds the grid to a DataView.
            DataRowView rowView = (DataRowView)e.Row.DataItem;
            if (rowView != null)
            {
                DataRow dataRow = rowView.Row;

                // Dim disabled users...
                bool enabled = (bool)dataRow["IsEnabled"];
                if (!enabled)
                    e.Row.ControlStyle.ForeColor = System.Drawing.Color.DimGray;

                // If the user is disabled, make first N columns strikethrough...
                if (!enabled)
                {
                    for (int i = 0; i < 3; i++)
                        e.Row.Cells[i].ControlStyle.Font.Strikeout = true;
                }
            }
        }
    }

    /// <summary>
    /// The direction flips on the stored phrase alone, not on which column was clicked. Starting
    /// from UserID, clicking Name gives Name DESC, then Name ASC, and a different column clicked
    /// after any DESC sort starts ASC.
    /// </summary>
    protected void GridViewUsers_Sorting(object sender, GridViewSortEventArgs e)
    {
        // Toggle the sort direction...
        if (ViewState["SortPhrase"].ToString().IndexOf("DESC") > -1)
        {
            ViewState["SortPhrase"] = e.SortExpression + " ASC";
        }
        else
        {
            ViewState["SortPhrase"] = e.SortExpression + " DESC";
        }

        // Refresh the grid...
        PopulateUserGrid();
    }

    protected void GridViewUsers_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridViewUsers.PageIndex = e.NewPageIndex;

        // Refresh the grid...
        PopulateUserGrid();
    }

    protected void ButtonApplyFilter_Click(object sender, EventArgs e)
    {
        StoreFilterState();

        PopulateUserGrid();
    }

    protected void GridViewUsers_DataBound(object sender, EventArgs e)
    {
        GridViewRow footerRow = GridViewUsers.FooterRow;
        if (footerRow == null) return; // no rows: the grid shows its empty text and no footer

        // Remove lower cells...
        footerRow.Cells[0].ColumnSpan = footerRow.Cells.Count;
        // Cells are removed from the end so the remaining indices do not shift. With five cells,
        // indices 4, 3, 2 and 1 are removed, leaving cell 0 spanning all five columns.
        for (int i=footerRow.Cells.Count; i>1; i--)
        {
            footerRow.Cells.RemoveAt(i - 1);
        }

        try
        {
            LicenseManager manager = new LicenseManager(SessionUtil.GetUserIdentity());
            int activeUserCount;
            int licensedUserCount;

            // Retrieve the lincense info
            string licenseKey = manager.GetStoredLicenseKey();
            manager.CompareLicensedUsers(licenseKey, out activeUserCount, out licensedUserCount);

            // A licensed count of 0 stands for an unlimited license, so it is shown as unlimited
            // rather than 0.
            footerRow.Cells[0].Text = string.Format("Your current DranoTor license is valid for up to {0} active users ({1} users currently active)", licensedUserCount == 0 ? "unlimited" : licensedUserCount.ToString(), activeUserCount);
        }
        catch (Exception ex)
        {
            // Hide the footer on error
            Trace.Warn(string.Format("Failed to retrieve product license information: {0}", ex.Message));
            // Any failure while reading the license drops the footer instead of failing the page;
            // the message goes only to the trace log.
            GridViewUsers.ShowFooter = false;
        }
    }
    /// <summary>
    /// Refreshes with the new location while the text filter and checkbox keep their current
    /// values; the cookie is not updated here.
    /// </summary>
    protected void DropDownListLocations_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Refresh the grid...
        PopulateUserGrid();
    }
}

/*
 * Sets the foreground and background colors of each status type. The grid lists the types with a
 * color sample in each row. Selecting a row opens the editor panel with both drop-downs set to the
 * stored colors and a preview that redraws when either one changes. Save re-fetches the selected
 * type, writes the chosen color names and rebinds the grid, and Cancel clears the selection and
 * hides the editor.
 */
using System;
using System.Data;
using System.Collections;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DranoTor.Data;
using DranoTor.BusinessLogic.Managers;
using System.Collections.Generic;
using DranoTor.Data.QueryHelpers;
using DranoTor.Common.Utility;
using System.Drawing;

public partial class status_StatusColors : System.Web.UI.Page
{
    StatusTypeManager _StatusTypeManager;

    protected void Page_Load(object sender, EventArgs e)
    {
        _StatusTypeManager = new StatusTypeManager(SessionUtil.GetUserIdentity());
        if (!IsPostBack)
		{
            // The editor stays hidden until a row is selected; the drop-downs are filled once
            // here, and view state keeps their items across postbacks.
            PanelColorEdit.Visible = false;
			InitGrid();
            InitColorDropDowns();
		}
    }
    private void InitGrid()
    {
        using (DataTable dt = _StatusTypeManager.GetStatusTypesDataTable())
        {
			GridViewStatusColors.DataSource = dt;
			GridViewStatusColors.DataBind();
        }
    }
    private void InitColorDropDowns()
    {
        InitColorSelectCombo(DropDownListForeColor);
        InitColorSelectCombo(DropDownListBackColor);
    }
    private void InitColorSelectCombo(DropDownList Combo)
    {
        // Enumerates every KnownColor and keeps those that aren't system colors, leaving out
        // Transparent. The color name is both text and value, so Color.FromName can rebuild the
        // color later.
        Array colorArray = Enum.GetValues(typeof(KnownColor));
        foreach (KnownColor knownColor in colorArray)
        {
            Color color = Color.FromKnownColor(knownColor);

            if (!color.IsSystemColor && color.IsKnownColor && color.Name != "Transparent")
            {
                ListItem li = new ListItem(color.Name, color.Name);
                Combo.Items.Add(li);
            }
        }
    }
    private void InitExamplePanel()
    {
        PanelColorEdit.Visible = true;
        Color fcolor = Color.FromName(DropDownListForeColor.SelectedValue);
        Color bcolor = Color.FromName(DropDownListBackColor.SelectedValue);
        PanelExample.BackColor = bcolor;
        LabelExampleText.ForeColor = fcolor;
    }
    private StatusType GetSelectedStatustype()
    {
        // Reads StatusTypeID from the selected row's data key and reloads the type from the
        // manager, so a row must be selected first.
        int StatusTypeID = (int)GridViewStatusColors.SelectedDataKey.Values["StatusTypeID"];
        StatusType st = _StatusTypeManager.GetStatusType(StatusTypeID);
        return st;
    }
    protected void GridViewStatusColors_SelectedIndexChanged(object sender, EventArgs e)
    {
        StatusType st = GetSelectedStatustype();
        if (st != null)
        {
            EditStatusType(st);
        }
    }
    protected void DropDownListForeColor_SelectedIndexChanged(object sender, EventArgs e)
    {
        InitExamplePanel();
    }
    protected void DropDownListBackColor_SelectedIndexChanged(object sender, EventArgs e)
    {
        InitExamplePanel();
    }
    private void EditStatusType(StatusType type)
    {
            Color fcolor = Color.FromName(type.ForeColor);
            Color bcolor = Color.FromName(type.BackColor);
            // A stored color is selected only if its name is in the list; a name that isn't, such
            // as a system color, leaves the previous choice in place.
            if (DropDownListForeColor.Items.FindByValue(fcolor.Name) != null)
            {
                DropDownListForeColor.SelectedValue = fcolor.Name;
            }
            if (DropDownListBackColor.Items.FindByValue(bcolor.Name) != null)
            {
                DropDownListBackColor.SelectedValue = bcolor.Name;
            }
            InitExamplePanel();
    }
    protected void GridViewStatusColors_RowDataBound(object sender, GridViewRowEventArgs e)
    {
        if (e.Row.RowType == DataControlRowType.DataRow)
        {
            // Each data row paints its sample from its own columns, with text such as "White on
            // Navy" built from the ForeColor and BackColor names.
            DataRowView drv = (DataRowView)e.Row.DataItem;
            if (drv != null)
            {
                DataRow dr = drv.Row;
                Panel pnlRowSample = (Panel)e.Row.FindControl("PanelRowSample");
                pnlRowSample.BackColor = Color.FromName(dr["BackColor"].ToString());
                Label lblSample = (Label)e.Row.FindControl("LabelSample");
                lblSample.ForeColor = Color.FromName(dr["ForeColor"].ToString());
                string s = string.Format("{0} on {1}", dr["ForeColor"].ToString(), dr["BackColor"].ToString());
                lblSample.Text = s;
            }
        }
    }
    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            StatusType st = GetSelectedStatustype();
            if (st != null)
            {
                st.ForeColor = DropDownListForeColor.SelectedValue; ;
                st.BackColor = DropDownListBackColor.SelectedValue;
                _StatusTypeManager.Save(st);
                // Rebinding shows the new colors in the grid samples before the editor is hidden.
                InitGrid();
                PanelColorEdit.Visible = false;
            }
        }
    }
    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        // Clearing the selection and hiding the panel drops the edit without saving, and the
        // drop-down choices stay as they were.
        GridViewStatusColors.SelectedIndex = -1;
        PanelColorEdit.Visible = false;
    }
}

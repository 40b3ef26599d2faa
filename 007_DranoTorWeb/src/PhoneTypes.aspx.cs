/*
 * Lets a user list, sort, page, create, edit and delete phone types through a grid and an edit
 * panel backed by PhoneTypeManager. Two view-state values tie the requests together. EditTypeID
 * holds the ID of the type in the edit panel, or -1 for a new one. SortPhrase is the DataView sort
 * applied on every rebind. Selecting or deleting a row reloads the type by its Name data key and
 * refuses built-in types with a startup alert.
 */
using System;
using System.Web.UI;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Data;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls.WebParts;

public partial class data_PhoneTypes : System.Web.UI.Page
{
    private PhoneTypeManager _TypeManager;

    protected void Page_Load(object sender, EventArgs e)
    {
        _TypeManager = new PhoneTypeManager(SessionUtil.GetUserIdentity());

        // Defaults are written only when missing, so values set by handlers survive later
        // postbacks.
        if (ViewState["EditTypeID"] == null)
        {
            ViewState["EditTypeID"] = -1;
        }

        if (ViewState["SortPhrase"] == null)
        {
            ViewState["SortPhrase"] = "PhoneTypeID";
        }

        // Only the first request binds here; on postbacks each handler that changes data, page or
        // sort rebinds the grid itself.
        if (!IsPostBack)
        {
            PopulateTypeGrid();
        }
    }

    private void PopulateTypeGrid()
    {
        // The full table is fetched on every bind; sorting is done by the DataView and paging by
        // the GridView's PageIndex.
        using (System.Data.DataTable dt = _TypeManager.GetDataTable())
        {
            using (System.Data.DataView dv = new System.Data.DataView(dt))
            {
                dv.Sort = ViewState["SortPhrase"].ToString();
                GridViewTypes.DataSource = dv;
                GridViewTypes.DataBind();
            }
        }

    }

    private string RowToPhoneTypeName(int RowIndex)
    {
        string typeName = GridViewTypes.SelectedDataKey.Values["Name"].ToString();
        return typeName;
    }

    private string GetSelectedTypeName()
    {
        System.Web.UI.WebControls.GridViewRow row = GridViewTypes.SelectedRow;
        return RowToPhoneTypeName(row.RowIndex);
    }

    protected void GridViewTypes_SelectedIndexChanged(object sender, EventArgs e)
    {
        // The type is looked up by name rather than ID, which relies on names being unique as
        // CustomValidatorNonDuplicate requires on save.
        PhoneType type = _TypeManager.GetByName(GetSelectedTypeName());
        // If the user attempts to edit a built-in, complain and return, else edit code:
        if (type.BuiltIn)
        {
            ClientScript.RegisterStartupScript(GetType(),
                "startup",
                NavigationUtil.GetAlertScript("ERROR: Cannot edit built-in data types."));
            PanelEdit.Visible = false;
        }
        else
        {
            EditType(type);
        }
    }

    private void EditType(PhoneType type)
    {
        if (null != type)
        {
            ViewState["EditTypeID"] = type.PhoneTypeID;
            TextBoxName.Text = type.Name;
            TextBoxDescription.Text = type.Description;

            PanelEdit.Visible = true;
            Page.SetFocus(TextBoxName);
        }
    }

    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            PhoneType editObject = _TypeManager.New();
            // Holds the ID set by EditType, or -1 from the Page_Load default.
            editObject.PhoneTypeID = (int)ViewState["EditTypeID"];
            editObject.Name = TextBoxName.Text.Trim();
            editObject.Description = TextBoxDescription.Text.Trim();

            editObject.CreatedBy = SessionUtil.GetUserIdentity().User.UserID;
            _TypeManager.Save(editObject);

            PanelEdit.Visible = false;
            PopulateTypeGrid();
        }
    }

    protected void ButtonNew_Click(object sender, EventArgs e)
    {
        // EditType overwrites this with the new object's PhoneTypeID; the -1 stays only if New
        // returns null.
        ViewState["EditTypeID"] = -1;
        PhoneType type = _TypeManager.New();
        EditType(type);
    }

    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        GridViewTypes.SelectedIndex = -1;
        PanelEdit.Visible = false;
    }

    protected void GridViewTypes_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // DataKeys is indexed by the row being deleted, so deleting does not depend on which row
        // is selected.
        string typeName = GridViewTypes.DataKeys[e.RowIndex].Values["Name"].ToString();
        PhoneType type = _TypeManager.GetByName(typeName);
        // If the user attempts to delete a built-in, complain
        if (type.BuiltIn)
        {
            ClientScript.RegisterStartupScript(GetType(),
                "startup",
                NavigationUtil.GetAlertScript("ERROR: Cannot delete built-in data types."));
            PanelEdit.Visible = false;
        }
        else
        {
            type.DeletedBy = SessionUtil.GetUserIdentity().User.UserID;
            type.DeletedDateTime = DateTime.Now;
            _TypeManager.DeletePhoneType(type);
        }
        PopulateTypeGrid();
    }

    /// <summary>
    /// Fails only when a different type already has the trimmed name. Editing ID 3 named "Cell"
    /// finds ID 3 and passes. A new type (ID -1) named "Cell" fails. Empty names skip the check.
    /// </summary>
    protected void CustomValidatorNonDuplicate_ServerValidate(object source, ServerValidateEventArgs args)
    {
        int editTypeID = (int)ViewState["EditTypeID"];

        if (TextBoxName.Text.Trim().Length > 0)
        {
            PhoneType type = _TypeManager.GetByName(TextBoxName.Text.Trim());
            if (null != type && type.PhoneTypeID != editTypeID)
                args.IsValid = false;
        }
    }

    #region GridView Sorting and Paging Handlers

    protected void GridViewTypes_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridViewTypes.PageIndex = e.NewPageIndex;
        PopulateTypeGrid();
    }

    /// <summary>
    /// Example: from the default "PhoneTypeID", which has no DESC, a click on Name stores "Name
    /// DESC". The next click on any column stores "&lt;column&gt; ASC", so the direction alternates
    /// across all columns.
    /// </summary>
    protected void GridViewTypes_Sorting(object sender, GridViewSortEventArgs e)
    {
        // We parse the current sort string and check if it is ASC or DESC. We then produce a new 
        //   string for use in a later sort based on the column the user requested AND the opposite
        //   of the current sort direction.
        if (ViewState["SortPhrase"].ToString().IndexOf("DESC") > -1)
            ViewState["SortPhrase"] = e.SortExpression + " ASC";
        else
            ViewState["SortPhrase"] = e.SortExpression + " DESC";

        PopulateTypeGrid();
    }

    #endregion
}

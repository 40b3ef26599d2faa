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

public partial class data_AddressTypes : System.Web.UI.Page
{
    private AddressTypeManager _TypeManager;

    protected void Page_Load(object sender, EventArgs e)
    {
        _TypeManager = new AddressTypeManager(SessionUtil.GetUserIdentity());

        // EditTypeID of -1 means no existing type is being edited; Save passes it as the ID, so a
        // new type is created only while it stays -1.
        if (ViewState["EditTypeID"] == null)
        {
            // No type is being edited...
            ViewState["EditTypeID"] = -1;
        }

        // Add default sort expression if not yet defined in the ViewState
        if (ViewState["SortPhrase"] == null)
        {
            // The sort phrase must name a column of the manager's table, because the DataView
            // rejects an unknown column when Sort is set.
            ViewState["SortPhrase"] = "AddressTypeID";
        }
        // The grid is bound only on first load; on postbacks it is rebuilt from view state, and
        // every handler that changes paging, sorting or data calls PopulateTypeGrid itself.
        if (!IsPostBack)
        {
            PopulateTypeGrid();
        }
    }

    private void PopulateTypeGrid()
    {
        // Generate the source DataTable...
        using (DataTable dataTable = _TypeManager.GetDataTable())
        {
            using (DataView dataView = new DataView(dataTable))
            {
                // Use the SortPhrase stored in the ViewState. This is set when the grid is sorted...
                dataView.Sort = ViewState["SortPhrase"].ToString();

                GridViewTypes.DataSource = dataView;
                GridViewTypes.DataBind();
            }
        }
    }

    /// <summary>
    /// RowIndex is not used: the name always comes from the grid's selected data key, so this only
    /// works once a row is selected.
    /// </summary>
    private string RowToAddressTypeName(int RowIndex)
    {
        string name;

        // Get the name of the selected row in the grid...
        name = GridViewTypes.SelectedDataKey.Values["Name"].ToString();

        return name;
    }

    private string GetSelectedTypeName()
    {
        // Get the selected row...
        GridViewRow selectedRow = GridViewTypes.SelectedRow;

        return RowToAddressTypeName(selectedRow.RowIndex);
    }

    /// <summary>
    /// Called when deleting a row in the grid...
    /// </summary>
    protected void GridViewTypes_RowDeleting(object sender, GridViewDeleteEventArgs e)
    {
        // Get the name of the type to be deleted...
        string name = GridViewTypes.DataKeys[e.RowIndex].Values["Name"].ToString();
        // DataKeys comes from the last binding, so the row index must still match the page and
        // sort order shown when the delete was clicked.
        AddressType type = _TypeManager.GetByName(name);

        // Built-in types are refused here and again on select, so they can never be opened for
        // editing or deleted from this page.
        if (type.BuiltIn)
        {
            // The type is built-in and cannot be deleted...
            ClientScript.RegisterStartupScript(GetType(), "startup", NavigationUtil.GetAlertScript("ERROR: Cannot delete built-in data types."));
            PanelEdit.Visible = false;
        }
        else
        {
            // Mark the entity object as deleted...
            type.DeletedBy = SessionUtil.GetUserIdentity().User.UserID;
            // The delete is a soft delete that records who deleted the type and when; the manager
            // receives the whole entity.
            type.DeletedDateTime = DateTime.Now;

            _TypeManager.DeleteAddressType(type);
        }

        // Refresh the grid...
        PopulateTypeGrid();
    }

    protected void GridViewTypes_SelectedIndexChanged(object sender, EventArgs e)
    {
        // Get the type and open it for editing...
        AddressType type = _TypeManager.GetByName(GetSelectedTypeName());

        if (type.BuiltIn)
        {
            // The type is built-in and cannot be edited...
            ClientScript.RegisterStartupScript(GetType(), "startup", NavigationUtil.GetAlertScript("ERROR: Cannot edit built-in data types."));
            PanelEdit.Visible = false;
        }
        else
        {
            EditType(type);
        }
    }

    private void EditType(AddressType type)
    {
        if (type != null)
        {
            // The user selected a valid type...
            ViewState["EditTypeID"] = type.AddressTypeID;

            // Populate the edit panel...
            TextBoxName.Text = type.Name;
            TextBoxDescription.Text = type.Description;

            PanelEdit.Visible = true;

            this.Page.SetFocus(TextBoxName);
        }
    }

    protected void ButtonNew_Click(object sender, EventArgs e)
    {
        // Open a blank edit panel for a new type...
        ViewState["EditTypeID"] = -1;

        // Retrieve a new type object...
        AddressType type = _TypeManager.New();

        // Edit the new type...
        EditType(type);
    }

    /// <summary>
    /// Any match on the trimmed name fails validation unless it is the type being edited, so
    /// renaming a type to its own name stays valid. An empty name is left to the required-field
    /// validator.
    /// </summary>
    protected void CustomValidatorNonDuplicate_ServerValidate(object source, ServerValidateEventArgs args)
    {
        int typeID = (int)ViewState["EditTypeID"];

        if (TextBoxName.Text.Trim().Length > 0)
        {
            // Check for a duplicate type name...
            AddressType type = _TypeManager.GetByName(TextBoxName.Text.Trim());

            if (type != null)
            {
                // A duplicate name was found, but make certain that it's not the same name that we are currently editing...
                if (type.AddressTypeID != typeID)
                {
                    // The name is a duplicate so validation cannot succeed...
                    args.IsValid = false;
                }
            }
        }
    }

    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        // IsValid includes the duplicate-name check, so a duplicate is never saved.
        if (Page.IsValid)
        {
            // Retrieve a new (empty) type...
            AddressType type = _TypeManager.New();

            // Setup the type fields for the type to be saved...
            type.AddressTypeID = (int)ViewState["EditTypeID"];
            type.Name = TextBoxName.Text.Trim();
            type.Description = TextBoxDescription.Text.Trim();
            type.CreatedBy = SessionUtil.GetUserIdentity().User.UserID;

            // Save the type...
            _TypeManager.Save(type);

            // Hide the edit panel...
            PanelEdit.Visible = false;

            // Refresh the grid...
            PopulateTypeGrid();
        }
    }

    protected void ButtonCancel_Click(object sender, EventArgs e)
    {
        // Clearing the selection lets the same row be selected again, which raises
        // SelectedIndexChanged once more.
        GridViewTypes.SelectedIndex = -1;
        PanelEdit.Visible = false;
    }

    protected void GridViewTypes_PageIndexChanging(object sender, GridViewPageEventArgs e)
    {
        GridViewTypes.PageIndex = e.NewPageIndex;

        // Refresh the grid...
        PopulateTypeGrid();
    }

    /// <summary>
    /// Direction flips on the previous phrase, not the column: after "Name DESC", clicking any
    /// column sorts it ASC.
    /// </summary>
    protected void GridViewTypes_Sorting(object sender, GridViewSortEventArgs e)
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
        PopulateTypeGrid();
    }
}

/*
 * Reads user accounts from an LDAP directory, shows them in a grid for selection, and creates
 * application users, each with an office address and phone where the data allows. ButtonGo
 * searches the directory into a DataTable keyed by RowID and keeps it in
 * ViewState["UserDataTable"]; the select-all, sorting and import handlers all reload that table.
 * ButtonImport matches each grid row to its table row by RowID, imports it and writes the outcome
 * into the same row, then switches the MultiView to the results view. The form settings, without
 * the password, are kept in a cookie between visits.
 */
using System;
using System.DirectoryServices;
using System.Data;
using System.IO;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DranoTor.Common.Security;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.Utility;
using DranoTor.Data;

public partial class users_UserImportAD : System.Web.UI.Page
{
    /// <summary>
    /// Each manager is recreated in Page_Load with the current session identity before any handler
    /// runs.
    /// </summary>
    private UserManager _UserManager;
    private AddressManager _AddressManager;
    private PhoneNumManager _PhoneNumManager;
    private AddressTypeManager _AddressTypeManager;
    private PhoneTypeManager _PhoneTypeManager;

    #region Active Directory Constants

    /// <summary>
    /// Bit values of the userAccountControl attribute; only UF_ACCOUNTDISABLE is tested, in
    /// GetADUserDataTable.
    /// </summary>
    internal enum ADAccountOptions
    {
        UF_TEMP_DUPLICATE_ACCOUNT = 0x0100,
        UF_NORMAL_ACCOUNT = 0x0200,
        UF_INTERDOMAIN_TRUST_ACCOUNT = 0x0800,
        UF_WORKSTATION_TRUST_ACCOUNT = 0x1000,
        UF_SERVER_TRUST_ACCOUNT = 0x2000,
        UF_DONT_EXPIRE_PASSWD = 0x10000,
        UF_SCRIPT = 0x0001,
        UF_ACCOUNTDISABLE = 0x0002,
        UF_HOMEDIR_REQUIRED = 0x0008,
        UF_LOCKOUT = 0x0010,
        UF_PASSWD_NOTREQD = 0x0020,
        UF_PASSWD_CANT_CHANGE = 0x0040,
        UF_ACCOUNT_LOCKOUT = 0x0010,
        UF_ENCRYPTED_TEXT_PASSWORD_ALLOWED = 0x0080
    }

    #endregion

    #region Page Load and Init

    protected void Page_Load(object sender, EventArgs e)
    {
        _UserManager = new UserManager(SessionUtil.GetUserIdentity());
        _AddressManager = new AddressManager(SessionUtil.GetUserIdentity());
        _PhoneNumManager = new PhoneNumManager(SessionUtil.GetUserIdentity());
        _AddressTypeManager = new AddressTypeManager(SessionUtil.GetUserIdentity());
        _PhoneTypeManager = new PhoneTypeManager(SessionUtil.GetUserIdentity());

        // One sort phrase is shared by both grids, so sorting either one changes the order and
        // direction of the other.
        if (ViewState["ImportSortPhrase"] == null)
        {
            // Initialize sort order
            ViewState["ImportSortPhrase"] = "RowID";
        }

        // The first request restores the cookie settings before choosing focus, so focus lands on
        // the first field the cookie left empty.
        if (!IsPostBack)
        {
            RestoreUserFormState();
            SetDefaultFieldFocus();
            MultiViewAD.SetActiveView(ViewListADUsers);
        }

        // Hidden on every request; HandleException makes it visible again only for the request
        // that failed.
        PanelError.Visible = false;
    }

    /// <summary>
    /// Focuses the first empty field in the order server, username, password; if all three hold
    /// text, no focus is set.
    /// </summary>
    private void SetDefaultFieldFocus()
    {
        if (String.IsNullOrEmpty(TextBoxDCs.Text.Trim())) 
        { 
            SetFocus(TextBoxDCs); 
        }
        else if (String.IsNullOrEmpty(TextBoxUsername.Text.Trim())) { SetFocus(TextBoxUsername); }
        else if (String.IsNullOrEmpty(TextBoxPassword.Text.Trim())) { SetFocus(TextBoxPassword); }
    }

    #endregion

    #region URL Parsing and User Collection

    private string BuildLDAPPath()
    {
        string path = TextBoxDCs.Text.Trim();

        if (!checkBoxSpecifyServer.Checked || String.IsNullOrEmpty(path))
            path = "localhost";

        return string.Format(@"LDAP://{0}", path);
    }
    
    #endregion

    #region AD Data Functions

    /// <summary>
    /// RowID is the key used to match grid rows back to table rows. AccountPwd, ImportSucceeded and
    /// ImportFailureMessage stay empty until ButtonImport fills them.
    /// </summary>
    private static DataTable CreateADDataTable()
    {
        DataTable dt = new DataTable("ADUsers");

        dt.Columns.Add("RowID", typeof(int));
        dt.Columns.Add("UserName", typeof(string));
        dt.Columns.Add("FirstName", typeof(string));
        dt.Columns.Add("LastName", typeof(string));
        dt.Columns.Add("PrimaryPhone", typeof(string));
        dt.Columns.Add("StreetAddress", typeof(string));
        dt.Columns.Add("City", typeof(string));
        dt.Columns.Add("State", typeof(string));
        dt.Columns.Add("Country", typeof(string));
        dt.Columns.Add("PostalCode", typeof(string));
        dt.Columns.Add("SelectedForImport", typeof(bool));
        dt.Columns.Add("AccountPwd", typeof(string));
        dt.Columns.Add("ImportSucceeded", typeof(bool));
        dt.Columns.Add("ImportFailureMessage", typeof(string));

        return dt;
    }

    /// <summary>
    /// Builds one row per directory user that passes the filters, returning an empty table when
    /// none match.
    /// </summary>
    private DataTable GetADUserDataTable()
    {
        DataTable dt = CreateADDataTable();
        string LDAPPath = BuildLDAPPath();
        // Explicit credentials are sent only when the checkbox is set; otherwise the entry binds
        // with the process's own identity.
        using (DirectoryEntry entry = CheckBoxSpecifyCredentials.Checked
                     ? new DirectoryEntry(LDAPPath, TextBoxUsername.Text, TextBoxPassword.Text)
                     : new DirectoryEntry(LDAPPath))
        {
            DirectorySearcher searcher = new DirectorySearcher(entry);
            searcher.Filter = "(objectCategory=user)";
            searcher.PropertiesToLoad.Add("userPrincipalName");	    // Username
            searcher.PropertiesToLoad.Add("userAccountControl");    // To Determine if Disabled
            searcher.PropertiesToLoad.Add("sAMAccountName");	    // UserName
            searcher.PropertiesToLoad.Add("name");			        // It seems every user has a name
            searcher.PropertiesToLoad.Add("givenName");		        // FirstName
            searcher.PropertiesToLoad.Add("sn");			        // LastName
            searcher.PropertiesToLoad.Add("TelephoneNumber");       // Phone
            searcher.PropertiesToLoad.Add("StreetAddress");         // StreetAddress
            searcher.PropertiesToLoad.Add("l");                     // City
            searcher.PropertiesToLoad.Add("st");                    // State
            searcher.PropertiesToLoad.Add("c");                     // Country
            searcher.PropertiesToLoad.Add("postalCode");            // ZipCode

            // Incremented only for rows actually added, so the IDs run 0, 1, 2 without gaps and
            // are unique within one search.
            int RowID = 0;
            foreach (SearchResult result in searcher.FindAll())
            {
                // A per-result try lets one bad entry be logged and skipped without ending the
                // search. For example, a result without userAccountControl gives an empty string,
                // and Convert.ToInt32 throws on it.
                try
                {
                    string Username = GetSafeSearchResult(result.Properties, "sAMAccountName");
                    string UserPrincipalName = GetSafeSearchResult(result.Properties, "userPrincipalName");

                    int userFlags = Convert.ToInt32(GetSafeSearchResult(result.Properties, "userAccountControl"));

                    // Entries without sAMAccountName are always dropped. With auto-filter on,
                    // entries without a userPrincipalName are dropped too.
                    if (!string.IsNullOrEmpty(Username))
                    {
                        if(!CheckBoxAutoFilter.Checked || UserPrincipalName.Length > 0)
                        {
                            DataRow row = dt.NewRow();
                            row["RowID"] = RowID++;
                            row["UserName"] = Username;
                            row["FirstName"] = GetSafeSearchResult(result.Properties, "givenName");
                            row["LastName"] = GetSafeSearchResult(result.Properties, "sn");
                            row["PrimaryPhone"] = GetSafeSearchResult(result.Properties, "TelephoneNumber");
                            row["StreetAddress"] = GetSafeSearchResult(result.Properties, "StreetAddress");
                            row["City"] = GetSafeSearchResult(result.Properties, "l");
                            row["State"] = GetSafeSearchResult(result.Properties, "st");
                            row["Country"] = GetSafeSearchResult(result.Properties, "c");
                            row["PostalCode"] = GetSafeSearchResult(result.Properties, "postalCode");
                            row["SelectedForImport"] = true;
                            // Disabled accounts are listed but start unchecked. Example: flags 514
                            // (0x0202) AND 0x0002 gives 2, so the row is deselected; flags 512
                            // gives 0 and stays selected.
                            if ((userFlags & (int)ADAccountOptions.UF_ACCOUNTDISABLE) == (int)ADAccountOptions.UF_ACCOUNTDISABLE) { row["SelectedForImport"] = false; }

                            dt.Rows.Add(row);                    
                        }
                    }                    
                }
                catch(Exception ex) 
                {
                    Logger.Error("Error occurred during active directory import (process will continue): {0}",ex.Message);
                }

            }
        }

        return dt;
    }

    #endregion

    #region Persist User Entries in Cookies

    /// <summary>
    /// A flag is only ever set to checked here, never cleared, so a stored "0" leaves the control
    /// at its markup default.
    /// </summary>
    private void RestoreUserFormState()
    {
        if (Page.Request.Cookies["ActiveDirectoryAccess"] != null)
        {
            try
            {
                if (Page.Request.Cookies["ActiveDirectoryAccess"].Values["checkBoxSpecifyServer"] == "1")
                    checkBoxSpecifyServer.Checked = true;
                if (Page.Request.Cookies["ActiveDirectoryAccess"].Values["CheckBoxAutoFilter"] == "1")
                    CheckBoxAutoFilter.Checked = true;
                if (Page.Request.Cookies["ActiveDirectoryAccess"].Values["CheckBoxSpecifyCredentials"] == "1")
                    CheckBoxSpecifyCredentials.Checked = true;

                TextBoxDCs.Text = Page.Request.Cookies["ActiveDirectoryAccess"].Values["TextBoxDCs"];
                TextBoxUsername.Text = Page.Request.Cookies["ActiveDirectoryAccess"].Values["TextBoxUsername"];
            }
            catch (NullReferenceException)
            {
                // Just don't restore the cookie if it fails
            }
        }
    }

    /// <summary>
    /// The password text box is not stored; every other search setting is.
    /// </summary>
    private void StoreUserFormState()
    {
        HttpCookie cookie = new HttpCookie("ActiveDirectoryAccess");

        cookie.Values.Add("checkBoxSpecifyServer", (checkBoxSpecifyServer.Checked ? "1" : "0"));
        cookie.Values.Add("TextBoxDCs", TextBoxDCs.Text.Trim());
        cookie.Values.Add("CheckBoxSpecifyCredentials", (CheckBoxSpecifyCredentials.Checked ? "1" : "0"));
        cookie.Values.Add("TextBoxUsername", TextBoxUsername.Text.Trim());
        cookie.Values.Add("CheckBoxAutoFilter", (CheckBoxAutoFilter.Checked ? "1" : "0"));

        // DateTime.MaxValue gives the cookie the latest expiry DateTime can express.
        cookie.Expires = DateTime.MaxValue;
        Page.Response.AppendCookie(cookie);
    }

    #endregion

    #region AD User List Subview

    private void PopulateADUserGrid(DataTable dt)
    {
        using (DataView dv = new DataView(dt))
        {
            dv.Sort = ViewState["ImportSortPhrase"].ToString();
            GridViewADUsers.DataSource = dv;
            GridViewADUsers.DataBind();
            GridViewADUsers.Visible = true;
        }
    }

    /// <summary>
    /// Runs only after the page validators pass. The table is put in view state so later postbacks
    /// can rebind and import without searching again.
    /// </summary>
    protected void ButtonGo_Click(object sender, EventArgs e)
    {
        if(Page.IsValid)
        {
            try
            {
                using (DataTable dt = GetADUserDataTable())
                {
                    PopulateADUserGrid(dt);
                    ViewState["UserDataTable"] = dt;
                }
                // The cookie is written only after a successful search. An exception skips it,
                // shows the error panel and leaves the list view active.
                StoreUserFormState();
                MultiViewAD.SetActiveView(ViewSelectADUsers);
            }
            catch (Exception ex)
            {
                HandleException(ex);
            }
        }
    }


    /// <summary>
    /// Returns only the first value of a property, or an empty string when the result lacks it, so
    /// callers never see null.
    /// </summary>
    private static string GetSafeSearchResult(ResultPropertyCollection coll, string PropName)
    {
        string retval = string.Empty;
        if(coll.Contains(PropName)) { retval = coll[PropName][0].ToString(); }
        return retval;
    }
    #endregion

    #region Main Error Handler
    /// <summary>
    /// Shows the exception text and hides the user grid so a failed search does not display rows
    /// from an earlier one.
    /// </summary>
    private void HandleException(Exception ex)
    {
        PanelError.Visible = true;
        LabelErrorMessage.Text = ex.Message;
        GridViewADUsers.Visible = false;
    }
    #endregion Main Error Handler

    #region User Import Functions

    protected void ButtonCancelImport_Click(object sender, EventArgs e)
    {
        MultiViewAD.SetActiveView(ViewListADUsers);
    }

    /// <summary>
    /// Linear scan by RowID, needed because sorting means grid row positions do not match table row
    /// positions; returns null if no row has that ID.
    /// </summary>
    private static DataRow GetUserDataTableRow(DataTable dt, int RowID)
    {
        foreach (DataRow dr in dt.Rows)
        {
            if ((int)dr["RowID"] == RowID)
                return dr;
        }
        return null;
    }

    /// <summary>
    /// Order matters. GetUserEntity throws for an existing username before anything is saved.
    /// SetPassword runs only after SaveUser. The address and phone are added only when the saved
    /// user has an ID above -1. Any exception, even after the user is saved, marks the row as
    /// failed with that exception's message.
    /// </summary>
    private void ImportADUser(DataRow dr)
    {
        try
        {
            // This may throw exception
            string AssignedPwd;
            User entity = GetUserEntity(dr, CheckBoxCreateDisabled.Checked, out AssignedPwd);
            _UserManager.SaveUser(entity);
            _UserManager.SetPassword(entity);
            if (entity.UserID > -1)
            {
                // These may return null
                Address addr = GetAddressEntity(dr, entity.UserID);
                if (addr != null) { _AddressManager.SaveAddress(addr); }

                PhoneNum phone = GetPhoneNumEntity(dr, entity.UserID);
                if(phone != null) { _PhoneNumManager.SavePhoneNum(phone); }
            }

            dr["ImportFailureMessage"] = "[No errors]";
            // The password is shown in its readable form in the results grid; when none was
            // assigned the cell reads "[None assigned]".
            dr["AccountPwd"] = (!String.IsNullOrEmpty(AssignedPwd) ? AssignedPwd : "[None assigned]");
            dr["ImportSucceeded"] = true;
        }
        catch (Exception ex)
        {
            dr["ImportSucceeded"] = false;
            dr["ImportFailureMessage"] = ex.Message;
        }


    }

    /// <summary>
    /// Walks the rows the grid currently holds, reads the CheckBoxImport template control in each,
    /// and uses the row's DataKeys value (RowID) to find its table row.
    /// </summary>
    protected void ButtonImport_Click(object sender, EventArgs e)
    {
        MultiViewAD.SetActiveView(ViewImportResults);
        using (DataTable dt = (DataTable)ViewState["UserDataTable"])
        {
            foreach (GridViewRow gvr in GridViewADUsers.Rows)
            {
                CheckBox chk = (CheckBox)gvr.FindControl("CheckBoxImport");
                int RowID = (int)GridViewADUsers.DataKeys[gvr.RowIndex].Value;

                DataRow row = GetUserDataTableRow(dt, RowID);
                // The on-screen checkbox overrides the value stored at search time, so the user's
                // last choice decides.
                row["SelectedForImport"] = chk.Checked;

                if ((bool)row["SelectedForImport"] == false)
                {
                    row["ImportSucceeded"] = false;
                    row["ImportFailureMessage"] = "[User not selected for import]";
                }
                else
                {
                    ImportADUser(row);
                }
            }
            // Written back so the results grid, its sorting and the export all use the updated
            // outcome columns.
            ViewState["UserDataTable"] = dt;
            PopulateImportResultsGrid(dt);
        }
    }

    private void PopulateImportResultsGrid(DataTable dt)
    {
        using (DataView dv = new DataView(dt))
        {
            dv.Sort = ViewState["ImportSortPhrase"].ToString();
            GridViewImportResults.DataSource = dv;
            GridViewImportResults.DataBind();
        }
    }

    /// <summary>
    /// Returns null, and the caller skips saving, when the phone is empty or no phone type named
    /// "Office" exists.
    /// </summary>
    private PhoneNum GetPhoneNumEntity(DataRow dr, int UserID)
    {
        PhoneNum entity = null;

        if (!String.IsNullOrEmpty(dr["PrimaryPhone"].ToString()))
        {
            // The user ID in CreatedBy comes from the logged-in session, not from the imported
            // user.
            PhoneType type = _PhoneTypeManager.GetByName("Office");
            if (type != null)
            {
                entity = _PhoneNumManager.NewPhoneNum();
                
                entity.CreatedBy = SessionUtil.GetUserIdentity().User.UserID;
                entity.IsPrimary = true;
                entity.Number = dr["PrimaryPhone"].ToString();
                entity.PhoneTypeID = type.PhoneTypeID;
                entity.UserID = UserID;
            }
        }

        return entity;
    }

    /// <summary>
    /// Returns null when the street address is empty or no address type named "Office" exists.
    /// City, state and postal code are copied as they are, even when empty.
    /// </summary>
    private Address GetAddressEntity(DataRow dr, int UserID)
    {
        Address entity = null;

        if (!String.IsNullOrEmpty(dr["StreetAddress"].ToString()))
        {
            AddressType type = _AddressTypeManager.GetByName("Office");
            if (type != null)
            {
                entity = _AddressManager.NewAddress();
                entity.Address1 = dr["StreetAddress"].ToString();
                entity.City = dr["City"].ToString();
                entity.State = dr["State"].ToString();
                // The directory's country value is stored as the country code without any
                // conversion.
                entity.CountryCode = dr["Country"].ToString();
                entity.ZipCode = dr["PostalCode"].ToString();
                
                entity.Notes = "Created by DranoTor user import";
                entity.IsPrimary = true;
                entity.AddressTypeID = type.AddressTypeID;
                entity.UserID = UserID;
            }
        }

        return entity;
    }

    /// <summary>
    /// Builds but does not save the user, and throws if the username already exists. The radio
    /// buttons are checked in a fixed order and the first checked one decides the password. With
    /// none checked, or with password matching disabled, the password is an empty string. That
    /// empty string is still hashed into LocalPwd, and only the disabled-matching option clears
    /// RequiresPassword.
    /// </summary>
    private User GetUserEntity(DataRow dr, bool CreatedDisabled, out string AssignedPwd)
    {
        User entity = _UserManager.GetUserDetails(dr["UserName"].ToString());
        if(entity != null)
        {
            throw new Exception("Username already exists and cannot be duplicated");
        }

        entity = _UserManager.NewUser();

        entity.UserName = dr["UserName"].ToString();
        entity.FirstName = dr["FirstName"].ToString();
        entity.LastName = dr["LastName"].ToString();

        entity.RequiresPassword = true;
        entity.AllowChangePassword = true;
        entity.AllowRememberPassword = true;

        AssignedPwd = String.Empty;

        if (RadioButtonAutoGenPwds.Checked)
        {
            AssignedPwd = RandomPassword.Generate(6, 9);
        }
        else if (RadioButtonPwdSetToValue.Checked)
        {
            AssignedPwd = TextBoxAccountPwdValue.Text.Trim();
        }
        else if (RadioButtonPwdsEqualAccountNames.Checked)
        {
            AssignedPwd = entity.UserName;
        }
        else if (RadioButtonPwdMatchingDisabled.Checked)
        {
            entity.RequiresPassword = false;
        }

        entity.LocalPwd = HashWrapper.GetPasswordHash(AssignedPwd);
        entity.Notes = "Created by DranoTor user import facility";
        entity.CreatedBy = SessionUtil.GetUserIdentity().User.UserID;
        // CreatedDisabled comes from CheckBoxCreateDisabled, so a checked box yields IsEnabled
        // false for every imported user.
        entity.IsEnabled = !CreatedDisabled;

        return entity;
    }
    #endregion
    /// <summary>
    /// Method selects or clears the user import checkbox on the left of each Active Directory User row
    /// </summary>
    /// <param name="Selected">Indicates whether the checkbox should be selected</param>
    private void SelectAllUsersForImport(bool Selected)
    {
        // Changes the table rather than the checkboxes and then rebinds the user grid from it, so
        // the grid shows the new values.
        using (DataTable dt = (DataTable)ViewState["UserDataTable"])
        {
            foreach (DataRow userRow in dt.Rows)
            {
                userRow["SelectedForImport"] = Selected;
            }

            ViewState["UserDataTable"] = dt;
            PopulateADUserGrid(dt);
        }

    }
    // Select and clear buttons
    protected void ButtonSelectAll_Click(object sender, EventArgs e)
    {
        SelectAllUsersForImport(true);
    }

    protected void ButtonSelectNone_Click(object sender, EventArgs e)
    {
        SelectAllUsersForImport(false);
    }

    /// <summary>
    /// Renders the results grid as HTML into a string and sends it as a download with an Excel
    /// content type. Response.End stops the page before its normal rendering runs. Rendering the
    /// grid here relies on the VerifyRenderingInServerForm override below.
    /// </summary>
    protected void ButtonExport_Click(object sender, EventArgs e)
    {
        Response.Clear();
        Response.AddHeader("content-disposition", "attachment;filename=FileName.xls");
        Response.Charset = "";
        Response.ContentType = "application/vnd.xls";
        StringWriter stringWrite = new StringWriter();
        HtmlTextWriter htmlWrite = new HtmlTextWriter(stringWrite);
        GridViewImportResults.RenderControl(htmlWrite);
        Response.Write(stringWrite.ToString());
        Response.End();
    }
    #region Sorting Event Handlers
    public override void VerifyRenderingInServerForm(Control control)
    {
        // Left empty so that the results grid can be rendered outside the
        //    server form for export.
    }

    /// <summary>
    /// Toggles the shared phrase and rebinds only the user grid from the stored table; no new
    /// directory search is made.
    /// </summary>
    protected void GridViewADUsers_Sorting(object sender, GridViewSortEventArgs e)
    {
        // We parse the current sort string and check if it is ASC or DESC. We then produce a new 
        //   string for use in a later sort based on the column the user requested AND the opposite
        //   of the current sort direction.
        if (ViewState["ImportSortPhrase"].ToString().IndexOf("DESC") > -1)
            ViewState["ImportSortPhrase"] = e.SortExpression + " ASC";
        else
            ViewState["ImportSortPhrase"] = e.SortExpression + " DESC";

        using (DataTable dt = (DataTable)ViewState["UserDataTable"])
        {
            PopulateADUserGrid(dt);
        }
    }

    /// <summary>
    /// Uses the same shared phrase, so a sort here also reverses the next sort on the user grid.
    /// </summary>
    protected void GridViewImportResults_Sorting(object sender, GridViewSortEventArgs e)
    {
        // We parse the current sort string and check if it is ASC or DESC. We then produce a new 
        //   string for use in a later sort based on the column the user requested AND the opposite
        //   of the current sort direction.
        if (ViewState["ImportSortPhrase"].ToString().IndexOf("DESC") > -1)
            ViewState["ImportSortPhrase"] = e.SortExpression + " ASC";
        else
            ViewState["ImportSortPhrase"] = e.SortExpression + " DESC";

        using (DataTable dt = (DataTable)ViewState["UserDataTable"])
        {
            PopulateImportResultsGrid(dt);
        }
    }
    #endregion Sorting Methods
    
}

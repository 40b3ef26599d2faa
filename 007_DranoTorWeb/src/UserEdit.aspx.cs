/*
 * Code-behind for a page that edits one user, or creates one when the UserID parameter is -1, and
 * shows that user's addresses, phone numbers and department memberships on separate tabs of a
 * MultiView. Page_Load builds the business managers from the session identity on every request,
 * and the event handlers that run after it use those managers. The first GET fills the General
 * tab, the two drop lists and the picture, then opens the tab named by ActiveView. Grid deletes
 * and saves end by redirecting back to this page, so the next GET rebuilds it from stored data.
 * Sort order for the two grids lives in ViewState and survives postbacks.
 */
using System;
using System.Data;
using System.IO;
using DranoTor.BusinessLogic;
using DranoTor.BusinessLogic.Managers;
using DranoTor.Common.Security;
using DranoTor.Common.Utility;

public class UserEdit : System.Web.UI.Page
{
    #region Constants

    /// <summary>
    /// Placeholder picture file name, combined with _BaseImgDir when the user has no picture or
    /// loading it fails.
    /// </summary>
    private const string _NoneAvailImg = "none_avail_small.gif";
    /// <summary>
    /// App-relative virtual folder for user pictures; it ends in a slash, so Path.Combine appends a
    /// file name directly, for example "~/userimages/a.gif", which Server.MapPath then turns into a
    /// disk path.
    /// </summary>
    private const string _BaseImgDir = "~/userimages/";

    #endregion

    #region Controls

    protected System.Web.UI.WebControls.Menu MenuTabNav;
    protected System.Web.UI.WebControls.Label LabelEditing;
    protected System.Web.UI.WebControls.Label LabelEditingUserName;
    protected System.Web.UI.WebControls.MultiView MultiViewUser;
    protected System.Web.UI.WebControls.View ViewGeneral;
    protected System.Web.UI.WebControls.Image Image4;
    protected System.Web.UI.WebControls.Label LabelHeader;
    protected System.Web.UI.WebControls.Panel PanelGeneral;
    protected System.Web.UI.WebControls.Label LabelUserName;
    protected System.Web.UI.WebControls.TextBox TextBoxUserName;
    protected System.Web.UI.WebControls.CustomValidator CustomValidatorUniqueName;
    protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator1;
    protected System.Web.UI.WebControls.Image ImageUser;
    protected System.Web.UI.WebControls.LinkButton LinkButtonUserImgManage;
    protected System.Web.UI.WebControls.Label LabelFirstName;
    protected System.Web.UI.WebControls.TextBox TextBoxFirstName;
    protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator2;
    protected System.Web.UI.WebControls.Label LabelLastName;
    protected System.Web.UI.WebControls.TextBox TextBoxLastName;
    protected System.Web.UI.WebControls.RequiredFieldValidator RequiredFieldValidator3;
    protected System.Web.UI.WebControls.Label LabelJobTitle;
    protected System.Web.UI.WebControls.TextBox TextBoxJobTitle;
    protected System.Web.UI.WebControls.Label LabelEmailAddress;
    protected System.Web.UI.WebControls.TextBox TextBoxEmailAddress;
    protected System.Web.UI.WebControls.CustomValidator CustomValidatorEmailAddress;
    protected System.Web.UI.WebControls.Label LabelIMAddress;
    protected System.Web.UI.WebControls.TextBox TextBoxIMAddress;
    protected System.Web.UI.WebControls.Label LabelCreated;
    protected System.Web.UI.WebControls.TextBox TextBoxCreated;
    protected System.Web.UI.WebControls.Label LabelLocation;
    protected System.Web.UI.WebControls.DropDownList DropDownListLocation;
    protected System.Web.UI.WebControls.Label LabelStartOfDay;
    protected DranoTorWeb.controls.TimeSelect TimeSelectStartOfDay;
    protected System.Web.UI.WebControls.Label LabelEndOfDay;
    protected DranoTorWeb.controls.TimeSelect TimeSelectEndOfDay;
    protected System.Web.UI.WebControls.Label LabelReportsTo;
    protected System.Web.UI.WebControls.DropDownList DropDownListReportsTo;
    protected System.Web.UI.WebControls.Label LabelPublicNotes;
    protected System.Web.UI.WebControls.TextBox TextBoxNotes;
    protected System.Web.UI.WebControls.Panel PanelSecurity;
    protected System.Web.UI.WebControls.CheckBox CheckBoxSetPassword;
    protected System.Web.UI.WebControls.Label Label4;
    protected System.Web.UI.WebControls.Label LabelPwd;
    protected System.Web.UI.WebControls.TextBox TextBoxPwd;
    protected System.Web.UI.WebControls.CustomValidator CustomValidatorPwdMatch;
    protected System.Web.UI.WebControls.Label LabelConfirm;
    protected System.Web.UI.WebControls.TextBox TextBoxConfirm;
    protected System.Web.UI.WebControls.CheckBox CheckBoxRequirePwd;
    protected System.Web.UI.WebControls.Label Label6;
    protected System.Web.UI.WebControls.CheckBox CheckBoxAllowClientRememberPwd;
    protected System.Web.UI.WebControls.CheckBox CheckBoxAllowChangePassword;
    protected System.Web.UI.WebControls.CheckBox CheckBoxEnabled;
    protected System.Web.UI.WebControls.CustomValidator CustomValidatorEnabled;
    protected System.Web.UI.WebControls.CustomValidator CustomValidatorLicensedUserCheck;
    protected System.Web.UI.WebControls.CheckBox CheckBoxUserHidden;
    protected System.Web.UI.WebControls.Label LabelPwdNote;
    protected System.Web.UI.WebControls.Label Label3;
    protected System.Web.UI.WebControls.ValidationSummary ValidationSummary1;
    protected System.Web.UI.WebControls.Button ButtonSave;
    protected System.Web.UI.WebControls.Button ButtonCancelUserEdit;
    protected System.Web.UI.WebControls.HyperLink HyperLinkHelp;
    protected System.Web.UI.WebControls.View ViewAddresses;
    protected System.Web.UI.WebControls.Image Image5;
    protected System.Web.UI.WebControls.Label LabelAddresses;
    protected System.Web.UI.WebControls.GridView GridViewAddresses;
    protected System.Web.UI.WebControls.Button ButtonAddAddress;
    protected System.Web.UI.WebControls.View ViewPhoneNums;
    protected System.Web.UI.WebControls.Image Image6;
    protected System.Web.UI.WebControls.Label LabelPhone;
    protected System.Web.UI.WebControls.GridView GridViewPhoneNums;
    protected System.Web.UI.WebControls.Button ButtonAddNumber;
    protected System.Web.UI.WebControls.View ViewDepts;
    protected System.Web.UI.WebControls.Image Image1;
    protected System.Web.UI.WebControls.Label Label5;
    protected controls_Membership MembershipDepts;

    #endregion

    #region Fields

    /// <summary>
    /// The user being edited, parsed from the request in Page_Load; -1 selects the new-user path,
    /// where the secondary tabs are locked and the picture link is disabled.
    /// </summary>
    private int _UserID = -1;

    #endregion

    #region Properties

    /// <summary>
    /// These managers are set in Page_Load on every request, postbacks included, because the
    /// validators and click handlers use them and run after Page_Load.
    /// </summary>
    private UserManager _UserManager;
    private PhoneNumManager _PhoneNumManager;
    private AddressManager _AddressManager;
    private LicenseManager _LicenseManager;
    private DeptManager _DeptManager;
    private UserImageManager _UserImageManager;

    #endregion

    #region Event Handlers

    /// <summary>
    /// Page_Load
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void Page_Load(object sender, EventArgs e)
    {
        // create managers
        _LicenseManager = new LicenseManager(SessionUtil.GetUserIdentity());
        // Each manager gets the identity from its own GetUserIdentity call; when the session holds
        // no identity, that call signs out, clears the session and returns null.
        _UserManager = new UserManager(SessionUtil.GetUserIdentity());
        _PhoneNumManager = new PhoneNumManager(SessionUtil.GetUserIdentity());
        _AddressManager = new AddressManager(SessionUtil.GetUserIdentity());
        _DeptManager = new DeptManager(SessionUtil.GetUserIdentity());
        _UserImageManager = new UserImageManager(SessionUtil.GetUserIdentity(), Server.MapPath(_BaseImgDir));

        // add handlers for member views
        MembershipDepts.MemberAdded += new EventHandler(MembershipDepts_MemberAdded);
        // Event subscriptions are not kept between requests, so both membership handlers are
        // attached on every load, before control events fire.
        MembershipDepts.MemberRemoved += new EventHandler(MembershipDepts_MemberRemoved);

        //Get the UserID param value into an int
        _UserID = int.Parse(Page.Request.Params["UserID"]);

        // viewstate params
        if (this.ViewState["AddressSortPhrase"] == null)
        {
            // Defaults are set only when ViewState has no value, so a sort order chosen on an
            // earlier postback is kept; "AddressID" has no "DESC", so the first header click sorts
            // descending.
            this.ViewState["AddressSortPhrase"] = "AddressID";
        }
        if (this.ViewState["PhoneSortPhrase"] == null)
        {
            this.ViewState["PhoneSortPhrase"] = "PhoneNumID";
        }

        // build initial page
        if (!IsPostBack)
        {
            DranoTor.Data.User user;

            // An existing user is loaded from storage, while -1 gets a blank object from NewUser;
            // PopulateForm throws if GetUserDetails returns null.
            if (_UserID != -1)
            {
                user = _UserManager.GetUserDetails(_UserID);
            }
            else
            {
                // new user, so we need to lock to general (default) tab
                LockToGeneralTab();

                // for a new user, default to set pwd
                CheckBoxSetPassword.Checked = true;

                // can't add images for a new user
                LinkButtonUserImgManage.Enabled = false;

                // Reached only for a new user, after the non-General tabs are locked, the
                // set-password box is checked and the picture link is disabled.
                user = _UserManager.NewUser();
            }

            // general tab
            PopulateForm(user);

            // set header label for web client
            InitPageHeader(user);

            // rep-to and location drop lists
            PopulateReportsToDropList(user);
            // Both lists add a "<None>" item with value -1 first, and ButtonSave_Click parses the
            // selected value back to an int.
            PopulateLocationDropList(user);

            // image
            DisplayUserImage();

            // process query string, if any
            // ex. UserEdit.aspx?UserID=<id>&ActiveView=Depts
            if (Page.Request.Params["ActiveView"] != null)
            {
                // Only "Addresses", "PhoneNums" and "Depts" are acted on. Any other value calls no
                // Show method, so ShowGeneralView's focus, confirm script and default button are
                // not set up.
                ProcessActiveViewRequest(Page.Request.Params["ActiveView"]);
            }
            else
            {
                ShowGeneralView();
            }
        }
    }

    /// <summary>
    /// Fallback display: the placeholder picture at a fixed 140 by 140 pixels with a tooltip that
    /// says no image is available.
    /// </summary>
    private void DisplayNoneAvail()
    {
        // corner picture missing - show none avail
        ImageUser.ImageUrl = Path.Combine(_BaseImgDir, _NoneAvailImg);
        ImageUser.Width = 140;
        ImageUser.Height = 140;
        ImageUser.ToolTip = "No user image currently available";
    }

    /// <summary>
    /// Shows the stored picture for _UserID. A null result or any exception from the manager or
    /// from sizing falls back to the placeholder, so a picture problem never stops the page from
    /// rendering.
    /// </summary>
    private void DisplayUserImage()
    {
        try
        {
            DranoTor.Data.UserImage userImg = _UserImageManager.GetUserImage(_UserID);

            if (userImg != null)
            {
                ImageUser.ImageUrl = Path.Combine(_BaseImgDir, userImg.ImageFileName);
                ImageUser.ToolTip = userImg.Description;
                EnforceImageDimensions(userImg.ImageFileName);
            }
            else
            {
                DisplayNoneAvail();
            }
        }
        catch (Exception)
        {
            DisplayNoneAvail();
        }
    }

    /// <summary>
    /// Sizes the Image control to fit within 140 pixels on the longer side while keeping the aspect
    /// ratio. Images already within 140 by 140 keep their real size.
    /// </summary>
    private void EnforceImageDimensions(string FileName)
    {
        System.Drawing.Image image = null;

        try
        {
            // The file is opened from disk only to read its dimensions, and the finally block
            // releases it.
            image = System.Drawing.Image.FromFile(Server.MapPath(Path.Combine(_BaseImgDir, FileName)));

            float scale = 1.0F;
            // check against max dimensions for img
            if (image.Height > 140 || image.Width > 140)
            {
                // The longer side sets the scale. For example, 280 wide by 140 high takes the else
                // branch: scale is 140/280 = 0.5, giving 140 by 70. For a square 200 by 200 image
                // the else branch gives 0.7, so 140 by 140.
                if (image.Height > image.Width)
                {
                    // scale down based on height
                    scale = 140F / image.Height;
                }
                else
                {
                    scale = 140F / image.Width;
                }
            }

            // The int casts truncate, so 300 by 301 scales by 140/301 and gives a width of 139
            // pixels and a height of 140.
            ImageUser.Width = (int)(image.Width * scale);
            ImageUser.Height = (int)(image.Height * scale);
        }
        catch (Exception)
        {
            // if for some reason this fails, no biggie
        }
        finally
        {
            // FromFile may throw before image is assigned, so Dispose is guarded.
            if(image != null)
            {
                image.Dispose();
            }
        }
    }

    /// <summary>
    /// Disables every menu item whose Value is not "General", so a user without an ID cannot open
    /// the tabs that need a saved _UserID.
    /// </summary>
    private void LockToGeneralTab()
    {
        foreach (System.Web.UI.WebControls.MenuItem menuItem in MenuTabNav.Items)
        {
            if (menuItem.Value != "General")
            {
                menuItem.Enabled = false;
            }
        }
    }

    private void InitPageHeader(DranoTor.Data.User user)
    {
        int userId = user.UserID;
        // A new user still has UserID -1 from NewUser and is shown as "New user". Other users are
        // shown as "Last, First".
        if (userId != -1)
        {
            string sUserName = string.Format("{0}, {1}", user.LastName, user.FirstName);

            // Names longer than 35 characters are cut to 35 and get "...", so the label is at most
            // 38 characters.
            if (sUserName.Length > 35)
            {
                sUserName = string.Format("{0}...", sUserName.Substring(0, 35));
            }

            LabelEditingUserName.Text = sUserName;
        }
        else
        {
            LabelEditingUserName.Text = "New user";
        }
    }

    /// <summary>
    /// Selects the menu item by position and then shows the matching view. Items 1 to 3 must stay
    /// in the same order as the Addresses, Phone Numbers and Depts tabs.
    /// </summary>
    private void ProcessActiveViewRequest(string sActiveView)
    {
        switch (sActiveView)
        {
            case "Addresses":
                // Selecting the menu item highlights the tab, because showing a view alone does
                // not change the menu.
                this.MenuTabNav.Items[1].Selected = true;
                ShowAddressesView();
                break;
            case "PhoneNums":
                this.MenuTabNav.Items[2].Selected = true;
                ShowPhoneNumsView();
                break;
            case "Depts":
                this.MenuTabNav.Items[3].Selected = true;
                ShowDeptsView();
                break;
            default:
                break;
        }
    }

    /// <summary>
    /// PopulateForm
    /// </summary>
    /// <param name="user"></param>
    private void PopulateForm(DranoTor.Data.User user)
    {
        // Throws explicitly instead of failing on the first property read, so a missing user gives
        // a clear message.
        if (user == null)
        {
            throw new NullReferenceException("Null user object");
        }

        this.TextBoxUserName.Text = user.UserName;
        this.TextBoxFirstName.Text = user.FirstName;
        this.TextBoxLastName.Text = user.LastName;
        this.TextBoxEmailAddress.Text = user.EmailAddress;
        this.TextBoxIMAddress.Text = user.IMAddress;
        this.TextBoxJobTitle.Text = user.JobTitle;
        this.CheckBoxEnabled.Checked = user.IsEnabled;
        this.CheckBoxUserHidden.Checked = user.IsHidden;
        // The created date goes through FormatUtil as display text only, and ButtonSave_Click does
        // not read it back.
        this.TextBoxCreated.Text = FormatUtil.GetDateTimeDisplay(user.Created);
        this.CheckBoxAllowClientRememberPwd.Checked = user.AllowRememberPassword;
        this.CheckBoxAllowChangePassword.Checked = user.AllowChangePassword;
        this.CheckBoxRequirePwd.Checked = user.RequiresPassword;
        this.TextBoxNotes.Text = user.Notes;
        this.TimeSelectStartOfDay.DateTimeValue = user.StartOfDay;
        this.TimeSelectEndOfDay.DateTimeValue = user.EndOfDay;
    }

    /// <summary>
    /// Builds a separate LocationManager here instead of using a field, because this list is filled
    /// only on the first GET.
    /// </summary>
    private void PopulateLocationDropList(DranoTor.Data.User user)
    {
        LocationManager locationManager = new LocationManager(SessionUtil.GetUserIdentity());

        DropDownListLocation.Items.Add(new System.Web.UI.WebControls.ListItem("<None>", "-1"));

        System.Collections.Generic.List<DranoTor.Data.Location> locations = locationManager.GetLocations();
        // Sorted by the Name property in ascending order before binding, so the list is
        // alphabetical after the "<None>" entry.
        locations.Sort(new GenericSort<DranoTor.Data.Location>("Name", "ASC"));

        foreach (DranoTor.Data.Location loc in locations)
        {
            System.Web.UI.WebControls.ListItem li = new System.Web.UI.WebControls.ListItem(loc.Name, loc.LocationID.ToString());
            
            // The location matching the user's LocationID is marked selected. If none matches, as
            // with -1, the list shows its first item, "<None>".
            if (loc.LocationID == user.LocationID)
            {
                li.Selected = true;
            }

            DropDownListLocation.Items.Add(li);
        }
    }

    /// <summary>
    /// PopulateReportsToDropList
    /// </summary>
    /// <param name="editedUser"></param>
    private void PopulateReportsToDropList(DranoTor.Data.User editedUser)
    {
        DropDownListReportsTo.Items.Add(new System.Web.UI.WebControls.ListItem("<None>", "-1"));

        // Candidates are whatever GetUsers(false) returns, sorted by last name, and each is
        // labelled "Last, First (UserName)" with " - JobTitle" added when one is set.
        System.Collections.Generic.List<DranoTor.Data.User> users = _UserManager.GetUsers(false);

        users.Sort(new GenericSort<DranoTor.Data.User>("LastName", "ASC"));

        foreach (DranoTor.Data.User user in users)
        {
            System.Web.UI.WebControls.ListItem li = new System.Web.UI.WebControls.ListItem();
            
            // Preselects the user this person reports to. When ReportsTo matches no listed ID,
            // "<None>" stays shown.
            if (user.UserID == editedUser.ReportsTo)
            {
                li.Selected = true;
            }
            
            string item = string.Format("{0}, {1} ({2})", user.LastName, user.FirstName, user.UserName);

            if (!string.IsNullOrEmpty(user.JobTitle))
            {
                item += string.Format(" - {0}", user.JobTitle);
            }

            li.Text = item;
            li.Value = user.UserID.ToString();

            DropDownListReportsTo.Items.Add(li);
        }
    }

    /// <summary>
    /// ShowGeneralView
    /// </summary>
    private void ShowGeneralView()
    {
        // set focus on user name field
        SetFocus(TextBoxUserName);

        // attach the javascript confirm to button
        ButtonSave.Attributes.Add("onclick", string.Format("return confirmSetPwdIntent('{0}', '{1}');", CheckBoxSetPassword.UniqueID, TextBoxPwd.UniqueID));

        // Pressing Enter in the form triggers ButtonSave, which runs the confirm script above
        // before posting back.
        this.Form.DefaultButton = ButtonSave.UniqueID;

        // ShowGeneralView is also the default when no ActiveView parameter is given, and it runs
        // again whenever the General tab is clicked.
        MultiViewUser.SetActiveView(ViewGeneral);
    }

    #region Phone Numbers

    /// <summary>
    /// PopulatePhoneNumGrid
    /// </summary>
    private void PopulatePhoneNumsGrid()
    {
        // fetch phone nums for particular user
        using (DataTable dt = _PhoneNumManager.GetPhoneNumsDataTableByUserID(_UserID))
        {
            // The DataView applies the ViewState sort phrase, such as "PhoneNumID" or "Number
            // DESC", to the rows. DataBind reads it within the using blocks, so disposing both
            // objects afterwards is fine.
            using (DataView dv = new DataView(dt))
            {
                // The phrase is always present here because Page_Load sets a default before any
                // handler or tab can call this method.
                dv.Sort = this.ViewState["PhoneSortPhrase"].ToString();

                this.GridViewPhoneNums.DataSource = dv;

                this.GridViewPhoneNums.DataBind();
            }
        }
    }

    /// <summary>
    /// ShowDeptsView
    /// </summary>
    private void ShowDeptsView()
    {
        // Membership is rebuilt from storage each time the tab opens, so both list boxes reflect
        // current data.
        PopulateDeptMembership();
        MultiViewUser.SetActiveView(ViewDepts);
    }

    /// <summary>
    /// Fills the two list boxes of the membership control. Members are the departments GetUserDepts
    /// returns for _UserID, and non-members are all other departments from GetDepts, with both
    /// lists sorted by name.
    /// </summary>
    private void PopulateDeptMembership()
    {
        // Only the UserID is set on this stub, which is all this method passes to GetUserDepts.
        DranoTor.Data.User user = new DranoTor.Data.User();
        user.UserID = _UserID;

        // existing members
        System.Collections.Generic.List<DranoTor.Data.Dept> members = _DeptManager.GetUserDepts(user);

        members.Sort(new GenericSort<DranoTor.Data.Dept>("Name", "ASC"));

        this.MembershipDepts.LBMembers.Items.Clear();

        foreach (DranoTor.Data.Dept dept in members)
        {
            this.MembershipDepts.LBMembers.Items.Add(new System.Web.UI.WebControls.ListItem(dept.Name, dept.DeptID.ToString()));
        }

        // non-members
        System.Collections.Generic.List<DranoTor.Data.Dept> depts = _DeptManager.GetDepts();

        depts.Sort(new GenericSort<DranoTor.Data.Dept>("Name", "ASC"));

        this.MembershipDepts.LBNonMembers.Items.Clear();

        bool bNonMember;

        // Each department is compared by DeptID with every member, which costs departments times
        // members comparisons. A department is listed as a non-member only if no member has its
        // ID.
        foreach (DranoTor.Data.Dept dept in depts)
        {
            bNonMember = true;

            // look for member in members collection
            foreach (DranoTor.Data.Dept member in members)
            {
                if (dept.DeptID == member.DeptID)
                {
                    bNonMember = false;
                    break;
                }
            }

            if (bNonMember)
            {
                this.MembershipDepts.LBNonMembers.Items.Add(new System.Web.UI.WebControls.ListItem(dept.Name, dept.DeptID.ToString()));
            }
        }
    }

    /// <summary>
    /// Runs when the membership control raises MemberRemoved. Every selected item in the members
    /// box is removed for _UserID, then both boxes are rebuilt so the moved items switch sides.
    /// </summary>
    private void MembershipDepts_MemberRemoved(object sender, EventArgs e)
    {
        // iterate through listbox items and delete relationship for those items that are selected
        foreach (System.Web.UI.WebControls.ListItem li in this.MembershipDepts.LBMembers.Items)
        {
            if (li.Selected)
            {
                // The list item value is the DeptID written by PopulateDeptMembership, so
                // int.Parse gets a number here.
                _DeptManager.DeleteDeptMember(int.Parse(li.Value), _UserID);
            }
        }

        PopulateDeptMembership();
    }

    /// <summary>
    /// Mirror of the remove handler: every selected non-member department is inserted for _UserID,
    /// then both boxes are reloaded from storage.
    /// </summary>
    private void MembershipDepts_MemberAdded(object sender, EventArgs e)
    {
        foreach (System.Web.UI.WebControls.ListItem li in this.MembershipDepts.LBNonMembers.Items)
        {
            if (li.Selected)
            {
                _DeptManager.InsertDeptMember(int.Parse(li.Value), _UserID);
            }
        }

        PopulateDeptMembership();
    }

    /// <summary>
    /// ShowPhoneNumsView
    /// </summary>
    private void ShowPhoneNumsView()
    {
        // The grid is loaded before the view is made active, so the tab never shows stale rows.
        PopulatePhoneNumsGrid();
        MultiViewUser.SetActiveView(ViewPhoneNums);
    }

    /// <summary>
    /// PopulateAddressGrid
    /// </summary>
    private void PopulateAddressGrid()
    {
        // fetch addresses for particular user
        using (DataTable dt = _AddressManager.GetAddressesDataTableByUserID(_UserID))
        {
            using (DataView dv = new DataView(dt))
            {
                // Uses the address sort phrase, toggled by GridViewAddresses_Sorting, with
                // "AddressID" as the default from Page_Load.
                dv.Sort = this.ViewState["AddressSortPhrase"].ToString();

                this.GridViewAddresses.DataSource = dv;

                this.GridViewAddresses.DataBind();
            }
        }
    }

    /// <summary>
    /// ShowAddressesView
    /// </summary>
    private void ShowAddressesView()
    {
        PopulateAddressGrid();
        MultiViewUser.SetActiveView(ViewAddresses);
    }

    #endregion

    #region Grids

    /// <summary>
    /// GridViewPhoneNums_RowDataBound
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GridViewPhoneNums_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        // setup edit link
        System.Web.UI.WebControls.HyperLink hlEdit = (System.Web.UI.WebControls.HyperLink)e.Row.FindControl("HyperLinkEdit");

        // FindControl returns null for rows without the template link, such as the header and
        // footer, and those rows are skipped.
        if (hlEdit != null)
        {
            // DataItem is a DataRowView because the grid is bound to a DataView. It is null
            // outside data binding, which the next check covers.
            DataRowView dr = (DataRowView)e.Row.DataItem;

            if (dr != null)
            {
                DataRow drOrig = dr.Row;

                // The edit link carries both the phone number ID and _UserID in the query string.
                hlEdit.NavigateUrl = string.Format("PhoneNumEdit.aspx?PhoneNumID={0}&UserID={1}", drOrig["PhoneNumID"], _UserID);
            }
        }        
    }

    /// <summary>
    /// GridViewPhoneNums_RowDeleting
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GridViewPhoneNums_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
    {
        // The key comes from the grid's DataKeys at the deleted row's index, and the cast requires
        // the stored key to be a boxed int.
        int iPhoneNumID = (int)this.GridViewPhoneNums.DataKeys[e.RowIndex]["PhoneNumID"];

        // A fresh object carries only the ID and the deleting user and time, and that is what
        // DeletePhoneNum receives.
        DranoTor.Data.PhoneNum number = _PhoneNumManager.NewPhoneNum();
        // This reads .User on the identity directly, so a null identity from SessionUtil would
        // throw here.
        number.DeletedBy = SessionUtil.GetUserIdentity().User.UserID;
        number.DeletedDateTime = DateTime.Now;
        number.PhoneNumID = iPhoneNumID;

        // The redirect that follows ends the response, so the page reloads as a GET and
        // ActiveView=PhoneNums reopens this tab with fresh rows.
        _PhoneNumManager.DeletePhoneNum(number);

        // set which view we just came from so ptu back there
        // ex. UserEdit.aspx?UserID=<id>&ActiveView=Depts
        Response.Redirect(string.Format("UserEdit.aspx?UserID={0}&ActiveView={1}", _UserID, "PhoneNums"));
    }

    /// <summary>
    /// GridViewAddresses_RowDataBound
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GridViewAddresses_RowDataBound(object sender, System.Web.UI.WebControls.GridViewRowEventArgs e)
    {
        // setup edit link
        System.Web.UI.WebControls.HyperLink hlEdit = (System.Web.UI.WebControls.HyperLink)e.Row.FindControl("HyperLinkEdit");

        // Same pattern as the phone grid: only rows that have the link control and a bound
        // DataRowView get an edit URL.
        if (hlEdit != null)
        {
            DataRowView dr = (DataRowView)e.Row.DataItem;

            if (dr != null)
            {
                DataRow drOrig = dr.Row;

                hlEdit.NavigateUrl = string.Format("AddressEdit.aspx?AddressID={0}&UserID={1}", drOrig["AddressID"], _UserID);
            }
        }
    }

    /// <summary>
    /// GridViewAddresses_RowDeleting
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GridViewAddresses_RowDeleting(object sender, System.Web.UI.WebControls.GridViewDeleteEventArgs e)
    {
        // Mirrors the phone delete: the AddressID key at the row index, then an object holding the
        // ID and deletion fields, then a redirect back to the Addresses tab.
        int iAddressID = (int)this.GridViewAddresses.DataKeys[e.RowIndex]["AddressID"];

        DranoTor.Data.Address address = _AddressManager.NewAddress();
        address.AddressID = iAddressID;
        address.DeletedBy = SessionUtil.GetUserIdentity().User.UserID;
        address.DeletedDateTime = DateTime.Now;

        _AddressManager.DeleteAddress(address);

        // set which view we just came from so ptu back there
        // ex. UserEdit.aspx?UserID=<id>&ActiveView=Depts
        Response.Redirect(string.Format("UserEdit.aspx?UserID={0}&ActiveView={1}", _UserID, "Addresses"));
    }

    /// <summary>
    /// ButtonSave_Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ButtonSave_Click(object sender, System.EventArgs e)
    {
        // IsValid reflects the server validators defined below, which run before this click
        // handler because the button causes validation.
        if (this.Page.IsValid)
        {
            string sFirstName = TextBoxFirstName.Text.Trim();
            string sLastName = TextBoxLastName.Text.Trim();
            string sEmailAddress = TextBoxEmailAddress.Text.Trim();
            string sIMAddress = TextBoxIMAddress.Text.Trim();
            string sJobTitle = TextBoxJobTitle.Text.Trim();
            string sUserName = TextBoxUserName.Text.Trim();
            bool bRequiresPassword = CheckBoxRequirePwd.Checked;
            bool bEnabled = CheckBoxEnabled.Checked;
            bool bUserHidden = CheckBoxUserHidden.Checked;
            bool bAllowRemember = CheckBoxAllowClientRememberPwd.Checked;
            bool bAllowChange = CheckBoxAllowChangePassword.Checked;
            string sNotes = TextBoxNotes.Text.Trim();
            // Both drop lists always hold numeric values, "-1" for "<None>" or an ID, so int.Parse
            // gets a number.
            int iReportsTo = int.Parse(DropDownListReportsTo.SelectedValue);
            int iLocationID = int.Parse(DropDownListLocation.SelectedValue);

            // A fresh object is filled entirely from the form, so fields without a control on this
            // page keep NewUser's defaults. CreatedBy is set to the current user on every save,
            // including edits.
            DranoTor.Data.User user = _UserManager.NewUser();
            user.UserID = _UserID;
            user.CreatedBy = SessionUtil.GetUserIdentity().User.UserID;
            user.FirstName = sFirstName;
            user.LastName = sLastName;
            user.EmailAddress = sEmailAddress;
            user.IMAddress = sIMAddress;
            user.JobTitle = sJobTitle;
            user.UserName = sUserName;
            user.RequiresPassword = bRequiresPassword;
            user.IsEnabled = bEnabled;
            user.IsHidden = bUserHidden;
            user.AllowRememberPassword = bAllowRemember;
            user.AllowChangePassword = bAllowChange;
            user.Notes = sNotes;
            user.ReportsTo = iReportsTo;
            user.LocationID = iLocationID;
            user.StartOfDay = this.TimeSelectStartOfDay.DateTimeValue;
            user.EndOfDay = this.TimeSelectEndOfDay.DateTimeValue;

            // SaveUser handles both new and existing users based on the UserID, which is _UserID
            // and may be -1.
            _UserManager.SaveUser(user);

            // managers not setup to set pwd so we do it this way
            if (user.UserID > -1 && CheckBoxSetPassword.Checked)
            {
                // The password is trimmed before hashing, the same trimming the match validator
                // uses, and only the hash goes to SetPassword.
                user.LocalPwd = HashWrapper.GetPasswordHash(TextBoxPwd.Text.Trim());
                // The password is set only when user.UserID is above -1 after SaveUser returns and
                // the set-password box is checked.
                _UserManager.SetPassword(user);
            }

            // perform a transfer to clear out form populated fields
            Response.Redirect("UserEdit.aspx?UserID=" + user.UserID);
        }

        // reset check box value
        this.CheckBoxSetPassword.Checked = false;
    }

    /// <summary>
    /// CustomValidatorPwdMatch_ServerValidate
    /// </summary>
    /// <param name="source"></param>
    /// <param name="args"></param>
    protected void CustomValidatorPwdMatch_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
    {
        // if we are resetting pwd, check that they match
        if (CheckBoxSetPassword.Checked)
        {
            // Leading and trailing spaces are ignored when comparing. When the set-password box is
            // unchecked, the validator keeps its default of valid.
            if (TextBoxPwd.Text.Trim() != TextBoxConfirm.Text.Trim())
            {
                args.IsValid = false;
            }
        }
    }

    /// <summary>
    /// CustomValidatorEnabled_ServerValidate
    /// </summary>
    /// <param name="source"></param>
    /// <param name="args"></param>
    protected void CustomValidatorEnabled_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
    {
        // only worried about saving a builtin user
        if (!CheckBoxEnabled.Checked && _UserID != -1)
        {
            // Rejects disabling an existing user whose stored record is flagged BuiltIn. Enabling
            // one, or saving a new user, is never blocked here.
            DranoTor.Data.User user = _UserManager.GetUserDetails(_UserID);
            if (user.BuiltIn)
            {
                // IsValid starts as true and these validators only ever set it to false.
                args.IsValid = false;
            }
        }
    }

    /// <summary>
    /// CustomValidatorEmailAddress_ServerValidate
    /// </summary>
    /// <param name="source"></param>
    /// <param name="args"></param>
    protected void CustomValidatorEmailAddress_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
    {
        // An empty email box passes, so the address is optional. Only a non-empty value goes to
        // IsEmailAddressValid.
        if (TextBoxEmailAddress.Text.Trim().Length > 0)
        {
            args.IsValid = ValidationHelper.IsEmailAddressValid(TextBoxEmailAddress.Text.Trim());
        }
    }

    /// <summary>
    /// CustomValidatorUniqueName_ServerValidate
    /// </summary>
    /// <param name="source"></param>
    /// <param name="args"></param>
    protected void CustomValidatorUniqueName_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
    {
        if (TextBoxUserName.Text.Trim().Length > 0)
        {
            // Looks up by the trimmed user name. A match with a different ID makes the name a
            // duplicate, and for a new user (-1) any match fails.
            DranoTor.Data.User user = _UserManager.GetUserDetails(TextBoxUserName.Text.Trim());

            // this would mean that the found user does NOT match the one we are editing
            if (user != null)
            {
                if (user.UserID != _UserID)
                {
                    // already exists, so not unique
                    args.IsValid = false;
                }
            }
        }
    }

    /// <summary>
    /// GridViewAddresses_PageIndexChanging
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GridViewAddresses_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
    {
        // Setting the page index alone shows nothing new, so the grid is bound again with the
        // current sort.
        this.GridViewAddresses.PageIndex = e.NewPageIndex;
        PopulateAddressGrid();
    }

    /// <summary>
    /// GridViewPhoneNums_PageIndexChanging
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GridViewPhoneNums_PageIndexChanging(object sender, System.Web.UI.WebControls.GridViewPageEventArgs e)
    {
        this.GridViewPhoneNums.PageIndex = e.NewPageIndex;
        PopulatePhoneNumsGrid();
    }
    
    /// <summary>
    /// GridViewAddresses_Sorting
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GridViewAddresses_Sorting(object sender, System.Web.UI.WebControls.GridViewSortEventArgs e)
    {
        // The toggle looks only at whether the previous phrase contains "DESC", not which column
        // it was. For example, "AddressID" then a click on City gives "City DESC", another click
        // gives "City ASC", and a later click on Zip gives "Zip DESC".
        if (this.ViewState["AddressSortPhrase"].ToString().IndexOf("DESC") > -1)
        {
            this.ViewState["AddressSortPhrase"] = e.SortExpression + " ASC";
        }
        else
        {
            this.ViewState["AddressSortPhrase"] = e.SortExpression + " DESC";
        }

        PopulateAddressGrid();
    }

    /// <summary>
    /// GridViewPhoneNums_Sorting
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void GridViewPhoneNums_Sorting(object sender, System.Web.UI.WebControls.GridViewSortEventArgs e)
    {
        // Same toggle as the address grid, stored under PhoneSortPhrase.
        if (this.ViewState["PhoneSortPhrase"].ToString().IndexOf("DESC") > -1)
        {
            this.ViewState["PhoneSortPhrase"] = e.SortExpression + " ASC";
        }
        else
        {
            this.ViewState["PhoneSortPhrase"] = e.SortExpression + " DESC";
        }

        PopulatePhoneNumsGrid();
    }

    #endregion

    #region User Image

    /// <summary>
    /// LinkButtonUserImgManage_Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void LinkButtonUserImgManage_Click(object sender, EventArgs e)
    {
        // The link is disabled for new users, so this redirect normally carries a saved ID.
        Response.Redirect("UserImage.aspx?UserID=" + _UserID);
    }

    #endregion


    /// <summary>
    /// ButtonAddAddress_Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ButtonAddAddress_Click(object sender, System.EventArgs e)
    {
        // AddressID -1 asks the address page for a new record for this user.
        Response.Redirect("AddressEdit.aspx?AddressID=-1&UserID=" + _UserID);
    }

    /// <summary>
    /// ButtonAddNumber_Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ButtonAddNumber_Click(object sender, System.EventArgs e)
    {
        // PhoneNumID -1 asks the phone number page for a new record for this user.
        Response.Redirect("PhoneNumEdit.aspx?PhoneNumID=-1&UserID=" + _UserID);
    }

    protected void CustomValidatorLicensedUserCheck_ServerValidate(object source, System.Web.UI.WebControls.ServerValidateEventArgs args)
    {
        // The license count is checked only when a new user is saved or a stored disabled user is
        // being enabled. Other saves skip it.
        bool bNewUser = _UserID == -1;

        // check for special case - not a new user but we are enabling one - turns out
        // we wait until the new user is ENABLED to make a license count check, so disabling
        // one to then enable seems to slip by - use this to make a check on this case and attempt to catch it
        bool bReEnable = false;
        if (!bNewUser)
        {
            // Compares the stored enabled flag with the checkbox, so re-enabling is caught even
            // though earlier disabling passed without a check.
            DranoTor.Data.User thisUser = _UserManager.GetUserDetails(_UserID);
            if (!thisUser.IsEnabled && CheckBoxEnabled.Checked)
            {
                bReEnable = true;
            }
        }

        if (bNewUser || bReEnable)
        {
            // check license here
            int liveUsers, licensedUsers;
            string licenseKey = _LicenseManager.GetStoredLicenseKey();
            // CompareLicensedUsers fills liveUsers and licensedUsers from the stored key and
            // returns the number shown as "available".
            int liCompare = _LicenseManager.CompareLicensedUsers(licenseKey, out liveUsers, out licensedUsers);

            // When licensedUsers comes back as zero, no limit is applied and the save passes.
            if (licensedUsers != 0)
            {
                if (liCompare <= 0)
                {
                    // A result of zero or less fails the save. For example, with 10 licensed, 10
                    // live and a result of 0, the message reads "valid for up to 10 active users
                    // ... 10 active users defined (0 available)".
                    CustomValidatorLicensedUserCheck.ErrorMessage = string.Format("LICENSING ERROR: Your DranoTor product license is valid for up to {0} active users. You currently have {1} active users defined ({2} available).", licensedUsers, liveUsers, liCompare);
                    args.IsValid = false;
                }
            }
        }
    }
    /// <summary>
    /// A redirect instead of a postback render, so the edit form's values are not carried forward.
    /// </summary>
    private void ReturnToUserList()
    {
        // bye bye - clear out variables that could get accidentally posted back on a resubmit
        Response.Redirect("Users.aspx");
    }

    /// <summary>
    /// ButtonCancelUserEdit_Click
    /// </summary>
    /// <param name="sender"></param>
    /// <param name="e"></param>
    protected void ButtonCancelUserEdit_Click(object sender, EventArgs e)
    {
        ReturnToUserList();
    }

    /// <summary>
    /// Tab clicks arrive as postbacks, and each case loads its data before showing the view. The
    /// values here include "Phone Numbers", while ActiveView in the query string uses "PhoneNums".
    /// </summary>
    protected void MenuTabNav_MenuItemClick(object sender, System.Web.UI.WebControls.MenuEventArgs e)
    {
        // handle click for menu item nav
        switch (e.Item.Value)
        {
            case "General":
                ShowGeneralView();
                break;
            case "Addresses":
                ShowAddressesView();
                break;
            case "Phone Numbers":
                ShowPhoneNumsView();
                break;
            case "Depts":
                ShowDeptsView();
                break;
            default:
                break;
        }
    }

    #endregion
}

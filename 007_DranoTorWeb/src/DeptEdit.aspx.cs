/*
 * Edits one department, chosen by the DeptID request parameter, on two tab views: general fields
 * and membership. Page_Load builds a DeptManager for the current user identity and wires the
 * Membership control's add and remove events. On first load it fills the form from a stored or a
 * new department. Saving builds a Dept from the trimmed text boxes and reloads the page on its ID,
 * and the unique-name validator blocks a name held by another department. Membership changes go
 * straight to the manager, and both member lists are then rebuilt from it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using DranoTor.Data;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic.QueryHelpers;
using DranoTor.Common.Utility;

public partial class depts_DeptEdit : System.Web.UI.Page
{
    /// <summary>
    /// Created anew on every request in Page_Load, so each handler uses a manager tied to the
    /// current session's identity.
    /// </summary>
    DeptManager _DeptManager;
    /// <summary>
    /// Set from the DeptID parameter on every request; any value above -1 loads an existing
    /// department, and anything else starts a new one.
    /// </summary>
    int _DeptID =-1;
    
    protected void Page_Load(object sender, EventArgs e)
    {
        _DeptManager = new DeptManager(SessionUtil.GetUserIdentity());
        // These events are subscribed on every request, postbacks included, because subscriptions
        // don't carry over between requests and the control raises them after Page_Load.
        Membership1.MemberAdded += new EventHandler(Membership1_MemberAdded);
        Membership1.MemberRemoved += new EventHandler(Membership1_MemberRemoved);
        _DeptID = int.Parse(Page.Request.Params["DeptID"]);
        
        if (!IsPostBack)
        {
            Dept dept = null;
            if (_DeptID > -1)
            {
                dept = _DeptManager.GetDept(_DeptID);
            }
            else
            {
                dept = _DeptManager.NewDept();
                //New depts don't offer the membership view
                MenuTabNav.Items[1].Enabled = false;
            }
            InitPageHeader(dept);
            DisplayDept(dept);
            SetFocus(TextBoxDeptName);
        }
    }

    private void InitPageHeader(Dept dept)
    {
        int deptID = dept.DeptID;
        if (deptID == -1)
        {
            LabelEditingDeptName.Text = "New department";
        }
        else
        {
            // Long names are cut for the header: a 40-character name shows its first 35 characters
            // plus "...", while a name of 35 or fewer shows whole.
            LabelEditingDeptName.Text = dept.Name.Length > 35 ? $"{dept.Name.Substring(0, 35)}..." : dept.Name;
        }
    }

    //the bubbled-up event from membership
    private void Membership1_MemberRemoved(object sender, EventArgs e)
    {
        // Each selected member is removed by user name, the ListItem value set in GetUserListItem,
        // and the lists are then rebuilt so they match stored membership.
        foreach (ListItem li in Membership1.LBMembers.Items)
        {
            if (li.Selected == true)
            {
                RemoveDeptMember(_DeptID, li.Value);
            }
        }
        InitMembershipLists();
    }

    //the bubbled-up event from membership
    private void Membership1_MemberAdded(object sender, EventArgs e)
    {
        // Mirrors the removal handler: every selected non-member is added, then both lists are
        // reloaded.
        foreach (ListItem li in Membership1.LBNonMembers.Items)
        {
            if (li.Selected == true)
            {
                AddDeptMember(_DeptID, li.Value);
            }
        }
        InitMembershipLists();
    }
    private void AddDeptMember(int DeptID, string UserName)
    {
        _DeptManager.InsertDeptMember(DeptID, UserName);
    }
    private void RemoveDeptMember(int DeptID, string UserName)
    {
        _DeptManager.DeleteDeptMember(DeptID, UserName);
    }
    private void DisplayDept(Dept dept)
    {
        TextBoxDeptName.Text = dept.Name;
        TextBoxDescription.Text = dept.Description;
        TextBoxCreated.Text = FormatUtil.GetDateTimeDisplay(dept.Created);
        TextBoxNotes.Text = dept.Notes;
    }
    private static ListItem GetUserListItem(User user)
    {
        // The display text reads "LastName, FirstName (UserName)", while the value holds only the
        // user name, which the add and remove calls pass to the manager.
        return new ListItem() { Text = $"{user.LastName}, {user.FirstName} ({user.UserName})", Value = user.UserName };
    }
    private void InitMembershipLists()
    {
        // Both lists are sorted by LastName ascending and cleared before refilling, so the calls
        // after each change never stack duplicate entries.
        List<User> members = _DeptManager.GetDeptMembers(_DeptID);
        members.Sort(new GenericSort<User>("LastName", "ASC"));
        Membership1.LBMembers.Items.Clear();
        foreach (User user in members)
        {
            Membership1.LBMembers.Items.Add( GetUserListItem(user));
        }
        List<User> nonMembers = _DeptManager.GetDeptNonMembers(_DeptID);
        nonMembers.Sort(new GenericSort<User>("LastName", "ASC"));
        Membership1.LBNonMembers.Items.Clear();
        foreach (User user in nonMembers)
        {
           Membership1.LBNonMembers.Items.Add( GetUserListItem(user));
        }
    }
    private void ShowMembersView()
    {
        InitMembershipLists();
        MultiViewDept.SetActiveView(ViewMembers);
    }
    protected void ButtonSave_Click(object sender, EventArgs e)
    {
        if (Page.IsValid)
        {
            // A fresh Dept is filled from the form rather than from a loaded one; its DeptID
            // carries the ID from the request, which is -1 for a new department.
            Dept dept = _DeptManager.NewDept();
            dept.DeptID = _DeptID;
            dept.CreatedBy = SessionUtil.GetUserIdentity().User.UserID;
            dept.Description = TextBoxDescription.Text.Trim();
            dept.Name = TextBoxDeptName.Text.Trim();
            dept.Notes = TextBoxNotes.Text.Trim();
            _DeptManager.SaveDept(dept);
            // The redirect reads dept.DeptID after SaveDept, so the reloaded page opens on
            // whatever ID the saved object then holds.
            Response.Redirect($"DeptEdit.aspx?DeptID={dept.DeptID}");
        }
    }

    /// <summary>
    /// Blank names are skipped here. A match on another department fails validation, but a match on
    /// _DeptID itself passes: editing department 5 named Sales finds DeptID 5 and stays valid,
    /// while a new page (-1) fails on any existing Sales.
    /// </summary>
    protected void CustomValidatorUniqueName_ServerValidate(object source, ServerValidateEventArgs args)
    {
        if (TextBoxDeptName.Text.Trim().Length > 0)
        {
            Dept d = _DeptManager.GetDeptByName(TextBoxDeptName.Text.Trim());
            if (d != null)
            {
                //check to see if the name matches the current record.
                if (d.DeptID!= _DeptID)
                {
                    args.IsValid = false;
                }

            }
        }

    }
    private void ReturnToDeptList()
    {
        Response.Redirect("Depts.aspx");
    }
    protected void ButtonCancelDeptEdit_Click(object sender, EventArgs e)
    {
        ReturnToDeptList();
    }

    protected void MenuTabNav_MenuItemClick(object sender, MenuEventArgs e)
    {
        // Menu item values double as view indices. "1" reloads the membership lists first, then
        // ActiveViewIndex is set from the value, so each item value must parse as a valid view
        // index.
        switch (e.Item.Value)
        {
            case "0":
                break;
            case "1":
                ShowMembersView();
                break;
            default:
                break;
        }
        this.MultiViewDept.ActiveViewIndex = int.Parse(e.Item.Value);
    }
}

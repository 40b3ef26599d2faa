/*
 * Page for managing role membership. A grid lists all roles. Selecting a role fills the Membership
 * control's two list boxes with that role's members and non-members, each sorted by last name. The
 * control's MemberAdded and MemberRemoved events add or remove each selected user for the selected
 * role, then rebuild both lists from stored data. Every handler gets the role name from the grid's
 * selected row, so they depend on a row being selected.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using DranoTor.BusinessLogic.Managers;
using DranoTor.BusinessLogic;
using DranoTor.Common.Utility;

public partial class roles_Roles : System.Web.UI.Page
{
    private RoleManager _RoleManager;

    protected void Page_Load(object sender, EventArgs e)
    {
        _RoleManager = new RoleManager(SessionUtil.GetUserIdentity());

        // The handlers are attached on every request, postbacks included, because event wiring is
        // not kept between requests and the control raises these events during postback.
        Membership1.MemberAdded += new EventHandler(MemberAdded_Event);
        Membership1.MemberRemoved += new EventHandler(MemberRemoved_Event);

        if (!IsPostBack)
            DisplayRoleList();
        else
            Membership1.Visible = true;
    }

    private void DisplayRoleList()
    {
        List<DranoTor.Data.Role> myRoles = _RoleManager.GetAllRoles();
        GridViewRoles.DataSource = myRoles;
        GridViewRoles.DataBind();
    }

    /// <summary>
    /// Returns selected role
    /// </summary>
    private string GetSelectedRoleName()
    {
        // Reads the "Name" data key of the selected row, so the grid must declare Name among its
        // data keys.
        return GridViewRoles.SelectedDataKey.Values["Name"].ToString();
    }
    
    protected void GridViewRoles_SelectedIndexChanged(object sender, EventArgs e)
    {
        InitMembershipLists(GetSelectedRoleName());
    }

    private ListItem GetUserListItem(DranoTor.Data.User user)
    {
        ListItem li = new ListItem();
        // For example "Smith, Ann (asmith)". The value holds only the user name, which is passed
        // to the add and remove calls.
        li.Text = string.Format("{0}, {1} ({2})", user.LastName, user.FirstName, user.UserName);
        li.Value = user.UserName;

        return li;
    }

    private void InitMembershipLists(string RoleName)
    {
        List<DranoTor.Data.User> myMembers = _RoleManager.GetRoleMembers(RoleName);
        myMembers.Sort(new GenericSort<DranoTor.Data.User>("LastName", 
            "ASC"));
        // Clearing before refilling stops repeated calls from duplicating entries.
        Membership1.LBMembers.Items.Clear();
        foreach (DranoTor.Data.User user in myMembers)
        {
            Membership1.LBMembers.Items.Add(GetUserListItem(user));
        }
        
        {
            List<DranoTor.Data.User> myNonMembers = _RoleManager.GetRoleNonMembers(RoleName);
            myNonMembers.Sort(new GenericSort<DranoTor.Data.User>("LastName",
                "ASC"));
            Membership1.LBNonMembers.Items.Clear();
            foreach (DranoTor.Data.User user in myNonMembers)
            {
                Membership1.LBNonMembers.Items.Add(GetUserListItem(user));
            }
        }
    }

    protected void MemberAdded_Event(object sender, EventArgs e)
    {
        // Each selected non-member is added with its own call. The rebuild afterwards moves them
        // to the members list from stored data.
        foreach (ListItem item in Membership1.LBNonMembers.Items)
        {
            if (item.Selected)
                AddRoleMember(GetSelectedRoleName(), item.Value);
        }

        InitMembershipLists(GetSelectedRoleName());
    }

    protected void MemberRemoved_Event(object sender, EventArgs e)
    {
        // Each selected member is removed with its own call before both lists are rebuilt.
        foreach (ListItem item in Membership1.LBMembers.Items)
        {
            if (item.Selected)
                DeleteRoleMember(GetSelectedRoleName(), item.Value);
        }

        InitMembershipLists(GetSelectedRoleName());
    }

    private void AddRoleMember(string RoleName, string UserName)
    {
        _RoleManager.AddRoleMember(RoleName, UserName);
    }

    private void DeleteRoleMember(string RoleName, string UserName)
    {
        _RoleManager.DeleteRoleMember(RoleName, UserName);
    }
}

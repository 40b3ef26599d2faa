/*
 * A reusable control with a non-member list box, a member list box, and add and remove buttons
 * between them. It moves no items itself. Each button click raises MemberAdded or MemberRemoved,
 * and the hosting page does the work through LBNonMembers and LBMembers. The three text properties
 * let the host set the group and box headings.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using DranoTor.Data; 

public class controls_Membership : System.Web.UI.UserControl
{
    protected Panel PanelRoleMembers;
    protected Label LabelNonMembersHeader;
    protected ListBox ListBoxNonMembers;
    protected Button ButtonAddMember;
    protected Button ButtonRemoveMember;
    protected Label LabelMembersHeader;
    protected ListBox ListBoxMembers;

    public event EventHandler MemberAdded; 
    public event EventHandler MemberRemoved; 

    protected void Page_Load(object sender, EventArgs e)
    {
    }
    public string GroupBoxText
    {
        get
        {
            return this.PanelRoleMembers.GroupingText; 
        }
        set
        {
            this.PanelRoleMembers.GroupingText = value;
        }
    }
    public string NonMemberBoxHeaderText
    {
        get
        {
            return this.LabelNonMembersHeader.Text;
        }
        set
        {
            this.LabelNonMembersHeader.Text = value;
        }
    }
    public string MemberBoxHeaderText
    {
        get
        {
            return this.LabelMembersHeader.Text;
        }
        set
        {
            this.LabelMembersHeader.Text = value;
        }
    }
    /// <summary>
    /// Returns the list box itself, so the host can read selections and change its items directly.
    /// </summary>
    public ListBox LBNonMembers
    {
        get
        {
            return this.ListBoxNonMembers; 
        }
    }
    public ListBox LBMembers
    {
        get
        {
            return this.ListBoxMembers ;
        }
    }
    protected void ButtonAddMember_Click(object sender, EventArgs e)
    {
        // With no subscriber, the click does nothing. The button, not this control, is passed on
        // as the sender.
        if (MemberAdded != null)
        {            
            MemberAdded(sender, e); 
        }
    }
    protected void ButtonRemoveMember_Click(object sender, EventArgs e)
    {
        if (MemberRemoved != null)
        {
            MemberRemoved(sender, e);
        }
    }
}

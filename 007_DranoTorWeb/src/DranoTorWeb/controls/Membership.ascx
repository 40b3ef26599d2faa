<%@ Control Language="C#" AutoEventWireup="true" Inherits="controls_Membership" %>
<asp:Panel ID="PanelRoleMembers" runat="server" GroupingText="Members">
    <table>
        <tr>
            <td><asp:Label ID="LabelNonMembersHeader" runat="server" Text="Non-members" /><br />
                <asp:ListBox ID="ListBoxNonMembers" runat="server" SelectionMode="Multiple" Rows="12" Width="250px" /></td>
            <td><asp:Button ID="ButtonAddMember" runat="server" Text="Add &gt;&gt;" CausesValidation="False" OnClick="ButtonAddMember_Click" /><br /><br />
                <asp:Button ID="ButtonRemoveMember" runat="server" Text="&lt;&lt; Remove" CausesValidation="False" OnClick="ButtonRemoveMember_Click" /></td>
            <td><asp:Label ID="LabelMembersHeader" runat="server" Text="Members" /><br />
                <asp:ListBox ID="ListBoxMembers" runat="server" SelectionMode="Multiple" Rows="12" Width="250px" /></td>
        </tr>
    </table>
</asp:Panel>

<%@ Control Language="C#" AutoEventWireup="true" Inherits="controls_Membership" %>
<asp:Panel ID="PanelRoleMembers" runat="server" GroupingText="Membership">
    <table>
        <tr>
            <td><asp:Label ID="LabelNonMembersHeader" runat="server" Text="Non-members" /></td>
            <td></td>
            <td><asp:Label ID="LabelMembersHeader" runat="server" Text="Members" /></td>
        </tr>
        <tr>
            <td><asp:ListBox ID="ListBoxNonMembers" runat="server" SelectionMode="Multiple" Rows="15" Width="260px" /></td>
            <td>
                <asp:Button ID="ButtonAddMember" runat="server" Text="Add &gt;&gt;" CausesValidation="false" OnClick="ButtonAddMember_Click" /><br />
                <asp:Button ID="ButtonRemoveMember" runat="server" Text="&lt;&lt; Remove" CausesValidation="false" OnClick="ButtonRemoveMember_Click" />
            </td>
            <td><asp:ListBox ID="ListBoxMembers" runat="server" SelectionMode="Multiple" Rows="15" Width="260px" /></td>
        </tr>
    </table>
</asp:Panel>

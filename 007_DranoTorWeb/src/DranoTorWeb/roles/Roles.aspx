<%@ Page Title="Roles" Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="roles_Roles" %>
<%@ Register TagPrefix="uc" TagName="Membership" Src="~/controls/Membership.ascx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" AlternateText="" /> <asp:Label ID="LabelHeader" runat="server" Text="Roles" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="Select a role to see and change its members." />
    </asp:Panel>
    <asp:GridView ID="GridViewRoles" runat="server" AutoGenerateColumns="false" DataKeyNames="Name"
        OnSelectedIndexChanged="GridViewRoles_SelectedIndexChanged">
        <Columns>
            <asp:CommandField ShowSelectButton="true" />
            <asp:BoundField HeaderText="Role" DataField="Name" />
            <asp:BoundField HeaderText="Description" DataField="Description" />
        </Columns>
        <SelectedRowStyle Font-Bold="true" />
    </asp:GridView>
    <uc:Membership ID="Membership1" runat="server" Visible="false" />
    <p><asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" /></p>
</asp:Content>

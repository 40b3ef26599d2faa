<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="DranoTorWeb.security.Default" Title="DranoTor Administration - Security" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Panel ID="PanelWelcome" runat="server">
        <h2><asp:Label ID="LabelWelcome" runat="server" Text="Security" /></h2>
    </asp:Panel>
    <p><asp:HyperLink ID="HyperLinkImgManageUsers" runat="server" NavigateUrl="~/users/Users.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageUsers" runat="server" NavigateUrl="~/users/Users.aspx">Users</asp:HyperLink>
        <br /><asp:Label ID="Label1" runat="server" Text="Create and edit users." /></p>
    <p><asp:HyperLink ID="HyperLinkImgManageDepts" runat="server" NavigateUrl="~/depts/Depts.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageDepts" runat="server" NavigateUrl="~/depts/Depts.aspx">Departments</asp:HyperLink>
        <br /><asp:Label ID="Label2" runat="server" Text="Create and edit departments and their members." /></p>
    <p><asp:HyperLink ID="HyperLinkImgManageLocations" runat="server" NavigateUrl="~/security/Locations.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageLocations" runat="server" NavigateUrl="~/security/Locations.aspx">Locations</asp:HyperLink>
        <br /><asp:Label ID="Label4" runat="server" Text="Create and edit locations." /></p>
    <p><asp:HyperLink ID="HyperLinkImgManageRoles" runat="server" NavigateUrl="~/roles/Roles.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageRoles" runat="server" NavigateUrl="~/roles/Roles.aspx">Roles</asp:HyperLink>
        <br /><asp:Label ID="Label3" runat="server" Text="Give users their roles." /></p>
</asp:Content>

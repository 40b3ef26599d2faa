<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="Home" Title="DranoTor Administration - Home" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Panel ID="PanelWelcome" runat="server">
        <h2><asp:Label ID="LabelWelcome" runat="server" Text="Welcome to DranoTor Administration" /></h2>
    </asp:Panel>
    <asp:Panel ID="PanelTrialWarning" runat="server" Visible="false">
        <asp:Image ID="ImageTrialWarning" runat="server" ImageUrl="~/images/blank.gif" AlternateText="" />
        <asp:Label ID="LabelTrialWarning" runat="server" Text="This copy of DranoTor is running as a trial." />
        <asp:Label ID="LabelDaysLeft" runat="server" Text="{0} days are left." />
        <asp:HyperLink ID="HyperLinkProductRegPage" runat="server" NavigateUrl="~/system/Registration.aspx">Register the product</asp:HyperLink>
    </asp:Panel>
    <asp:Panel ID="PanelSystemNotifications" runat="server" Visible="false">
        <asp:Label ID="LabelWarning" runat="server" Text="Warning:" Font-Bold="true" />
        <asp:Label ID="LabelWarningCont" runat="server" Text="system notifications exist." />
        <asp:HyperLink ID="HyperLinkSomeErrors" runat="server" NavigateUrl="~/systemnotifications.aspx">View them</asp:HyperLink>
        <asp:Label ID="Label7" runat="server" Text="and delete them once read." />
    </asp:Panel>
    <asp:Panel ID="PanelAreas" runat="server">
        <p><asp:HyperLink ID="HyperLinkImgManageUsers" runat="server" NavigateUrl="~/users/Users.aspx" ImageUrl="~/images/blank.gif" />
            <asp:HyperLink ID="HyperLinkManageUsers" runat="server" NavigateUrl="~/users/Users.aspx">Users</asp:HyperLink>
            <br /><asp:Label ID="Label1" runat="server" Text="Create and edit users, their addresses, phone numbers and photos." /></p>
        <p><asp:HyperLink ID="HyperLinkImgManageDepts" runat="server" NavigateUrl="~/depts/Depts.aspx" ImageUrl="~/images/blank.gif" />
            <asp:HyperLink ID="HyperLinkManageDepts" runat="server" NavigateUrl="~/depts/Depts.aspx">Departments</asp:HyperLink>
            <br /><asp:Label ID="Label2" runat="server" Text="Create and edit departments and their members." /></p>
        <p><asp:HyperLink ID="HyperLinkImgManageRoles" runat="server" NavigateUrl="~/roles/Roles.aspx" ImageUrl="~/images/blank.gif" />
            <asp:HyperLink ID="HyperLinkManageRoles" runat="server" NavigateUrl="~/roles/Roles.aspx">Roles</asp:HyperLink>
            <br /><asp:Label ID="Label3" runat="server" Text="Give users their roles." /></p>
        <p><asp:HyperLink ID="HyperLinkImageStatuses" runat="server" NavigateUrl="~/status/Default.aspx" ImageUrl="~/images/blank.gif" />
            <asp:HyperLink ID="HyperLinkStatuses" runat="server" NavigateUrl="~/status/Default.aspx">Statuses</asp:HyperLink>
            <br /><asp:Label ID="Label6" runat="server" Text="Statuses, their colours and canned comments." /></p>
        <p><asp:HyperLink ID="HyperlinkImgHelp" runat="server" NavigateUrl="~/help/Default.aspx" ImageUrl="~/images/blank.gif" />
            <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx">Help</asp:HyperLink>
            <br /><asp:Label ID="Label5" runat="server" Text="About DranoTor, release notes, reporting a problem." /></p>
    </asp:Panel>
</asp:Content>

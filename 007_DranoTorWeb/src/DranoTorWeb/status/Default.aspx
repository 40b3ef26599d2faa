<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="DranoTorWeb.status.Default" Title="DranoTor Administration - Statuses" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Panel ID="PanelWelcome" runat="server">
        <h2><asp:Label ID="LabelWelcome" runat="server" Text="Statuses" /></h2>
    </asp:Panel>
    <p><asp:HyperLink ID="HyperLinkImageStatuses" runat="server" NavigateUrl="~/status/Statuses.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkStatuses" runat="server" NavigateUrl="~/status/Statuses.aspx">Statuses</asp:HyperLink>
        <br /><asp:Label ID="Label6" runat="server" Text="Create and edit statuses and their icons." /></p>
    <p><asp:HyperLink ID="HyperLinkImgManageDepts" runat="server" NavigateUrl="~/status/StatusColors.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageDepts" runat="server" NavigateUrl="~/status/StatusColors.aspx">Status Colors</asp:HyperLink>
        <br /><asp:Label ID="Label2" runat="server" Text="Colours of each status type." /></p>
    <p><asp:HyperLink ID="HyperLinkImgManageRoles" runat="server" NavigateUrl="~/datatypes/StatusComments.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageRoles" runat="server" NavigateUrl="~/datatypes/StatusComments.aspx">Status Comments</asp:HyperLink>
        <br /><asp:Label ID="Label3" runat="server" Text="Canned comments users pick with a status." /></p>
</asp:Content>

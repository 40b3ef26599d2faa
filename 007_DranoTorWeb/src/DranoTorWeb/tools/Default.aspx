<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="DranoTorWeb.tools.Default" Title="DranoTor Administration - Tools" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Panel ID="PanelWelcome" runat="server">
        <h2><asp:Label ID="LabelWelcome" runat="server" Text="Tools" /></h2>
    </asp:Panel>
    <p><asp:HyperLink ID="HyperLinkImgManageUsers" runat="server" NavigateUrl="~/tools/NoteBroadcast.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageUsers" runat="server" NavigateUrl="~/tools/NoteBroadcast.aspx">Note Broadcast</asp:HyperLink>
        <br /><asp:Label ID="Label1" runat="server" Text="Send a note to chosen users." /></p>
    <p><asp:HyperLink ID="HyperLinkImgManageDepts" runat="server" NavigateUrl="~/data/AddressTypes.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageDepts" runat="server" NavigateUrl="~/data/AddressTypes.aspx">Address Types</asp:HyperLink>
        <br /><asp:Label ID="Label2" runat="server" Text="Kinds of addresses." /></p>
    <p><asp:HyperLink ID="HyperLinkImgManageRoles" runat="server" NavigateUrl="~/data/PhoneTypes.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageRoles" runat="server" NavigateUrl="~/data/PhoneTypes.aspx">Phone Types</asp:HyperLink>
        <br /><asp:Label ID="Label3" runat="server" Text="Kinds of phone numbers." /></p>
    <p><asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="~/users/UserImportAD.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLink2" runat="server" NavigateUrl="~/users/UserImportAD.aspx">Import Users</asp:HyperLink>
        <br /><asp:Label ID="Label4" runat="server" Text="Import users from the directory." /></p>
</asp:Content>

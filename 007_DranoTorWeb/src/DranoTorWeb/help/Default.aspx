<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="DranoTorWeb.help.Default" Title="DranoTor Administration - Help" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Panel ID="PanelWelcome" runat="server">
        <h2><asp:Label ID="LabelWelcome" runat="server" Text="Help" /></h2>
    </asp:Panel>
    <p><asp:HyperLink ID="HyperlinkImgHelp" runat="server" NavigateUrl="~/help/About.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/About.aspx">About DranoTor</asp:HyperLink>
        <br /><asp:Label ID="Label5" runat="server" Text="Versions of the site and the service; check for a newer version." /></p>
    <p><asp:HyperLink ID="HyperLinkImgManageDepts" runat="server" NavigateUrl="~/help/ReleaseNotes.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageDepts" runat="server" NavigateUrl="~/help/ReleaseNotes.aspx">Release Notes</asp:HyperLink>
        <br /><asp:Label ID="Label2" runat="server" Text="What changed in this version." /></p>
    <p><asp:HyperLink ID="HyperLinkImgManageRoles" runat="server" NavigateUrl="~/help/ReportError.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageRoles" runat="server" NavigateUrl="~/help/ReportError.aspx">Report a Problem</asp:HyperLink>
        <br /><asp:Label ID="Label3" runat="server" Text="Send a problem report or feedback." /></p>
</asp:Content>

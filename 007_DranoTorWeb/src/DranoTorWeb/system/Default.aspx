<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="DranoTorWeb.system.Default" Title="DranoTor Administration - Settings" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <asp:Panel ID="PanelWelcome" runat="server">
        <h2><asp:Label ID="LabelWelcome" runat="server" Text="Settings" /></h2>
    </asp:Panel>
    <p><asp:HyperLink ID="HyperLinkImageSettings" runat="server" NavigateUrl="~/config/General.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageSettings" runat="server" NavigateUrl="~/config/General.aspx">General</asp:HyperLink>
        <br /><asp:Label ID="Label4" runat="server" Text="Update check, client login list, image size, database connection." /></p>
    <p><asp:HyperLink ID="HyperLink9" runat="server" NavigateUrl="~/config/Email.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLink10" runat="server" NavigateUrl="~/config/Email.aspx">E-mail</asp:HyperLink>
        <br /><asp:Label ID="Label8" runat="server" Text="SMTP server and e-mail clean-up." /></p>
    <p><asp:HyperLink ID="HyperLinkImgManageDepts" runat="server" NavigateUrl="~/system/Company.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageDepts" runat="server" NavigateUrl="~/system/Company.aspx">Company</asp:HyperLink>
        <br /><asp:Label ID="Label2" runat="server" Text="Company name, contact and policy." /></p>
    <p><asp:HyperLink ID="HyperLinkImgManageRoles" runat="server" NavigateUrl="~/config/Logging.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkManageRoles" runat="server" NavigateUrl="~/config/Logging.aspx">Logging</asp:HyperLink>
        <br /><asp:Label ID="Label3" runat="server" Text="Log level and how long logs are kept." /></p>
    <p><asp:HyperLink ID="HyperLink1" runat="server" NavigateUrl="~/system/DBMaintain.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLink2" runat="server" NavigateUrl="~/system/DBMaintain.aspx">Database Maintenance</asp:HyperLink>
        <br /><asp:Label ID="Label1" runat="server" Text="How long history and notes are kept." /></p>
    <p><asp:HyperLink ID="HyperLink3" runat="server" NavigateUrl="~/system/AlertConfig.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLink4" runat="server" NavigateUrl="~/system/AlertConfig.aspx">Alerts</asp:HyperLink>
        <br /><asp:Label ID="Label5" runat="server" Text="Daily alert summary e-mail." /></p>
    <p><asp:HyperLink ID="HyperLink5" runat="server" NavigateUrl="~/system/Registration.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLink6" runat="server" NavigateUrl="~/system/Registration.aspx">Registration</asp:HyperLink>
        <br /><asp:Label ID="Label6" runat="server" Text="Licence status and key." /></p>
    <p><asp:HyperLink ID="HyperLink7" runat="server" NavigateUrl="~/systemnotifications.aspx" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLink8" runat="server" NavigateUrl="~/systemnotifications.aspx">System Notifications</asp:HyperLink>
        <br /><asp:Label ID="Label7" runat="server" Text="Alerts raised by the service and the site." /></p>
</asp:Content>

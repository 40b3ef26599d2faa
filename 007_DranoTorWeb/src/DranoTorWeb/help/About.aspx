<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="help_About" Title="About DranoTor" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" ImageUrl="~/images/blank.gif" /> <asp:Label ID="LabelHeader" runat="server" Text="About DranoTor" /></h2>
    <asp:Panel ID="PanelVersion" runat="server" GroupingText="Version">
        <asp:Label ID="Label1" runat="server" Text="Web application version:" /> <asp:Label ID="LabelWebAppVersion" runat="server" /><br />
        <asp:Label ID="Label2" runat="server" Text="Web service version:" /> <asp:Label ID="LabelWebServiceVersion" runat="server" /><br />
        <asp:Image ID="ImageNotesDoc" runat="server" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkReleaseNotes" runat="server" NavigateUrl="~/help/ReleaseNotes.aspx" Text="Release notes" />
    </asp:Panel>
    <asp:Panel ID="PanelVersionCheck" runat="server" GroupingText="Updates">
        <asp:Label ID="Label9" runat="server" Text="Is a newer version available?" />
        <asp:LinkButton ID="LinkButtonCheckVersion" runat="server" Text="Check now" OnClick="LinkButtonCheckVersion_Click" />
        <asp:Panel ID="PanelCheckVersionResults" runat="server" Visible="False">
            <asp:Label ID="Label11" runat="server" Text="Newer version available:" /> <asp:Label ID="LabelNewerVersionAvailable" runat="server" /><br />
            <asp:Label ID="Label8" runat="server" Text="Latest version:" /> <asp:Label ID="LabelAvailableVersion" runat="server" /><br />
            <asp:Label ID="Label10" runat="server" Text="Download:" /> <asp:HyperLink ID="HyperLinkAvailableVersionDownload" runat="server" /><br />
            <asp:Label ID="Label12" runat="server" Text="Release notes:" /> <asp:HyperLink ID="HyperLinkAvailableVersionReleaseNotes" runat="server" />
        </asp:Panel>
    </asp:Panel>
    <asp:Panel ID="PanelSupport" runat="server" GroupingText="Support">
        <asp:Label ID="Label4" runat="server" Text="Report a problem or send feedback:" />
        <asp:HyperLink ID="HyperLink2" runat="server" NavigateUrl="~/help/ReportError.aspx" Text="Report a problem" /><br />
        <asp:Label ID="Label5" runat="server" Text="Help:" />
        <asp:Label ID="Label6" runat="server" Text="see the" />
        <asp:HyperLink ID="HyperLink3" runat="server" NavigateUrl="~/help/Default.aspx" Text="help index" />
        <asp:Label ID="Label7" runat="server" Text="." />
    </asp:Panel>
    <asp:Panel ID="PanelCopyright" runat="server">
        <asp:Label ID="Label3" runat="server" Text="DranoTor employee in/out board." />
    </asp:Panel>
</asp:Content>

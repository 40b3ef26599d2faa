<%@ Page Language="C#" AutoEventWireup="true" Inherits="UserLogin" %>
<!DOCTYPE html>
<html>
<head runat="server">
    <title>DranoTor Administration - Log In</title>
</head>
<body>
    <form id="form1" runat="server" defaultbutton="ButtonLogIn">
        <asp:Image ID="ImageLogo" runat="server" ImageUrl="~/images/blank.gif" AlternateText="" />
        <asp:Panel ID="PanelLoginMain" runat="server">
            <h2><asp:Image ID="ImageKey" runat="server" ImageUrl="~/images/blank.gif" AlternateText="" />
                <asp:Label ID="LabelHeader" runat="server" Text="DranoTor Administration" /></h2>
            <asp:Panel ID="Panel1" runat="server">
                <asp:Label ID="LabelUserName" runat="server" Text="User name:" AssociatedControlID="TextBoxUserName" />
                <asp:TextBox ID="TextBoxUserName" runat="server" />
                <asp:CustomValidator ID="CustomValidatorCredentials" runat="server" Text="*"
                    ErrorMessage="Enter your user name." OnServerValidate="CustomValidatorCredentials_ServerValidate" />
                <br />
                <asp:Label ID="LabelPassword" runat="server" Text="Password:" AssociatedControlID="TextBoxPassword" />
                <asp:TextBox ID="TextBoxPassword" runat="server" TextMode="Password" />
            </asp:Panel>
            <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
            <asp:Panel ID="PanelAuthFailed" runat="server" Visible="false">
                <asp:Image ID="ImageUnlocked" runat="server" ImageUrl="~/images/blank.gif" AlternateText="" />
                <asp:Label ID="LabelLoginFailed" runat="server" ForeColor="Red" />
            </asp:Panel>
            <asp:Button ID="ButtonLogIn" runat="server" Text="Log In" OnClick="ButtonLogIn_Click" />
        </asp:Panel>
        <asp:Panel ID="PanelLoginFooter" runat="server">
            <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx">Help</asp:HyperLink>
            <asp:Label ID="LabelProduct" runat="server" Text="DranoTor" />
            <asp:Label ID="LabelVersion" runat="server" />
            <asp:Label ID="LabelCopy" runat="server" Text="Copyright" />
            <asp:Label ID="LabelCopy2" runat="server" Text="All rights reserved." />
        </asp:Panel>
    </form>
</body>
</html>

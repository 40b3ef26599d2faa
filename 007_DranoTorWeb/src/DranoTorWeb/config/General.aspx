<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="config_General" Title="General Settings" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" ImageUrl="~/images/blank.gif" /> <asp:Label ID="LabelHeader" runat="server" Text="General Settings" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="Site-wide options and the database connection." />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <table>
            <tr><td><asp:Label ID="LabelAutoUpdateCheck" runat="server" Text="Check for updates:" /></td>
                <td><asp:DropDownList ID="DropDownListCheckForUpdates" runat="server">
                        <asp:ListItem Value="1" Text="Yes" /><asp:ListItem Value="0" Text="No" /></asp:DropDownList></td>
                <td><asp:Label ID="Label1" runat="server" Text="The service checks daily for a newer version." /></td></tr>
            <tr><td><asp:Label ID="LabelDbConnString" runat="server" Text="Database connection string:" /></td>
                <td><asp:TextBox ID="TextBoxDBConnString" runat="server" Columns="60" />
                    <asp:Button ID="ButtonTestDBConn" runat="server" Text="Test" CausesValidation="False" OnClick="ButtonTestDBConn_Click" /></td>
                <td><asp:Label ID="LabelSMTPServerHelp" runat="server" Text="Changing it logs you out." /></td></tr>
        </table>
        <asp:Panel ID="PanelDBConnTest" runat="server">
            <asp:Image ID="Image1" runat="server" ImageUrl="~/images/blank.gif" />
            <asp:Label ID="LabelDBConnTest" runat="server" />
        </asp:Panel>
        <table>
            <tr><td><asp:Label ID="LabelMaxUserImg" runat="server" Text="Maximum user image size:" /></td>
                <td><asp:TextBox ID="TextBoxMaxUserImgSize" runat="server" Columns="6" />
                    <asp:CustomValidator ID="CustomValidator1" runat="server" ErrorMessage="The maximum image size must be a whole number." Text="*" OnServerValidate="CustomValidator1_ServerValidate" />
                    <asp:Label ID="LabelInKb" runat="server" Text="KB" /></td>
                <td><asp:Label ID="Label2" runat="server" Text="Largest photo a user may upload." /></td></tr>
            <tr><td><asp:Label ID="Label3" runat="server" Text="Client login user list:" /></td>
                <td><asp:DropDownList ID="DropDownListAllowLoginUserSelection" runat="server">
                        <asp:ListItem Value="1" Text="Yes" /><asp:ListItem Value="0" Text="No" /></asp:DropDownList></td>
                <td><asp:Label ID="Label5" runat="server" Text="The desktop client may list the users at login." /></td></tr>
        </table>
    </asp:Panel>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <p>
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="False" OnClick="ButtonCancel_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

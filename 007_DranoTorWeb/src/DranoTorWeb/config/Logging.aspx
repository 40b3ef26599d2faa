<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="config_Logging" Title="Logging Settings" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" ImageUrl="~/images/blank.gif" /> <asp:Label ID="LabelHeader" runat="server" Text="Logging Settings" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="What the programs write to their log files, and for how long the files are kept." />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <p><asp:Label ID="LabelMinLogLevel" runat="server" Text="Minimum log level:" />
            <asp:DropDownList ID="DropDownListMinLogLevel" runat="server">
                <asp:ListItem>Debug</asp:ListItem><asp:ListItem>Info</asp:ListItem><asp:ListItem>Warn</asp:ListItem>
                <asp:ListItem>Error</asp:ListItem><asp:ListItem>Fatal</asp:ListItem></asp:DropDownList>
            <asp:Label ID="Label1" runat="server" Text="Entries below this level are not written." /></p>
        <p><asp:Label ID="LabelRemoveOlderThan" runat="server" Text="Remove log files older than" />
            <asp:CustomValidator ID="CustomValidator1" runat="server" ErrorMessage="The number of days must be a whole number." Text="*" OnServerValidate="CustomValidator1_ServerValidate" />
            <asp:TextBox ID="TextBoxLogMaxDays" runat="server" Columns="5" />
            <asp:Label ID="Label2" runat="server" Text="days" />
            <asp:Label ID="Label3" runat="server" Text="" /></p>
    </asp:Panel>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <p>
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="False" OnClick="ButtonCancel_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

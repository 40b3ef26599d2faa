<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="config_Email" Title="E-mail Settings" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" ImageUrl="~/images/blank.gif" /> <asp:Label ID="LabelHeader" runat="server" Text="E-mail Settings" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="The SMTP server the service sends queued e-mail through." />
    </asp:Panel>
    <asp:Panel ID="PanelEmail" runat="server">
        <table>
            <tr><td><asp:Label ID="LabelSMTPServer" runat="server" Text="SMTP server:" /></td>
                <td><asp:TextBox ID="TextBoxSMTPServer" runat="server" Columns="40" /></td>
                <td><asp:Label ID="LabelSMTPServerHelp" runat="server" Text="Host name only: the maintenance service takes the port from its own config (SMTPPort)." /></td></tr>
            <tr><td><asp:Label ID="LabelSMTPUser" runat="server" Text="SMTP user:" /></td>
                <td><asp:TextBox ID="TextBoxSMTPUser" runat="server" Columns="40" /></td>
                <td><asp:Label ID="Label1" runat="server" Text="Leave empty if the server needs no login." /></td></tr>
            <tr><td><asp:Label ID="LabelSMTPPassword" runat="server" Text="SMTP password:" /></td>
                <td><asp:CheckBox ID="CheckBoxSetSMTPPassword" runat="server" Text="Set password:" />
                    <asp:TextBox ID="TextBoxSMTPPassword" runat="server" TextMode="Password" Columns="25" /></td>
                <td><asp:Label ID="Label2" runat="server" Text="Tick to change the stored password." /></td></tr>
            <tr><td><asp:Label ID="LabelFromAddress" runat="server" Text="From address:" /></td>
                <td><asp:CustomValidator ID="CustomValidatorFromAddressRequired" runat="server" ErrorMessage="A from address is required when an SMTP server is set." Text="*" OnServerValidate="CustomValidatorFromAddressRequired_ServerValidate" />
                    <asp:CustomValidator ID="CustomValidator1" runat="server" ErrorMessage="The from address is not a valid e-mail address." Text="*" OnServerValidate="CustomValidator1_ServerValidate" />
                    <asp:TextBox ID="TextBoxFromAddress" runat="server" Columns="40" /></td>
                <td><asp:Label ID="Label3" runat="server" Text="Sender address of the e-mails." /></td></tr>
            <tr><td><asp:Label ID="LabelFromName" runat="server" Text="From name:" /></td>
                <td><asp:TextBox ID="TextBoxFromName" runat="server" Columns="40" /></td>
                <td><asp:Label ID="Label4" runat="server" Text="Sender name of the e-mails." /></td></tr>
        </table>
        <p><asp:Label ID="Label5" runat="server" Text="Queue clean-up:" /><br />
            <asp:CheckBox ID="CheckBoxDeleteEmailsUponSend" runat="server" Text="Delete e-mails once sent" /><br />
            <asp:CheckBox ID="CheckBoxDeleteFailedPermanent" runat="server" Text="Delete e-mails that failed permanently" /></p>
    </asp:Panel>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <p>
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="False" OnClick="ButtonCancel_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

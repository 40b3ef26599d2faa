<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="ReportError" Title="Report a Problem" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" ImageUrl="~/images/blank.gif" /> <asp:Label ID="LabelHeader" runat="server" Text="Report a Problem" /></h2>
    <asp:Panel ID="PanelIntroduction" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="Send a problem report or feedback to DranoTor support. The message is queued and sent by the DranoTor service." />
    </asp:Panel>
    <asp:Panel ID="PanelEmailConfiguration" runat="server">
        <asp:Label ID="LabelErrorEmailConfig" runat="server" ForeColor="Red" Text="Outgoing e-mail is not configured, so reports cannot be sent." />
        <asp:HyperLink ID="HyperLinkEmailConfig" runat="server" NavigateUrl="~/config/Email.aspx" Text="Configure e-mail" />
    </asp:Panel>
    <asp:Panel ID="PanelMessageQueued" runat="server" Visible="False">
        <asp:Label ID="LabelMsgQueued" runat="server" Text="Thank you. Your message has been queued for sending." />
    </asp:Panel>
    <asp:Panel ID="PanelForm" runat="server">
        <table>
            <tr><td><asp:Label ID="LabelErrorType" runat="server" Text="Report type:" /></td>
                <td><asp:DropDownList ID="DropDownListReportType" runat="server">
                        <asp:ListItem>Problem</asp:ListItem><asp:ListItem>Suggestion</asp:ListItem><asp:ListItem>Feedback</asp:ListItem></asp:DropDownList></td></tr>
            <tr><td><asp:Label ID="LabelSenderEmail" runat="server" Text="Your e-mail address:" /></td>
                <td><asp:CustomValidator ID="CustomValidatorEmailAddress" runat="server" ErrorMessage="Enter a valid e-mail address." Text="*" OnServerValidate="CustomValidatorEmailAddress_ServerValidate" />
                    <asp:TextBox ID="TextBoxSenderEmail" runat="server" Columns="40" /></td></tr>
            <tr><td><asp:Label ID="LabelDranoTorVer" runat="server" Text="DranoTor version:" /></td>
                <td><asp:TextBox ID="TextBoxDranoTorVersion" runat="server" ReadOnly="True" Columns="40" /></td></tr>
            <tr><td><asp:Label ID="LabelServerOS" runat="server" Text="Server OS:" /></td>
                <td><asp:TextBox ID="TextBoxHostOS" runat="server" ReadOnly="True" Columns="40" /></td></tr>
            <tr><td><asp:Label ID="LabelBrowserInfo" runat="server" Text="Browser:" /></td>
                <td><asp:TextBox ID="TextBoxBrowserInfo" runat="server" ReadOnly="True" Columns="60" /></td></tr>
            <tr><td><asp:Label ID="LabelSubject" runat="server" Text="Subject:" /></td>
                <td><asp:RequiredFieldValidator ID="RequiredFieldValidatorSubject" runat="server" ControlToValidate="TextBoxSubject" ErrorMessage="A subject is required." Text="*" />
                    <asp:TextBox ID="TextBoxSubject" runat="server" Columns="60" /></td></tr>
            <tr><td><asp:Label ID="LabelMessage" runat="server" Text="Message:" /></td>
                <td><asp:RequiredFieldValidator ID="RequiredFieldValidatorMessage" runat="server" ControlToValidate="TextBoxMessage" ErrorMessage="A message is required." Text="*" />
                    <asp:TextBox ID="TextBoxMessage" runat="server" TextMode="MultiLine" Rows="8" Columns="60" /></td></tr>
        </table>
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    </asp:Panel>
    <p>
        <asp:Button ID="ButtonSend" runat="server" Text="Send" OnClick="ButtonSend_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

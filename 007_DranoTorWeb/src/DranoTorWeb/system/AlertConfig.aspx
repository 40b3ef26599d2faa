<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="DranoTorWeb.system.AlertConfig" Title="Alert Settings" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" ImageUrl="~/images/blank.gif" /> <asp:Label ID="LabelHeader" runat="server" Text="Alert Settings" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="A daily summary e-mail of system alerts, and how many alerts are kept." />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <p><asp:Label ID="LabelAutoUpdateCheck" runat="server" Text="Daily alert summary e-mails:" />
            <asp:RadioButton ID="RadioButtonAlertSummaryEmailsOff" runat="server" GroupName="AlertSummary" Text="Off" />
            <asp:RadioButton ID="RadioButtonAlertSummaryEmailsOn" runat="server" GroupName="AlertSummary" Text="On, send to:" />
            <asp:TextBox ID="TextBoxAlertSummaryEmailAddress" runat="server" Columns="40" />
            <asp:CustomValidator ID="CustomValidatorAlertEmailAddress" runat="server" ErrorMessage="Enter a valid e-mail address for the summary." Text="*" OnServerValidate="CustomValidatorAlertEmailAddress_ServerValidate" />
            <asp:Label ID="Label1" runat="server" Text="The summary goes to this address once a day." /></p>
        <asp:Panel ID="PanelEmailConfigMissing" runat="server">
            <asp:Label ID="Label5" runat="server" Text="Outgoing e-mail is not configured yet:" />
            <asp:HyperLink ID="HyperLinkConfigEmail" runat="server" NavigateUrl="~/config/Email.aspx" Text="configure e-mail" />
        </asp:Panel>
        <p><asp:Label ID="Label2" runat="server" Text="Maximum alert count:" />
            <asp:CustomValidator ID="CustomValidator1" runat="server" ErrorMessage="The maximum alert count must be a whole number." Text="*" OnServerValidate="CustomValidator1_ServerValidate" />
            <asp:TextBox ID="TextBoxAlertMaxCount" runat="server" Columns="6" />
            <asp:Label ID="Label4" runat="server" Text="alerts" /></p>
    </asp:Panel>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <p>
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="False" OnClick="ButtonCancel_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

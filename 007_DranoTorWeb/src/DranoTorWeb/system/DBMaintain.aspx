<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="system_DBMaintain" Title="Database Maintenance" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" ImageUrl="~/images/blank.gif" /> <asp:Label ID="LabelHeader" runat="server" Text="Database Maintenance" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="How long status history and notes are kept before the service removes them." />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <p><asp:Label ID="Label3" runat="server" Text="Remove status history older than" />
            <asp:CustomValidator ID="CustomValidatorPruneUserStatusHistoryNumeric" runat="server" ErrorMessage="Status history days must be a whole number." Text="*" OnServerValidate="CustomValidatorPruneUserStatusHistoryNumeric_ServerValidate" />
            <asp:TextBox ID="TextBoxPruneStatusHistoryAfterDays" runat="server" Columns="5" />
            <asp:Label ID="LabelDays" runat="server" Text="days" />
            <asp:Label ID="Label4" runat="server" Text="" /></p>
        <p><asp:Label ID="Label5" runat="server" Text="Purge deleted notes after" />
            <asp:CustomValidator ID="CustomValidator2" runat="server" ErrorMessage="Deleted note days must be a whole number." Text="*" OnServerValidate="CustomValidator2_ServerValidate" />
            <asp:TextBox ID="TextBoxPruneDeletedNotesAfterDays" runat="server" Columns="5" />
            <asp:Label ID="Label6" runat="server" Text="days" />
            <asp:Label ID="Label7" runat="server" Text="" /></p>
        <p><asp:Label ID="Label1" runat="server" Text="Delete notes older than" />
            <asp:CustomValidator ID="CustomValidator3" runat="server" ErrorMessage="Old note days must be a whole number." Text="*" OnServerValidate="CustomValidator3_ServerValidate" />
            <asp:TextBox ID="TextBoxAutoDeleteOldNotesAfterDays" runat="server" Columns="5" />
            <asp:Label ID="Label2" runat="server" Text="days (0 = never)" /></p>
        <p><asp:CheckBox ID="CheckBoxAutoDeleteReadOnly" runat="server" Text="Only delete old notes that have been read" />
            <asp:Label ID="Label8" runat="server" Text="" /></p>
    </asp:Panel>
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <p>
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="False" OnClick="ButtonCancel_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

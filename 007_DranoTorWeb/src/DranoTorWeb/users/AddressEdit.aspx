<%@ Page Title="Address" Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="users_AddressEdit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="Image1" runat="server" AlternateText="" /> <asp:Label ID="LabelHeader" runat="server" Text="Address" /></h2>
    <asp:Panel ID="Panel1" runat="server">
        <table>
            <tr><td><asp:Label ID="LabelAddressType" runat="server" Text="Type:" /></td><td><asp:DropDownList ID="DropDownListAddressType" runat="server" /></td></tr>
            <tr><td><asp:Label ID="LabelAddress1" runat="server" Text="Address:" /></td><td><asp:TextBox ID="TextBoxAddress1" runat="server" Width="300px" /></td></tr>
            <tr><td><asp:Label ID="LabelAddress2" runat="server" Text="" /></td><td><asp:TextBox ID="TextBoxAddress2" runat="server" Width="300px" /></td></tr>
            <tr><td><asp:Label ID="LabelAddress3" runat="server" Text="" /></td><td><asp:TextBox ID="TextBoxAddress3" runat="server" Width="300px" /></td></tr>
            <tr><td><asp:Label ID="LabelCity" runat="server" Text="City:" /></td><td><asp:TextBox ID="TextBoxCity" runat="server" /></td></tr>
            <tr><td><asp:Label ID="LabelState" runat="server" Text="State/Province:" /></td><td><asp:TextBox ID="TextBoxState" runat="server" /></td></tr>
            <tr><td><asp:Label ID="LabelPostalCode" runat="server" Text="Postal code:" /></td><td><asp:TextBox ID="TextBoxPostalCode" runat="server" /></td></tr>
            <tr><td><asp:Label ID="LabelCountryCode" runat="server" Text="Country:" /></td><td><asp:TextBox ID="TextBoxCountryCode" runat="server" /></td></tr>
            <tr><td><asp:Label ID="LabelNotes" runat="server" Text="Notes:" /></td><td><asp:TextBox ID="TextBoxNotes" runat="server" TextMode="MultiLine" Rows="3" Width="300px" /></td></tr>
            <tr><td></td><td><asp:CheckBox ID="CheckBoxPrimary" runat="server" Text="Primary address" /></td></tr>
        </table>
    </asp:Panel>
    <p>
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="false" OnClick="ButtonCancel_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

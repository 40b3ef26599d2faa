<%@ Page Title="Phone Number" Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="PhoneNumEdit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="Image1" runat="server" AlternateText="" /> <asp:Label ID="LabelHeader" runat="server" Text="Phone Number" /></h2>
    <asp:Panel ID="Panel1" runat="server">
        <table>
            <tr><td><asp:Label ID="LabelNumber" runat="server" Text="Number:" /></td><td><asp:TextBox ID="TextBoxNumber" runat="server" /></td></tr>
            <tr><td><asp:Label ID="LabelExt" runat="server" Text="Extension:" /></td><td><asp:TextBox ID="TextBoxExt" runat="server" /></td></tr>
            <tr><td><asp:Label ID="LabelType" runat="server" Text="Type:" /></td><td><asp:DropDownList ID="DropDownListPhoneType" runat="server" /></td></tr>
            <tr><td></td><td><asp:CheckBox ID="CheckBoxPrimary" runat="server" Text="Primary number" /></td></tr>
        </table>
    </asp:Panel>
    <p>
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="false" OnClick="ButtonCancel_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

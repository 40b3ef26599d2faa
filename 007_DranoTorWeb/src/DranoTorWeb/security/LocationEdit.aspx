<%@ Page Title="Edit Location" Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="DranoTorWeb.security.LocationEdit" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h3><asp:Image ID="Image2" runat="server" AlternateText="" /> <asp:Label ID="LabelGeneral" runat="server" Text="Location" /></h3>
    <table>
        <tr><td><asp:Label ID="LabelLocationName" runat="server" Text="Name:" /></td>
            <td><asp:TextBox ID="TextBoxLocationName" runat="server" />
                <asp:RequiredFieldValidator ID="RequiredFieldValidatorDeptName" runat="server" ControlToValidate="TextBoxLocationName" Display="Dynamic" Text="*"
                    ErrorMessage="A location name is required." EnableClientScript="false" />
                <asp:CustomValidator ID="CustomValidatorUniqueName" runat="server" ControlToValidate="TextBoxLocationName" Display="Dynamic" Text="*"
                    ErrorMessage="A location with this name already exists." OnServerValidate="CustomValidatorUniqueName_ServerValidate" /></td></tr>
        <tr><td><asp:Label ID="LabelDeptDescription" runat="server" Text="Description:" /></td>
            <td><asp:TextBox ID="TextBoxDescription" runat="server" Width="300px" /></td></tr>
        <tr><td><asp:Label ID="LabelCreated" runat="server" Text="Created:" /></td>
            <td><asp:TextBox ID="TextBoxCreated" runat="server" ReadOnly="true" /></td></tr>
        <tr><td><asp:Label ID="LabelContactInfo" runat="server" Text="Contact info:" /></td>
            <td><asp:TextBox ID="TextBoxContactInfo" runat="server" TextMode="MultiLine" Rows="3" Width="300px" /></td></tr>
    </table>
    <asp:Label ID="Label1" runat="server" Text="" />
    <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
    <p>
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="false" OnClick="ButtonCancel_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

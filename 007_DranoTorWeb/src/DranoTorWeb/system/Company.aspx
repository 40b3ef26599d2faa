<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="DranoTorWeb.system.Company" Title="Company Information" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" ImageUrl="~/images/blank.gif" /> <asp:Label ID="LabelHeader" runat="server" Text="Company Information" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="Company name, contact information and policy shown to users." />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server">
        <table>
            <tr><td><asp:Label ID="LabelCompanyName" runat="server" Text="Company name:" /></td>
                <td><asp:TextBox ID="TextBoxCompanyName" runat="server" Columns="50" /></td>
                <td><asp:Label ID="Label1" runat="server" Text="Your organisation's name." /></td></tr>
            <tr><td><asp:Label ID="LabelCompanyContactInfo" runat="server" Text="Contact information:" /></td>
                <td><asp:TextBox ID="TextBoxCompanyContact" runat="server" TextMode="MultiLine" Rows="4" Columns="50" /></td>
                <td><asp:Label ID="Label3" runat="server" Text="Address, phone, web site." /></td></tr>
            <tr><td><asp:Label ID="LabelCompanyPolicy" runat="server" Text="Policy:" /></td>
                <td><asp:TextBox ID="TextBoxCompanyPolicy" runat="server" TextMode="MultiLine" Rows="6" Columns="50" /></td>
                <td><asp:Label ID="Label2" runat="server" Text="In/out board policy for employees." /></td></tr>
        </table>
    </asp:Panel>
    <p>
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="False" OnClick="ButtonCancel_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

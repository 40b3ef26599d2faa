<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="data_PhoneTypes" Title="Phone Types" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="Image1" runat="server" ImageUrl="~/images/blank.gif" /> <asp:Label ID="LabelHeader" runat="server" Text="Phone Types" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="Types for the phone entries of users." />
    </asp:Panel>
    <asp:GridView ID="GridViewTypes" runat="server" AutoGenerateColumns="False" DataKeyNames="Name"
        AllowSorting="True" AllowPaging="True" PageSize="15"
        OnSelectedIndexChanged="GridViewTypes_SelectedIndexChanged" OnRowDeleting="GridViewTypes_RowDeleting"
        OnPageIndexChanging="GridViewTypes_PageIndexChanging" OnSorting="GridViewTypes_Sorting">
        <Columns>
            <asp:CommandField ShowSelectButton="True" SelectText="Edit" ShowDeleteButton="True" />
            <asp:BoundField DataField="PhoneTypeID" HeaderText="ID" SortExpression="PhoneTypeID" />
            <asp:BoundField DataField="Name" HeaderText="Name" SortExpression="Name" />
            <asp:BoundField DataField="Description" HeaderText="Description" SortExpression="Description" />
            <asp:CheckBoxField DataField="BuiltIn" HeaderText="Built-in" SortExpression="BuiltIn" />
        </Columns>
    </asp:GridView>
    <p><asp:Label ID="LabelNote" runat="server" Text="Built-in types can be neither edited nor deleted." /></p>
    <p>
        <asp:Button ID="ButtonNew" runat="server" Text="New Type" CausesValidation="False" OnClick="ButtonNew_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
    <asp:Panel ID="PanelEdit" runat="server" GroupingText="Edit Type" Visible="False">
        <table>
            <tr><td><asp:Label ID="LabelName" runat="server" Text="Name:" /></td>
                <td><asp:TextBox ID="TextBoxName" runat="server" MaxLength="50" />
                    <asp:RequiredFieldValidator ID="RequiredFieldValidatorName" runat="server" ControlToValidate="TextBoxName" ErrorMessage="A name is required." Text="*" />
                    <asp:CustomValidator ID="CustomValidatorNonDuplicate" runat="server" ErrorMessage="A type with this name already exists." Text="*" OnServerValidate="CustomValidatorNonDuplicate_ServerValidate" /></td></tr>
            <tr><td><asp:Label ID="LabelDescription" runat="server" Text="Description:" /></td>
                <td><asp:TextBox ID="TextBoxDescription" runat="server" Columns="50" /></td></tr>
        </table>
        <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="False" OnClick="ButtonCancel_Click" />
    </asp:Panel>
</asp:Content>

<%@ Page Title="Import Users" Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" EnableEventValidation="false" Inherits="users_UserImportAD" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImagePhone" runat="server" AlternateText="" /> <asp:Label ID="LabelHeader" runat="server" Text="Import Users from the Directory" /></h2>
    <asp:MultiView ID="MultiViewAD" runat="server">
        <asp:View ID="ViewListADUsers" runat="server">
            <asp:Panel ID="PanelIntro" runat="server">
                <asp:Label ID="LabelIntro" runat="server" Text="List the user accounts of the directory (LDAP), then choose the ones to import." />
            </asp:Panel>
            <asp:Panel ID="PanelADListUsers" runat="server" GroupingText="Directory">
                <table>
                    <tr><td colspan="2"><asp:CheckBox ID="checkBoxSpecifyServer" runat="server" Text="Use this server (host[:port][/base DN]) instead of localhost:" /></td></tr>
                    <tr><td></td><td><asp:TextBox ID="TextBoxDCs" runat="server" Width="350px" /> <asp:Label ID="Label3" runat="server" Text="e.g. 127.0.0.1/dc=example,dc=com" /></td></tr>
                    <tr><td colspan="2"><asp:CheckBox ID="CheckBoxSpecifyCredentials" runat="server" Text="Log in to the directory as:" /></td></tr>
                    <tr><td><asp:Label ID="LabelUsername" runat="server" Text="User name:" /></td><td><asp:TextBox ID="TextBoxUsername" runat="server" Width="350px" /></td></tr>
                    <tr><td><asp:Label ID="LabelPassword" runat="server" Text="Password:" /></td><td><asp:TextBox ID="TextBoxPassword" runat="server" TextMode="Password" /></td></tr>
                    <tr><td colspan="2"><asp:CheckBox ID="CheckBoxAutoFilter" runat="server" Text="Only accounts with a user principal name (hides system accounts)" /></td></tr>
                </table>
                <p>
                    <asp:Button ID="ButtonGo" runat="server" Text="List Users" OnClick="ButtonGo_Click" />
                    <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
                </p>
            </asp:Panel>
        </asp:View>
        <asp:View ID="ViewSelectADUsers" runat="server">
            <asp:Panel ID="PanelImportUsers" runat="server" GroupingText="Users to import">
                <asp:GridView ID="GridViewADUsers" runat="server" AutoGenerateColumns="false" DataKeyNames="RowID" AllowSorting="true"
                    EmptyDataText="The directory returned no user accounts." OnSorting="GridViewADUsers_Sorting">
                    <Columns>
                        <asp:TemplateField HeaderText="Import">
                            <ItemTemplate><asp:CheckBox ID="CheckBoxImport" runat="server" Checked='<%# Eval("SelectedForImport") %>' /></ItemTemplate>
                        </asp:TemplateField>
                        <asp:BoundField HeaderText="User Name" DataField="UserName" SortExpression="UserName" />
                        <asp:BoundField HeaderText="First Name" DataField="FirstName" SortExpression="FirstName" />
                        <asp:BoundField HeaderText="Last Name" DataField="LastName" SortExpression="LastName" />
                        <asp:BoundField HeaderText="Phone" DataField="PrimaryPhone" SortExpression="PrimaryPhone" />
                        <asp:BoundField HeaderText="Street" DataField="StreetAddress" SortExpression="StreetAddress" />
                        <asp:BoundField HeaderText="City" DataField="City" SortExpression="City" />
                        <asp:BoundField HeaderText="State" DataField="State" SortExpression="State" />
                        <asp:BoundField HeaderText="Country" DataField="Country" SortExpression="Country" />
                        <asp:BoundField HeaderText="Postal Code" DataField="PostalCode" SortExpression="PostalCode" />
                    </Columns>
                </asp:GridView>
                <asp:Button ID="ButtonSelectAll" runat="server" Text="Select All" OnClick="ButtonSelectAll_Click" />
                <asp:Button ID="ButtonSelectNone" runat="server" Text="Select None" OnClick="ButtonSelectNone_Click" />
            </asp:Panel>
            <asp:Panel ID="PanelListAdUsers" runat="server" GroupingText="Import options">
                <asp:Panel ID="Panel1" runat="server">
                    <asp:Label ID="Label2" runat="server" Text="Passwords of the new users:" /><br />
                    <asp:RadioButton ID="RadioButtonAutoGenPwds" runat="server" GroupName="PwdPolicy" Checked="true" Text="Generate a random password for each user" /><br />
                    <asp:RadioButton ID="RadioButtonPwdsEqualAccountNames" runat="server" GroupName="PwdPolicy" Text="Password is the user name" /><br />
                    <asp:RadioButton ID="RadioButtonPwdMatchingDisabled" runat="server" GroupName="PwdPolicy" Text="No password required" /><br />
                    <asp:RadioButton ID="RadioButtonPwdSetToValue" runat="server" GroupName="PwdPolicy" Text="Every password set to:" />
                    <asp:TextBox ID="TextBoxAccountPwdValue" runat="server" />
                    <asp:Label ID="Label1" runat="server" Text="" />
                </asp:Panel>
                <asp:CheckBox ID="CheckBoxCreateDisabled" runat="server" Text="Create the users disabled" />
                <p>
                    <asp:Button ID="ButtonImport" runat="server" Text="Import" OnClick="ButtonImport_Click" />
                    <asp:Button ID="ButtonCancelImport" runat="server" Text="Cancel" OnClick="ButtonCancelImport_Click" />
                </p>
            </asp:Panel>
        </asp:View>
        <asp:View ID="ViewImportResults" runat="server">
            <asp:Panel ID="PanelImportResults" runat="server" GroupingText="Import results">
                <asp:GridView ID="GridViewImportResults" runat="server" AutoGenerateColumns="false" AllowSorting="true" OnSorting="GridViewImportResults_Sorting">
                    <Columns>
                        <asp:BoundField HeaderText="User Name" DataField="UserName" SortExpression="UserName" />
                        <asp:BoundField HeaderText="First Name" DataField="FirstName" SortExpression="FirstName" />
                        <asp:BoundField HeaderText="Last Name" DataField="LastName" SortExpression="LastName" />
                        <asp:BoundField HeaderText="Password" DataField="AccountPwd" SortExpression="AccountPwd" />
                        <asp:CheckBoxField HeaderText="Imported" DataField="ImportSucceeded" SortExpression="ImportSucceeded" />
                        <asp:BoundField HeaderText="Message" DataField="ImportFailureMessage" SortExpression="ImportFailureMessage" />
                    </Columns>
                </asp:GridView>
                <asp:Button ID="ButtonExport" runat="server" Text="Export to Excel" OnClick="ButtonExport_Click" />
                <asp:Label ID="LabelImportNote" runat="server" Text="Keep the assigned passwords: they are not shown again." />
            </asp:Panel>
        </asp:View>
    </asp:MultiView>
    <asp:Panel ID="PanelError" runat="server" Visible="false">
        <asp:Label ID="LabelErrHeader" runat="server" Text="Error: " Font-Bold="true" />
        <asp:Label ID="LabelErrorMessage" runat="server" />
    </asp:Panel>
</asp:Content>

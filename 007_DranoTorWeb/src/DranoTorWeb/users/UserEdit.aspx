<%@ Page Title="Edit User" Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="UserEdit" %>
<%@ Register TagPrefix="uc" TagName="TimeSelect" Src="~/controls/TimeSelect.ascx" %>
<%@ Register TagPrefix="uc" TagName="Membership" Src="~/controls/Membership.ascx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <script type="text/javascript">
    // Asks before saving when the "set password" box and the password field disagree:
    // a blank password about to be set, or a typed password that will not be saved.
    function confirmSetPwdIntent(chkId, pwdId) {
        var chk = document.getElementsByName(chkId)[0];
        var pwd = document.getElementsByName(pwdId)[0];
        if (!chk || !pwd) return true;
        if (chk.checked && pwd.value.length == 0)
            return confirm('The password is blank. Save this user with a blank password?');
        if (!chk.checked && pwd.value.length > 0)
            return confirm('A password was typed but "Set password" is not checked, so the password will not be changed. Save anyway?');
        return true;
    }
    </script>
    <p><asp:Label ID="LabelEditing" runat="server" Text="Editing: " /><asp:Label ID="LabelEditingUserName" runat="server" Font-Bold="true" /></p>
    <asp:Menu ID="MenuTabNav" runat="server" Orientation="Horizontal" OnMenuItemClick="MenuTabNav_MenuItemClick">
        <Items>
            <asp:MenuItem Text="General" Value="General" Selected="true" />
            <asp:MenuItem Text="Addresses" Value="Addresses" />
            <asp:MenuItem Text="Phone Numbers" Value="Phone Numbers" />
            <asp:MenuItem Text="Departments" Value="Depts" />
        </Items>
        <StaticMenuItemStyle HorizontalPadding="10px" />
        <StaticSelectedStyle Font-Bold="true" />
    </asp:Menu>
    <asp:MultiView ID="MultiViewUser" runat="server">
        <asp:View ID="ViewGeneral" runat="server">
            <h3><asp:Image ID="Image4" runat="server" AlternateText="" /> <asp:Label ID="LabelHeader" runat="server" Text="General" /></h3>
            <asp:Panel ID="PanelGeneral" runat="server" GroupingText="User">
                <table>
                    <tr><td><asp:Label ID="LabelUserName" runat="server" Text="User name:" /></td>
                        <td><asp:TextBox ID="TextBoxUserName" runat="server" />
                            <asp:CustomValidator ID="CustomValidatorUniqueName" runat="server" ControlToValidate="TextBoxUserName" Display="Dynamic" Text="*"
                                ErrorMessage="This user name is already in use." OnServerValidate="CustomValidatorUniqueName_ServerValidate" />
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator1" runat="server" ControlToValidate="TextBoxUserName" Display="Dynamic" Text="*"
                                ErrorMessage="A user name is required." EnableClientScript="false" /></td>
                        <td rowspan="6"><asp:Image ID="ImageUser" runat="server" /><br />
                            <asp:LinkButton ID="LinkButtonUserImgManage" runat="server" Text="Manage image" CausesValidation="false" OnClick="LinkButtonUserImgManage_Click" /></td></tr>
                    <tr><td><asp:Label ID="LabelFirstName" runat="server" Text="First name:" /></td>
                        <td><asp:TextBox ID="TextBoxFirstName" runat="server" />
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator2" runat="server" ControlToValidate="TextBoxFirstName" Display="Dynamic" Text="*"
                                ErrorMessage="A first name is required." EnableClientScript="false" /></td></tr>
                    <tr><td><asp:Label ID="LabelLastName" runat="server" Text="Last name:" /></td>
                        <td><asp:TextBox ID="TextBoxLastName" runat="server" />
                            <asp:RequiredFieldValidator ID="RequiredFieldValidator3" runat="server" ControlToValidate="TextBoxLastName" Display="Dynamic" Text="*"
                                ErrorMessage="A last name is required." EnableClientScript="false" /></td></tr>
                    <tr><td><asp:Label ID="LabelJobTitle" runat="server" Text="Job title:" /></td>
                        <td><asp:TextBox ID="TextBoxJobTitle" runat="server" /></td></tr>
                    <tr><td><asp:Label ID="LabelEmailAddress" runat="server" Text="E-mail address:" /></td>
                        <td><asp:TextBox ID="TextBoxEmailAddress" runat="server" />
                            <asp:CustomValidator ID="CustomValidatorEmailAddress" runat="server" Display="Dynamic" Text="*"
                                ErrorMessage="The e-mail address is not valid." OnServerValidate="CustomValidatorEmailAddress_ServerValidate" /></td></tr>
                    <tr><td><asp:Label ID="LabelIMAddress" runat="server" Text="IM address:" /></td>
                        <td><asp:TextBox ID="TextBoxIMAddress" runat="server" /></td></tr>
                    <tr><td><asp:Label ID="LabelCreated" runat="server" Text="Created:" /></td>
                        <td><asp:TextBox ID="TextBoxCreated" runat="server" ReadOnly="true" /></td></tr>
                    <tr><td><asp:Label ID="LabelLocation" runat="server" Text="Location:" /></td>
                        <td><asp:DropDownList ID="DropDownListLocation" runat="server" /></td></tr>
                    <tr><td><asp:Label ID="LabelStartOfDay" runat="server" Text="Start of day:" /></td>
                        <td><uc:TimeSelect ID="TimeSelectStartOfDay" runat="server" /></td></tr>
                    <tr><td><asp:Label ID="LabelEndOfDay" runat="server" Text="End of day:" /></td>
                        <td><uc:TimeSelect ID="TimeSelectEndOfDay" runat="server" /></td></tr>
                    <tr><td><asp:Label ID="LabelReportsTo" runat="server" Text="Reports to:" /></td>
                        <td colspan="2"><asp:DropDownList ID="DropDownListReportsTo" runat="server" /></td></tr>
                    <tr><td><asp:Label ID="LabelPublicNotes" runat="server" Text="Public notes:" /></td>
                        <td colspan="2"><asp:TextBox ID="TextBoxNotes" runat="server" TextMode="MultiLine" Rows="3" Width="350px" /></td></tr>
                </table>
            </asp:Panel>
            <asp:Panel ID="PanelSecurity" runat="server" GroupingText="Security">
                <table>
                    <tr><td colspan="2"><asp:CheckBox ID="CheckBoxSetPassword" runat="server" /><asp:Label ID="Label4" runat="server" Text="Set password" AssociatedControlID="CheckBoxSetPassword" /></td></tr>
                    <tr><td><asp:Label ID="LabelPwd" runat="server" Text="Password:" /></td>
                        <td><asp:TextBox ID="TextBoxPwd" runat="server" TextMode="Password" />
                            <asp:CustomValidator ID="CustomValidatorPwdMatch" runat="server" Display="Dynamic" Text="*"
                                ErrorMessage="The password and its confirmation do not match." OnServerValidate="CustomValidatorPwdMatch_ServerValidate" /></td></tr>
                    <tr><td><asp:Label ID="LabelConfirm" runat="server" Text="Confirm:" /></td>
                        <td><asp:TextBox ID="TextBoxConfirm" runat="server" TextMode="Password" /></td></tr>
                    <tr><td colspan="2"><asp:CheckBox ID="CheckBoxRequirePwd" runat="server" /><asp:Label ID="Label6" runat="server" Text="Requires a password to log in" AssociatedControlID="CheckBoxRequirePwd" /></td></tr>
                    <tr><td colspan="2"><asp:CheckBox ID="CheckBoxAllowClientRememberPwd" runat="server" Text="Client may remember the password" /></td></tr>
                    <tr><td colspan="2"><asp:CheckBox ID="CheckBoxAllowChangePassword" runat="server" Text="User may change the password" /></td></tr>
                    <tr><td colspan="2"><asp:CheckBox ID="CheckBoxEnabled" runat="server" Text="Enabled" />
                        <asp:CustomValidator ID="CustomValidatorEnabled" runat="server" Display="Dynamic" Text="*"
                            ErrorMessage="A built-in user cannot be disabled." OnServerValidate="CustomValidatorEnabled_ServerValidate" />
                        <asp:CustomValidator ID="CustomValidatorLicensedUserCheck" runat="server" Display="Dynamic" Text="*"
                            ErrorMessage="LICENSING ERROR: no licensed user seat is available." OnServerValidate="CustomValidatorLicensedUserCheck_ServerValidate" /></td></tr>
                    <tr><td colspan="2"><asp:CheckBox ID="CheckBoxUserHidden" runat="server" Text="Hidden (not shown on the status board)" /></td></tr>
                </table>
                <asp:Label ID="LabelPwdNote" runat="server" Text="The password is changed only when &quot;Set password&quot; is checked." />
            </asp:Panel>
            <asp:Label ID="Label3" runat="server" Text="* marks a field that needs attention." />
            <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
            <p>
                <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
                <asp:Button ID="ButtonCancelUserEdit" runat="server" Text="Cancel" CausesValidation="false" OnClick="ButtonCancelUserEdit_Click" />
                <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
            </p>
        </asp:View>
        <asp:View ID="ViewAddresses" runat="server">
            <h3><asp:Image ID="Image5" runat="server" AlternateText="" /> <asp:Label ID="LabelAddresses" runat="server" Text="Addresses" /></h3>
            <asp:GridView ID="GridViewAddresses" runat="server" AutoGenerateColumns="false" DataKeyNames="AddressID" AllowSorting="true" AllowPaging="true" PageSize="10"
                EmptyDataText="No addresses."
                OnRowDataBound="GridViewAddresses_RowDataBound" OnRowDeleting="GridViewAddresses_RowDeleting"
                OnPageIndexChanging="GridViewAddresses_PageIndexChanging" OnSorting="GridViewAddresses_Sorting">
                <Columns>
                    <asp:TemplateField><ItemTemplate><asp:HyperLink ID="HyperLinkEdit" runat="server" Text="Edit" /></ItemTemplate></asp:TemplateField>
                    <asp:BoundField HeaderText="Type" DataField="AddressType" SortExpression="AddressType" />
                    <asp:BoundField HeaderText="Address" DataField="Address1" SortExpression="Address1" />
                    <asp:BoundField HeaderText="City" DataField="City" SortExpression="City" />
                    <asp:BoundField HeaderText="State" DataField="State" SortExpression="State" />
                    <asp:BoundField HeaderText="Postal Code" DataField="ZipCode" SortExpression="ZipCode" />
                    <asp:BoundField HeaderText="Country" DataField="CountryCode" SortExpression="CountryCode" />
                    <asp:CheckBoxField HeaderText="Primary" DataField="IsPrimary" SortExpression="IsPrimary" />
                    <asp:CommandField ShowDeleteButton="true" CausesValidation="false" />
                </Columns>
            </asp:GridView>
            <p><asp:Button ID="ButtonAddAddress" runat="server" Text="Add Address" CausesValidation="false" OnClick="ButtonAddAddress_Click" /></p>
        </asp:View>
        <asp:View ID="ViewPhoneNums" runat="server">
            <h3><asp:Image ID="Image6" runat="server" AlternateText="" /> <asp:Label ID="LabelPhone" runat="server" Text="Phone Numbers" /></h3>
            <asp:GridView ID="GridViewPhoneNums" runat="server" AutoGenerateColumns="false" DataKeyNames="PhoneNumID" AllowSorting="true" AllowPaging="true" PageSize="10"
                EmptyDataText="No phone numbers."
                OnRowDataBound="GridViewPhoneNums_RowDataBound" OnRowDeleting="GridViewPhoneNums_RowDeleting"
                OnPageIndexChanging="GridViewPhoneNums_PageIndexChanging" OnSorting="GridViewPhoneNums_Sorting">
                <Columns>
                    <asp:TemplateField><ItemTemplate><asp:HyperLink ID="HyperLinkEdit" runat="server" Text="Edit" /></ItemTemplate></asp:TemplateField>
                    <asp:BoundField HeaderText="Type" DataField="PhoneTypeName" SortExpression="PhoneTypeName" />
                    <asp:BoundField HeaderText="Number" DataField="Number" SortExpression="Number" />
                    <asp:BoundField HeaderText="Extension" DataField="Extension" SortExpression="Extension" />
                    <asp:CheckBoxField HeaderText="Primary" DataField="IsPrimary" SortExpression="IsPrimary" />
                    <asp:CommandField ShowDeleteButton="true" CausesValidation="false" />
                </Columns>
            </asp:GridView>
            <p><asp:Button ID="ButtonAddNumber" runat="server" Text="Add Number" CausesValidation="false" OnClick="ButtonAddNumber_Click" /></p>
        </asp:View>
        <asp:View ID="ViewDepts" runat="server">
            <h3><asp:Image ID="Image1" runat="server" AlternateText="" /> <asp:Label ID="Label5" runat="server" Text="Departments" /></h3>
            <uc:Membership ID="MembershipDepts" runat="server" />
        </asp:View>
    </asp:MultiView>
</asp:Content>

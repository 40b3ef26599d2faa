<%@ Page Title="Edit Department" Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="depts_DeptEdit" %>
<%@ Register TagPrefix="uc" TagName="Membership" Src="~/controls/Membership.ascx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <p><asp:Label ID="LabelEditing" runat="server" Text="Editing: " /><asp:Label ID="LabelEditingDeptName" runat="server" Font-Bold="true" /></p>
    <asp:Menu ID="MenuTabNav" runat="server" Orientation="Horizontal" OnMenuItemClick="MenuTabNav_MenuItemClick">
        <Items>
            <asp:MenuItem Text="General" Value="0" Selected="true" />
            <asp:MenuItem Text="Members" Value="1" />
        </Items>
        <StaticMenuItemStyle HorizontalPadding="10px" />
        <StaticSelectedStyle Font-Bold="true" />
    </asp:Menu>
    <asp:MultiView ID="MultiViewDept" runat="server" ActiveViewIndex="0">
        <asp:View ID="ViewGeneral" runat="server">
            <h3><asp:Image ID="Image2" runat="server" AlternateText="" /> <asp:Label ID="LabelGeneral" runat="server" Text="General" /></h3>
            <asp:Panel ID="PanelAttributes" runat="server">
                <table>
                    <tr><td><asp:Label ID="LabelDeptName" runat="server" Text="Name:" /></td>
                        <td><asp:TextBox ID="TextBoxDeptName" runat="server" />
                            <asp:RequiredFieldValidator ID="RequiredFieldValidatorDeptName" runat="server" ControlToValidate="TextBoxDeptName" Display="Dynamic" Text="*"
                                ErrorMessage="A department name is required." EnableClientScript="false" />
                            <asp:CustomValidator ID="CustomValidatorUniqueName" runat="server" ControlToValidate="TextBoxDeptName" Display="Dynamic" Text="*"
                                ErrorMessage="A department with this name already exists." OnServerValidate="CustomValidatorUniqueName_ServerValidate" /></td></tr>
                    <tr><td><asp:Label ID="LabelDeptDescription" runat="server" Text="Description:" /></td>
                        <td><asp:TextBox ID="TextBoxDescription" runat="server" Width="300px" /></td></tr>
                    <tr><td><asp:Label ID="LabelCreated" runat="server" Text="Created:" /></td>
                        <td><asp:TextBox ID="TextBoxCreated" runat="server" ReadOnly="true" /></td></tr>
                    <tr><td><asp:Label ID="LabelNotes" runat="server" Text="Notes:" /></td>
                        <td><asp:TextBox ID="TextBoxNotes" runat="server" TextMode="MultiLine" Rows="3" Width="300px" /></td></tr>
                </table>
            </asp:Panel>
            <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
            <p>
                <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
                <asp:Button ID="ButtonCancelDeptEdit" runat="server" Text="Cancel" CausesValidation="false" OnClick="ButtonCancelDeptEdit_Click" />
                <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
            </p>
        </asp:View>
        <asp:View ID="ViewMembers" runat="server">
            <h3><asp:Image ID="Image3" runat="server" AlternateText="" /> <asp:Label ID="LabelMembers" runat="server" Text="Members" /></h3>
            <uc:Membership ID="Membership1" runat="server" />
        </asp:View>
    </asp:MultiView>
</asp:Content>

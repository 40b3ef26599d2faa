<%@ Page Title="Users" Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="Users" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" AlternateText="" /> <asp:Label ID="Label1" runat="server" Text="Users" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="Choose a user to edit, or create a new one. Disabled users are shown struck through." />
    </asp:Panel>
    <asp:Panel ID="Panel1" runat="server" GroupingText="Filter">
        <asp:Label ID="Label2" runat="server" Text="Location:" AssociatedControlID="DropDownListLocations" />
        <asp:DropDownList ID="DropDownListLocations" runat="server" AutoPostBack="true" OnSelectedIndexChanged="DropDownListLocations_SelectedIndexChanged" />
        <asp:Label ID="Label3" runat="server" Text="Show:" AssociatedControlID="DropDownListFilterType" />
        <asp:DropDownList ID="DropDownListFilterType" runat="server">
            <asp:ListItem Value="All">All users</asp:ListItem>
            <asp:ListItem Value="UserName">User name contains</asp:ListItem>
            <asp:ListItem Value="LastName">Last name contains</asp:ListItem>
            <asp:ListItem Value="FirstName">First name contains</asp:ListItem>
            <asp:ListItem Value="JobTitle">Job title contains</asp:ListItem>
            <asp:ListItem Value="EmailAddress">E-mail address contains</asp:ListItem>
        </asp:DropDownList>
        <asp:TextBox ID="TextBoxFilterValue" runat="server" />
        <asp:Label ID="Label4" runat="server" Text="Show disabled users:" AssociatedControlID="CheckBoxShowDisabled" />
        <asp:CheckBox ID="CheckBoxShowDisabled" runat="server" />
        <asp:Button ID="ButtonApplyFilter" runat="server" Text="Apply Filter" OnClick="ButtonApplyFilter_Click" />
    </asp:Panel>
    <asp:GridView ID="GridViewUsers" runat="server" AutoGenerateColumns="false" AllowSorting="true" AllowPaging="true" PageSize="20"
        ShowFooter="true" EmptyDataText="No users match the filter."
        OnRowDataBound="GridViewUsers_RowDataBound" OnSorting="GridViewUsers_Sorting"
        OnPageIndexChanging="GridViewUsers_PageIndexChanging" OnDataBound="GridViewUsers_DataBound">
        <Columns>
            <asp:HyperLinkField HeaderText="User Name" DataTextField="UserName" DataNavigateUrlFields="UserID" DataNavigateUrlFormatString="UserEdit.aspx?UserID={0}" SortExpression="UserName" />
            <asp:BoundField HeaderText="Last Name" DataField="LastName" SortExpression="LastName" />
            <asp:BoundField HeaderText="First Name" DataField="FirstName" SortExpression="FirstName" />
            <asp:BoundField HeaderText="Job Title" DataField="JobTitle" SortExpression="JobTitle" />
            <asp:BoundField HeaderText="E-mail" DataField="EmailAddress" SortExpression="EmailAddress" />
            <asp:CheckBoxField HeaderText="Enabled" DataField="IsEnabled" SortExpression="IsEnabled" />
            <asp:CheckBoxField HeaderText="Hidden" DataField="IsHidden" SortExpression="IsHidden" />
        </Columns>
    </asp:GridView>
    <p>
        <asp:Button ID="ButtonNewUser" runat="server" Text="New User" OnClick="ButtonNewUser_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

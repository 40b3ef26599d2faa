<%@ Page Title="Departments" Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="Depts" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" AlternateText="" /> <asp:Label ID="LabelDepts" runat="server" Text="Departments" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="Choose a department to edit it and its members, or create a new one." />
    </asp:Panel>
    <asp:GridView ID="GridViewDepts" runat="server" DataKeyNames="DeptID" AutoGenerateColumns="false" AllowSorting="true" AllowPaging="true" PageSize="20"
        EmptyDataText="No departments."
        OnSorting="GridViewDepts_Sorting" OnPageIndexChanging="GridViewDepts_PageIndexChanging" OnRowDataBound="GridViewDepts_RowDataBound"
        OnRowCommand="GridViewDepts_RowCommand" OnRowDeleting="GridViewDepts_RowDeleting">
        <Columns>
            <asp:HyperLinkField HeaderText="Name" DataTextField="Name" DataNavigateUrlFields="DeptID" DataNavigateUrlFormatString="DeptEdit.aspx?DeptID={0}" SortExpression="Name" />
            <asp:BoundField HeaderText="Description" DataField="Description" SortExpression="Description" />
            <asp:BoundField HeaderText="Created" DataField="Created" SortExpression="Created" />
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:LinkButton ID="LinkButton1" runat="server" CommandName="Delete" Text="Delete" CausesValidation="false"
                        OnClientClick="return confirm('Delete this department?');" />
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <p>
        <asp:Button ID="ButtonNewDept" runat="server" Text="New Department" OnClick="ButtonNewDept_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="status_Statuses" Title="Statuses" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Statuses</h2>
    <p>Select a status to edit it. Built-in statuses can be neither edited nor deleted.</p>
    <asp:GridView ID="GridViewStatuses" runat="server" AutoGenerateColumns="False" DataKeyNames="StatusID"
        AllowSorting="True" AllowPaging="True" PageSize="15"
        OnSelectedIndexChanged="GridViewStatuses_SelectedIndexChanged" OnRowDeleting="GridViewStatuses_RowDeleting"
        OnSorting="GridViewStatuses_Sorting" OnSorted="GridViewStatuses_Sorted" OnPageIndexChanging="GridViewStatuses_PageIndexChanging">
        <Columns>
            <asp:CommandField ShowSelectButton="True" SelectText="Edit" ShowDeleteButton="True" />
            <asp:ImageField DataImageUrlField="StatusImageName" DataImageUrlFormatString="~/statusimages/{0}" HeaderText="Icon" />
            <asp:BoundField DataField="StatusID" HeaderText="ID" SortExpression="StatusID" />
            <asp:BoundField DataField="Name" HeaderText="Name" SortExpression="Name" />
            <asp:BoundField DataField="StatusTypeName" HeaderText="Type" SortExpression="StatusTypeName" />
            <asp:CheckBoxField DataField="BuiltIn" HeaderText="Built-in" SortExpression="BuiltIn" />
        </Columns>
    </asp:GridView>
    <p><asp:Button ID="ButtonNewStatus" runat="server" Text="New Status" OnClick="ButtonNewStatus_Click" /></p>
</asp:Content>

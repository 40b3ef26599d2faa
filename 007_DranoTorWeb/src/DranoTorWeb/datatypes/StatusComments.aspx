<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="datatypes_StatusComments" Title="Status Comments" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="Image1" runat="server" ImageUrl="~/images/blank.gif" /> <asp:Label ID="LabelHeader" runat="server" Text="Status Comments" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="Canned comments that every user can pick when setting a status." />
    </asp:Panel>
    <asp:GridView ID="GridViewComments" runat="server" AutoGenerateColumns="False" DataKeyNames="CommentID"
        AllowSorting="True" AllowPaging="True" PageSize="15"
        OnSelectedIndexChanged="GridViewComments_SelectedIndexChanged" OnRowDeleting="GridViewComments_RowDeleting"
        OnPageIndexChanging="GridViewComments_PageIndexChanging" OnSorting="GridViewComments_Sorting">
        <Columns>
            <asp:CommandField ShowSelectButton="True" SelectText="Edit" ShowDeleteButton="True" />
            <asp:BoundField DataField="CommentID" HeaderText="ID" SortExpression="CommentID" />
            <asp:BoundField DataField="CommentText" HeaderText="Comment" SortExpression="CommentText" />
            <asp:BoundField DataField="UseCounter" HeaderText="Used" SortExpression="UseCounter" />
        </Columns>
    </asp:GridView>
    <p>
        <asp:Button ID="ButtonNewComment" runat="server" Text="New Comment" OnClick="ButtonNewComment_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
    <asp:Panel ID="PanelEditComment" runat="server" GroupingText="Edit Comment" Visible="False">
        <asp:Label ID="LabelComment" runat="server" Text="Comment:" />
        <asp:TextBox ID="TextBoxCommentText" runat="server" Columns="60" />
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="False" />
    </asp:Panel>
</asp:Content>

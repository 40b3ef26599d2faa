<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="status_StatusColors" Title="Status Colors" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="Image1" runat="server" ImageUrl="~/images/blank.gif" /> <asp:Label ID="LabelHeader" runat="server" Text="Status Colors" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="Select a status type to set the fore and back colours the client shows for it." />
    </asp:Panel>
    <asp:GridView ID="GridViewStatusColors" runat="server" AutoGenerateColumns="False" DataKeyNames="StatusTypeID"
        OnSelectedIndexChanged="GridViewStatusColors_SelectedIndexChanged" OnRowDataBound="GridViewStatusColors_RowDataBound">
        <Columns>
            <asp:CommandField ShowSelectButton="True" SelectText="Edit" />
            <asp:BoundField DataField="Name" HeaderText="Status Type" />
            <asp:TemplateField HeaderText="Colors">
                <ItemTemplate>
                    <asp:Panel ID="PanelRowSample" runat="server"><asp:Label ID="LabelSample" runat="server" /></asp:Panel>
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <asp:Panel ID="PanelColorEdit" runat="server" GroupingText="Edit Colors">
        <asp:Label ID="LabelForeColor" runat="server" Text="Fore color:" />
        <asp:DropDownList ID="DropDownListForeColor" runat="server" AutoPostBack="True" OnSelectedIndexChanged="DropDownListForeColor_SelectedIndexChanged" />
        <asp:Label ID="LabelBackColor" runat="server" Text="Back color:" />
        <asp:DropDownList ID="DropDownListBackColor" runat="server" AutoPostBack="True" OnSelectedIndexChanged="DropDownListBackColor_SelectedIndexChanged" />
        <asp:Panel ID="PanelExample" runat="server" Width="200px"><asp:Label ID="LabelExampleText" runat="server" Text="Example" /></asp:Panel>
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="False" OnClick="ButtonCancel_Click" />
    </asp:Panel>
    <p><asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" /></p>
</asp:Content>

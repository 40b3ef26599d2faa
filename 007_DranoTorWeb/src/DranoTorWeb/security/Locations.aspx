<%@ Page Title="Locations" Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="DranoTorWeb.security.Locations" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" AlternateText="" /> <asp:Label ID="LabelLocations" runat="server" Text="Locations" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="Choose a location to edit it, or create a new one." />
    </asp:Panel>
    <asp:GridView ID="GridViewLocations" runat="server" DataKeyNames="LocationID" AutoGenerateColumns="false" AllowSorting="true" AllowPaging="true" PageSize="20"
        EmptyDataText="No locations."
        OnPageIndexChanging="GridViewLocations_PageIndexChanging" OnRowDeleting="GridViewLocations_RowDeleting" OnSorting="GridViewLocations_Sorting"
        OnRowDataBound="GridViewLocations_RowDataBound" OnRowCommand="GridViewLocations_RowCommand">
        <Columns>
            <asp:HyperLinkField HeaderText="Name" DataTextField="Name" DataNavigateUrlFields="LocationID" DataNavigateUrlFormatString="LocationEdit.aspx?LocationID={0}" SortExpression="Name" />
            <asp:BoundField HeaderText="Description" DataField="Description" SortExpression="Description" />
            <asp:BoundField HeaderText="Contact" DataField="ContactInfo" SortExpression="ContactInfo" />
            <asp:TemplateField>
                <ItemTemplate>
                    <asp:LinkButton ID="LinkButton1" runat="server" CommandName="Delete" Text="Delete" CausesValidation="false"
                        OnClientClick="return confirm('Delete this location?');" />
                </ItemTemplate>
            </asp:TemplateField>
        </Columns>
    </asp:GridView>
    <p>
        <asp:Button ID="ButtonNewLocation" runat="server" Text="New Location" OnClick="ButtonNewLocation_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

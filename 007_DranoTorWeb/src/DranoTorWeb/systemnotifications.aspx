<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="SystemNotifications" Title="DranoTor Administration - System Notifications" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" ImageUrl="~/images/blank.gif" AlternateText="" />
        <asp:Label ID="LabelHeader" runat="server" Text="System Notifications" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="Alerts raised by the DranoTor service and site, newest first." />
    </asp:Panel>
    <asp:GridView ID="GridViewNotifications" runat="server" AutoGenerateColumns="false" DataKeyNames="SystemNotificationID"
        AllowPaging="true" PageSize="20" EmptyDataText="There are no system notifications."
        OnRowDeleting="GridViewNotifications_RowDeleting" OnPageIndexChanging="GridViewNotifications_PageIndexChanging">
        <Columns>
            <asp:BoundField DataField="Created" HeaderText="Created" />
            <asp:BoundField DataField="ShortDescrip" HeaderText="Alert" />
            <asp:BoundField DataField="LongDescrip" HeaderText="Details" />
            <asp:CommandField ShowDeleteButton="true" />
        </Columns>
    </asp:GridView>
    <asp:Button ID="ButtonDeleteAllAlerts" runat="server" Text="Delete All" OnClick="ButtonDeleteAllAlerts_Click" />
    <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx">Help</asp:HyperLink>
</asp:Content>

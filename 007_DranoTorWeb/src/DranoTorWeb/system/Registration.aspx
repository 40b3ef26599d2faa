<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="system_Registration" Title="Registration" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="Image1" runat="server" ImageUrl="~/images/blank.gif" /> <asp:Label ID="LabelHeader" runat="server" Text="Product Registration" /></h2>
    <asp:Panel ID="PanelIntro" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="Enter the product registration key you received after purchase." />
    </asp:Panel>
    <asp:Panel ID="RegKeyPanel" runat="server" GroupingText="Registration Key">
        <asp:TextBox ID="TextBoxRegKey" runat="server" TextMode="MultiLine" Rows="4" Columns="60" />
        <asp:Panel ID="ErrorPanel" runat="server" Visible="False">
            <asp:Label ID="LabelRegKeyError" runat="server" ForeColor="Red" />
        </asp:Panel>
        <p>
            <asp:Button ID="ButtonAcceptKey" runat="server" Text="Accept Key" OnClick="ButtonAcceptKey_Click" />
            <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
        </p>
    </asp:Panel>
    <p><asp:Label ID="Label1" runat="server" Text="License status:" /></p>
    <asp:Panel ID="Panel2" runat="server">
        <asp:TextBox ID="TextBoxLicenseStatus" runat="server" TextMode="MultiLine" Rows="8" Columns="60" ReadOnly="True" />
    </asp:Panel>
    <p><asp:Label ID="Label2" runat="server" Text="Licensing:" />
        <asp:Image ID="ImageCert" runat="server" ImageUrl="~/images/blank.gif" />
        <asp:HyperLink ID="HyperLinkBuyNow" runat="server" Text="Buy now" />
        <asp:HyperLink ID="HyperLinkUpgrade" runat="server" Text="Upgrade license" />
        <asp:HyperLink ID="HyperLinkPricing" runat="server" Text="Pricing" />
        <asp:HyperLink ID="HyperLinkContactSales" runat="server" Text="Contact sales" /></p>
</asp:Content>

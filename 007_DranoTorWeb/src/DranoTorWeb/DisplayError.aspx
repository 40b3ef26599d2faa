<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="DisplayError" Title="DranoTor Administration - Error" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" ImageUrl="~/images/blank.gif" AlternateText="" />
        <asp:Label ID="LabelHeader" runat="server" Text="An error occurred" /></h2>
    <asp:Panel ID="PanelError" runat="server">
        <asp:Label ID="Label1" runat="server" Text="The request could not be completed:" /><br />
        <asp:TextBox ID="TextBoxErrMsg" runat="server" ReadOnly="true" Width="600px" /><br />
        <asp:TextBox ID="TextBoxDetails" runat="server" ReadOnly="true" TextMode="MultiLine" Rows="15" Width="600px" Visible="false" />
    </asp:Panel>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="DranoTorWeb.tools.NoteBroadcast" Title="Note Broadcast" %>
<%@ Register TagPrefix="uc" TagName="DeptCombo" Src="~/controls/DeptCombo.ascx" %>
<%@ Register TagPrefix="uc" TagName="Membership" Src="~/controls/Membership.ascx" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="ImageUser" runat="server" ImageUrl="~/images/blank.gif" /> <asp:Label ID="LabelHeader" runat="server" Text="Note Broadcast" /></h2>
    <asp:Panel ID="PanelIntroduction" runat="server">
        <asp:Label ID="LabelIntro" runat="server" Text="Send a note to several users at once." />
    </asp:Panel>
    <asp:MultiView ID="MultiViewNoteBroadcast" runat="server" ActiveViewIndex="0">
        <asp:View ID="ViewSendNote" runat="server">
            <p><asp:Label ID="Label1" runat="server" Text="Show users of department:" />
                <uc:DeptCombo ID="DeptCombo1" runat="server" /></p>
            <uc:Membership ID="Membership1" runat="server" />
            <asp:Panel ID="Panel1" runat="server">
                <p><asp:Label ID="Label2" runat="server" Text="Subject:" /><br />
                    <asp:TextBox ID="TextBoxSubject" runat="server" Columns="60" /></p>
                <p><asp:Label ID="Label3" runat="server" Text="Note:" /><br />
                    <asp:TextBox ID="TextBoxNote" runat="server" TextMode="MultiLine" Rows="8" Columns="60" /></p>
            </asp:Panel>
            <asp:CustomValidator ID="CustomValidatorSend" runat="server" Display="None" OnServerValidate="CustomValidatorSend_ServerValidate" />
            <asp:ValidationSummary ID="ValidationSummary1" runat="server" />
            <p>
                <asp:Button ID="ButtonSend" runat="server" Text="Send" OnClick="ButtonSend_Click" />
                <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
            </p>
        </asp:View>
        <asp:View ID="ViewConfirmSent" runat="server">
            <asp:Panel ID="Panel2" runat="server">
                <asp:Image ID="Image1" runat="server" ImageUrl="~/images/blank.gif" />
                <asp:Label ID="Label4" runat="server" Text="The note has been sent." />
                <p><asp:Button ID="ButtonOk" runat="server" Text="OK" CausesValidation="False" OnClick="Button1_Click" /></p>
            </asp:Panel>
        </asp:View>
    </asp:MultiView>
</asp:Content>

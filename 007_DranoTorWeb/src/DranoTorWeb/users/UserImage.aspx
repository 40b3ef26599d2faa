<%@ Page Title="User Image" Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="users_UserImage" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2><asp:Image ID="Image1" runat="server" AlternateText="" /> <asp:Label ID="LabelHeader" runat="server" Text="User Image Manager" /></h2>
    <p><asp:Image ID="ImageUser" runat="server" /><br />
        <asp:HyperLink ID="HyperLinkFullImage" runat="server" Target="_blank" Text="View full size image" /></p>
    <asp:Label ID="Label1" runat="server" Text="Choose an image file (.jpg, .gif, .png, .bmp) and press Save to upload it; it replaces the user's current image." />
    <table>
        <tr><td><asp:Label ID="LabelImgFilename" runat="server" Text="Current file:" /></td><td><asp:TextBox ID="TextBoxImgFileName" runat="server" ReadOnly="true" Width="300px" /></td></tr>
        <tr><td><asp:Label ID="LabelUploadImg" runat="server" Text="Upload image:" /></td><td><asp:FileUpload ID="FileUploadUserImage" runat="server" /></td></tr>
        <tr><td><asp:Label ID="LabelDescription" runat="server" Text="Description:" /></td><td><asp:TextBox ID="TextBoxDescription" runat="server" Width="300px" /></td></tr>
    </table>
    <p>
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonDeleteImg" runat="server" Text="Delete Image" OnClick="ButtonDeleteImg_Click" OnClientClick="return confirm('Delete this user\'s image?');" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Back" OnClick="ButtonCancel_Click" />
        <asp:HyperLink ID="HyperLinkHelp" runat="server" NavigateUrl="~/help/Default.aspx" Text="Help" />
    </p>
</asp:Content>

<%@ Page Language="C#" MasterPageFile="~/Admin.Master" AutoEventWireup="true" Inherits="status_StatusEditor" Title="Edit Status" %>
<asp:Content ID="Content1" ContentPlaceHolderID="ContentPlaceHolder1" runat="server">
    <h2>Edit Status</h2>
    <table>
        <tr><td>Name:</td><td><asp:TextBox ID="TextBoxStatusName" runat="server" MaxLength="100" /></td></tr>
        <tr><td>Type:</td><td><asp:DropDownList ID="DropDownListStatusType" runat="server" /></td></tr>
    </table>
    <p>Icon (16x16 images in statusimages/):</p>
    <asp:GridView ID="GridViewStatusImages" runat="server" AutoGenerateColumns="False" DataKeyNames="FileName"
        AllowPaging="True" PageSize="10" SelectedRowStyle-BackColor="LightSteelBlue"
        OnSelectedIndexChanged="GridViewStatusImages_SelectedIndexChanged" OnPageIndexChanging="GridViewStatusImages_PageIndexChanging"
        OnRowDataBound="GridViewStatusImages_RowDataBound">
        <Columns>
            <asp:CommandField ShowSelectButton="True" />
            <asp:ImageField DataImageUrlField="FileName" DataImageUrlFormatString="~/statusimages/{0}" HeaderText="Icon" />
            <asp:BoundField DataField="FileName" HeaderText="File" />
            <asp:BoundField DataField="FileSizeKb" HeaderText="Size (KB)" />
        </Columns>
    </asp:GridView>
    <p>
        <asp:Button ID="ButtonSave" runat="server" Text="Save" OnClick="ButtonSave_Click" />
        <asp:Button ID="ButtonCancel" runat="server" Text="Cancel" CausesValidation="False" OnClick="ButtonCancel_Click" />
    </p>
</asp:Content>

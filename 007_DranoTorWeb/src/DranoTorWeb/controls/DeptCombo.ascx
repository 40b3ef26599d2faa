<%@ Control Language="C#" AutoEventWireup="true" Inherits="DranoTorWeb.controls.DeptCombo" %>
<asp:DropDownList ID="DropDownListDepts" runat="server" AutoPostBack="True" OnSelectedIndexChanged="DropDownListDepts_SelectedIndexChanged" />

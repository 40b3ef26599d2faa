<%@ Page Language="C#" AutoEventWireup="true" Inherits="DranoTorWeb.help.ReleaseNotes" %>
<!DOCTYPE html PUBLIC "-//W3C//DTD XHTML 1.0 Transitional//EN" "http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd">
<html xmlns="http://www.w3.org/1999/xhtml">
<head runat="server"><title>DranoTor Release Notes</title></head>
<body>
    <form id="form1" runat="server">
        <h2>DranoTor Release Notes</h2>
        <p>Release notes for this version of DranoTor.</p>
    </form>
</body>
</html>

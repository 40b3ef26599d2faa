<%@ Page Language="C#" %>
<%-- The default document: the admin site starts at Home.aspx (after a log-in without a ReturnUrl, Mono's forms authentication sends the user here). --%>
<% Response.Redirect("~/Home.aspx"); %>

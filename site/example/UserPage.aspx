<%@ Page Language="C#" Inherits="IXTEZO.Web.UI.UserPage" %>
<%@ Register TagPrefix="x" TagName="Rich" Src="Rich.ascx" %>
<script runat="server">
    protected override void OnPreInit(EventArgs e) { base.OnPreInit(e); AddScript("last", "/JS/last.js", IXTEZO.Web.UI.Position.Last); AddStyle("first", "/first.css", IXTEZO.Web.UI.Position.First); }
    protected void Page_Load(object s, EventArgs e) { if (QS("ask") == "1") ConfirmAndRedirect("Delete Bob's order?", "/example/UserPage.aspx?name=O'Brien", "/"); }
</script>
<!DOCTYPE html>
<html>
<head runat="server"><title>UserPage</title></head>
<body><form runat="server"><%= IXTEZO.OConfig.GlobalConfig.SiteName %>|<%= QS("q") %>|<%= RF("f") %>|<x:Rich runat="server" /></form></body>
</html>

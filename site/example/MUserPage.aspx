<%@ Page Language="C#" Inherits="IXTEZO.Web.UI.MUserPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>MUserPage</title></head>
<body><form runat="server"><%= IXTEZO.OConfig.GlobalConfig.SiteName %></form></body>
</html>

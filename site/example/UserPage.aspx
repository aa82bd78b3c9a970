<%@ Page Language="C#" Inherits="IXTEZO.Web.UI.UserPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>UserPage</title></head>
<body><form runat="server"><%= IXTEZO.OConfig.GlobalConfig.SiteName %></form></body>
</html>

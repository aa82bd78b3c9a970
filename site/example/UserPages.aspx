<%@ Page Language="C#" Inherits="IXTEZO.Web.UI.UserPages" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>UserPages</title></head>
<body><form runat="server"><%= IXTEZO.OConfig.GlobalConfig.SiteName %></form></body>
</html>

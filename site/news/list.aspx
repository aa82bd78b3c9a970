<%@ Page Language="C#" Inherits="IXTEZO.Web.UI.UserPage" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>News</title></head>
<body><form runat="server">column <%: Request.QueryString["sid"] %> page <%: Request.QueryString["page"] %></form></body>
</html>

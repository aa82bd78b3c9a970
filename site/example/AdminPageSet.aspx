<%@ Page Language="C#" Inherits="IXTEZO.Web.UI.AdminPageSet" %>
<!DOCTYPE html>
<html>
<head runat="server"><title>AdminPageSet</title></head>
<body><form runat="server"></form></body>
</html>

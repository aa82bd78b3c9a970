<%@ Page Language="C#" Inherits="IXTEZO.Web.UI.AdminPages" %>
<script runat="server">
    protected override string ItemName { get { return "News"; } }
    protected override string TableName { get { return "tbNews"; } }
</script>
<!DOCTYPE html>
<html>
<head runat="server"><title>AdminPages</title></head>
<body><form runat="server"><%= AdminName %></form></body>
</html>

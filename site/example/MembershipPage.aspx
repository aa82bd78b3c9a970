<%@ Page Language="C#" Inherits="IXTEZO.Web.UI.MembershipPage" %>
<script runat="server">
    protected override int PermissionID { get { return 0; } }
</script>
<!DOCTYPE html>
<html>
<head runat="server"><title>MembershipPage</title></head>
<body><form runat="server"><%= UserEnt.UserName %></form></body>
</html>

<%@ Page Language="C#" Inherits="IXTEZO.Web.UI.UserPages" %>
<script runat="server">
    protected void Page_Load(object s, EventArgs e)
    {
        if (QS("note") != "") ShowMsgPages("Back", "/example/UserPages.aspx", "/", 3, QS("note"), IXTEZO.OEnum.Common.MessageType.Normal);
        if (QS("ask") == "1") AlertAndRedirect("It's saved", "/example/UserPages.aspx?name=O'Brien");
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server"><title>UserPages</title></head>
<body><form runat="server"><%= IXTEZO.OConfig.GlobalConfig.SiteName %></form></body>
</html>

<%@ Page Language="C#" Inherits="IXTEZO.Web.UI.AdminPages" EnableEventValidation="false" %>
<%@ Register TagPrefix="o" Namespace="Obvilix.WebControl" Assembly="IXTEZO" %>
<script runat="server">
    protected override string ItemName { get { return "News"; } }
    protected override string TableName { get { return "tbNews"; } }
    void Bind() { BindRepeatAndPager("[ID],[Title],[Enable],[isTop],[isCommend],[isBest]"); }
    protected void Page_Load(object s, EventArgs e) { if (Request.Form["vcode"] != null) Response.Write("verify:" + CheckVerifyCode(Request.Form["vcode"])); else if (!IsPostBack) Bind(); }
    protected void Batch(object s, EventArgs e) { ActionLinkButton_Click(s, e, Bind); }
    protected void Edit(object s, EventArgs e) { ActionEditorButton_Click(s, e, QS("name"), Bind); }
</script>
<!DOCTYPE html>
<html>
<head runat="server"><title>AdminPages</title></head>
<body><form runat="server"><%= AdminName %>
<asp:Repeater ID="rptMain" runat="server"><ItemTemplate>[<%# Eval("ID") %>:<%# Eval("Title") %>:<%# Eval("Enable") %><%# Eval("isTop") %><%# Eval("isCommend") %><%# Eval("isBest") %>]</ItemTemplate></asp:Repeater>
<table><tr id="noItemYet" runat="server" visible="false"><td>none</td></tr></table>
<o:IndexNavigator ID="pagerMain" runat="server" />
<asp:LinkButton ID="del" CommandName="del" OnClick="Batch" runat="server" /><asp:LinkButton ID="clear" CommandName="clear" OnClick="Batch" runat="server" />
<asp:LinkButton ID="enable" CommandName="enable" OnClick="Batch" runat="server" /><asp:LinkButton ID="disable" CommandName="disable" OnClick="Batch" runat="server" />
<asp:LinkButton ID="top" CommandName="top" OnClick="Batch" runat="server" /><asp:LinkButton ID="commend" CommandName="commend" OnClick="Batch" runat="server" />
<asp:LinkButton ID="best" CommandName="best" OnClick="Batch" runat="server" /><asp:Button ID="delone" CommandName="del" OnClick="Edit" runat="server" />
</form></body>
</html>

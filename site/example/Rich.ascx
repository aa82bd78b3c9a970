<%@ Control Language="C#" Inherits="IXTEZO.Web.UI.RichBaseUserControl" %>
<script runat="server">
    protected void Page_Load(object s, EventArgs e) { if (OAction == "err") RedirectErrorPage("bad {0}", OID); }
</script>
rich:<%= QS("q", "-") %>|<%= RF("f", "-") %>|<%= OID %>|<%= OTag %>|<%= PageSize %>|<%= PageIndex %>|<%= SqlOrder %>|<%= SqlWhere %>|<%= SkinPath %>

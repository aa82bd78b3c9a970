<%@ Page Language="C#" Inherits="IXTEZO.Web.UI.AdminPageSet" EnableEventValidation="false" %>
<script runat="server">
    protected void Page_Load(object s, EventArgs e)
    {
        var ent = OID > 0 ? Get<IXTEZO.Entities.tbNews>() : null;
        if (!IsPostBack) { GetOtherConfig(); GetMobileConfig(); if (ent != null) SetOtherFieldValue(ent); return; }
        SaveOtherConfig(); SaveMobileConfig();
        if (ent != null) { GetOtherFieldValue(ent); BlueCrystal.Data.DbSession.Default.Save(ent); }
    }
</script>
<!DOCTYPE html>
<html>
<head runat="server"><title>AdminPageSet</title></head>
<body><form runat="server">
<asp:HiddenField ID="hdOtherConfig" runat="server" Value="txt_kefutel,chk_IsSubSite" /><asp:TextBox ID="txt_kefutel" runat="server" /><asp:CheckBox ID="chk_IsSubSite" runat="server" />
<asp:HiddenField ID="hdMobileConfig" runat="server" Value="txt_MWebType" /><asp:TextBox ID="txt_MWebType" runat="server" />
<asp:HiddenField ID="hdOtherField" runat="server" Value="txtTitle,chkIsTop" /><asp:TextBox ID="txtTitle" runat="server" /><asp:CheckBox ID="chkIsTop" runat="server" /><asp:CheckBox ID="chkIsTopNo" runat="server" />
|<%= IXTEZO.ComUtls.GetAppWebConfig("kefutel") %>|<%= IXTEZO.OConfig.Common.IsSubSite %>|<%= IXTEZO.Mobile.MobileConfig.MWebType %>|
</form></body>
</html>

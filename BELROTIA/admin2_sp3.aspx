<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin2_sp3" %>
<!DOCTYPE html>
<html>
<head><title>admin2_sp3</title></head>
<body>
<form id="form1" runat="server">
<h3><asp:Label ID="btxs" runat="server" /> <%= zfl() %> <%= sscxs() %></h3>
<input type="hidden" id="lb" value="<%= scxs() %>" />
<asp:Repeater ID="Repeater1" runat="server">
<ItemTemplate><div>
<%# xz(Convert.ToString(Eval(Str.q("")))) %>
<%# rsd(Convert.ToString(Eval(Str.q("")))) %>
<%# Eval(Str.q("ZgBzAGIAcAB4AA==")) %>
<%# ghxs(Convert.ToString(Eval(Str.q("")))) %>
</div></ItemTemplate>
</asp:Repeater>
<asp:Label ID="nodate" runat="server" />
<div id="PageInfo" runat="server"></div>
<%= rfh() %>
</form>
</body>
</html>

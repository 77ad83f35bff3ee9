<%@ Page Language="C#" AutoEventWireup="true" Inherits="hr1" %>
<!DOCTYPE html>
<html>
<head><title>hr1</title></head>
<body>
<form id="form1" runat="server">
<asp:Repeater ID="Repeater1" runat="server">
<ItemTemplate><div><%# Eval(c.q("")) %> <%# rsd(Convert.ToString(Eval(c.q("ZgBwAGIAdAA=")))) %></div></ItemTemplate>
</asp:Repeater>
<asp:Label ID="Label1" runat="server" />
</form>
</body>
</html>

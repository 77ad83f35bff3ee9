<%@ Page Language="C#" AutoEventWireup="true" Inherits="BELROTIA.products2" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<p><asp:Label ID="spsm" runat="server" /> <asp:Label ID="dqys" runat="server" /> <asp:Label ID="jsxs" runat="server" /></p>
<asp:Repeater ID="Repeater1" runat="server">
<ItemTemplate><div><%# wordd(Convert.ToString(Eval(c.q("ZgBwAGIAdAA=")))) %> <%# fl(Convert.ToString(Eval(c.q("ZgBwAGYAbAA=")))) %></div></ItemTemplate>
</asp:Repeater>
<asp:Label ID="nodate" runat="server" />
<div id="PageInfo" runat="server"></div>
<input type="hidden" value="<%= gets() %>" />
</body>
</html>

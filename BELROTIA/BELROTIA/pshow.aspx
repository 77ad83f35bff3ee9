<%@ Page Language="C#" AutoEventWireup="true" Inherits="BELROTIA.pshow" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<form id="form1" runat="server">
<div><asp:Label ID="dqwz" runat="server" /></div>
<div><%= getat() %> <a href="<%= getdt() %>"><img src="<%= getzt() %>" alt="" /></a></div>
<h2><asp:Label ID="s1" runat="server" /></h2>
<p><asp:Label ID="s2" runat="server" /> <asp:Label ID="s3" runat="server" /> <asp:Label ID="s4" runat="server" /></p>
<p><asp:Label ID="s5" runat="server" /> <asp:Label ID="s6" runat="server" /></p>
<div><asp:Label ID="ggxs" runat="server" /></div>
<asp:Label ID="pxxs" runat="server" />
<asp:Label ID="Label1" runat="server" />
<asp:Repeater ID="Repeater2" runat="server">
<ItemTemplate><div><%# rnr(rsd(Convert.ToString(Eval(Bl.L(""))))) %></div></ItemTemplate>
</asp:Repeater>
<asp:Label ID="Label3" runat="server" />
<div id="PageInfo" runat="server"></div>
<input type="hidden" id="pid" value="<%= getid() %>" />
<p><asp:TextBox ID="TextBox1" runat="server" TextMode="MultiLine" /> <asp:Button ID="Button1" runat="server" Text="OK" OnClick="Button1_Click" /></p>
<asp:Label ID="Labeljs" runat="server" />
<asp:Label ID="Labeljs2" runat="server" />
</form>
</body>
</html>

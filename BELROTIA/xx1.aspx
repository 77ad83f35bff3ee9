<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin2_xx1" %>
<!DOCTYPE html>
<html>
<head><title>admin2_xx1</title></head>
<body>
<form id="form1" runat="server">
<h3><asp:Label ID="btxs" runat="server" /></h3>
<asp:TextBox ID="TextBox1" runat="server" /> <asp:Button ID="Button1" runat="server" Text="OK" OnClick="Button1_Click" />
<asp:Repeater ID="Repeater1" runat="server">
<ItemTemplate><div>
<%# xz(Convert.ToString(Eval(c.q("")))) %>
<%# wordd(rsd(Convert.ToString(Eval(c.q("ZgB4AGIAdAA="))))) %>
<%# fl(Convert.ToString(Eval(c.q("")))) %>
<%# sj(Convert.ToString(Eval(c.q(""))), Convert.ToString(Eval(c.q("ZgB4AHAAeAA=")))) %>
<%# ghxs(Convert.ToString(Eval(c.q("")))) %>
</div></ItemTemplate>
</asp:Repeater>
<asp:Label ID="nodate" runat="server" />
<div id="PageInfo" runat="server"></div>
<%= rfh() %>
</form>
</body>
</html>

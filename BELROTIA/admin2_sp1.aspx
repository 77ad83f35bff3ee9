<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin2_sp1" %>
<!DOCTYPE html>
<html>
<head><title>admin2_sp1</title></head>
<body>
<form id="form1" runat="server">
<h3><asp:Label ID="btxs" runat="server" /></h3>
<asp:TextBox ID="TextBox1" runat="server" /> <asp:Button ID="Button1" runat="server" Text="OK" OnClick="Button1_Click" />
<asp:Repeater ID="Repeater1" runat="server">
<ItemTemplate><div>
<%# xz(Convert.ToString(Eval(Change.q("")))) %>
<%# wordd(rsd(Convert.ToString(Eval(Change.q("ZgBwAGIAdAA="))))) %>
<%# fl(Convert.ToString(Eval(Change.q("ZgBwAGYAbAA=")))) %>
<%# pp(Convert.ToString(Eval(Change.q("ZgBwAHMAZAA=")))) %>
<%# sj(Convert.ToString(Eval(Change.q("ZgBwAHMAagA="))), Convert.ToString(Eval(Change.q("ZgBwAGIAaAA=")))) %>
<%# cx(Convert.ToString(Eval(Change.q("ZgBwAGMAeAA=")))) %>
<%# yhj(Convert.ToString(Eval(Change.q("")))) %>
<%# qxxs(Convert.ToString(Eval(Change.q(""))), Convert.ToString(Eval(Change.q("ZgBwAHoAbAA=")))) %>
<%# wyj(Convert.ToString(Eval(Change.q("ZgBwAGoAcAA="))), Convert.ToString(Eval(Change.q(""))), Convert.ToString(Eval(Change.q("ZgBwAHIAeAA="))), Convert.ToString(Eval(Change.q(""))), Convert.ToString(Eval(Change.q("")))) %>
<%# ghxs(Convert.ToString(Eval(Change.q("")))) %>
<%# ghxs2(Convert.ToString(Eval(Change.q("")))) %>
</div></ItemTemplate>
</asp:Repeater>
<asp:Label ID="nodate" runat="server" />
<div id="PageInfo" runat="server"></div>
<%= rfh() %>
</form>
</body>
</html>

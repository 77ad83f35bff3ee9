<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin2_sp3a" %>
<!DOCTYPE html>
<html>
<head><title>admin2_sp3a</title></head>
<body>
<form id="form1" runat="server" action="admin2_sp3c.aspx">
<h3><asp:Label ID="btxs" runat="server" /></h3>
<input type="hidden" id="lb" value="<%= lbh() %>" />
<p><asp:TextBox ID="TextBox1" runat="server" /> <asp:Label ID="Lmm" runat="server" /></p>
<p><asp:TextBox ID="TextBox2" runat="server" /></p>
<p><asp:TextBox ID="TextBox3" runat="server" /></p>
<p><asp:DropDownList ID="DropDownList3" runat="server" /></p>
<asp:Label ID="Label1" runat="server" />
<%= rfh() %>
</form>
</body>
</html>

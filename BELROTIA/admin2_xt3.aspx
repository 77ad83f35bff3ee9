<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin2_xt3" %>
<!DOCTYPE html>
<html>
<head><title>admin2_xt3</title></head>
<body>
<form id="form1" runat="server" action="admin2_xt3c.aspx">
<p><asp:TextBox ID="sz1" runat="server" /> <asp:TextBox ID="lk1" runat="server" /></p>
<p><asp:TextBox ID="sz2" runat="server" /> <asp:TextBox ID="lk2" runat="server" /></p>
<p><asp:TextBox ID="sz3" runat="server" /> <asp:TextBox ID="lk3" runat="server" /></p>
<p><asp:TextBox ID="sz4" runat="server" /> <asp:TextBox ID="lk4" runat="server" /></p>
<p><asp:TextBox ID="sz5" runat="server" /> <asp:TextBox ID="lk5" runat="server" /></p>
<p><asp:TextBox ID="sz6" runat="server" /> <asp:TextBox ID="lk6" runat="server" /></p>
<p><asp:TextBox ID="sz7" runat="server" /> <asp:TextBox ID="lk7" runat="server" /></p>
<p><asp:TextBox ID="sz8" runat="server" /> <asp:TextBox ID="lk8" runat="server" /></p>
<p><asp:TextBox ID="sz9" runat="server" /> <asp:TextBox ID="lk9" runat="server" /></p>
<p><asp:TextBox ID="sz10" runat="server" /> <asp:TextBox ID="lk10" runat="server" /></p>
<asp:Label ID="jsss" runat="server" />
<%= rfh() %>
</form>
</body>
</html>

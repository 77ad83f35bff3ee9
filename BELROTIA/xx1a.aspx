<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin2_xx1a" %>
<!DOCTYPE html>
<html>
<head><title>admin2_xx1a</title></head>
<body>
<form id="form1" runat="server">
<h3><asp:Label ID="btxs" runat="server" /></h3>
<p><asp:TextBox ID="TextBox1" runat="server" /> <asp:TextBox ID="TextBox2" runat="server" /></p>
<p><asp:TextBox ID="hrr" runat="server" /> <asp:HiddenField ID="HiddenField1" runat="server" /> <asp:HiddenField ID="hid_mbbd" runat="server" /></p>
<p><asp:DropDownList ID="DropDownList1" runat="server" /></p>
<asp:Label ID="Label1" runat="server" />
<%= rfh() %>
</form>
</body>
</html>

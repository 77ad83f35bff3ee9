<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin2_sp1a" %>
<!DOCTYPE html>
<html>
<head><title>admin2_sp1a</title></head>
<body>
<form id="form1" runat="server">
<h3><asp:Label ID="btxs" runat="server" /></h3>
<asp:HiddenField ID="hid_bt" runat="server" />
<p><asp:TextBox ID="bt1" runat="server" /></p>
<p><asp:TextBox ID="TextBox1" runat="server" /> <asp:TextBox ID="TextBox2" runat="server" /> <asp:TextBox ID="TextBox3" runat="server" /></p>
<p><asp:DropDownList ID="DropDownList1" runat="server" /> <asp:DropDownList ID="DropDownList3" runat="server" /> <asp:DropDownList ID="DropDownList5" runat="server" /></p>
<p><asp:TextBox ID="TextBox4" runat="server" /> <asp:TextBox ID="TextBox5" runat="server" /> <asp:TextBox ID="TextBox6" runat="server" /></p>
<p><asp:TextBox ID="hrr" runat="server" /> <asp:HiddenField ID="HiddenField1" runat="server" /></p>
<p><asp:TextBox ID="TextBox7" runat="server" TextMode="MultiLine" /> <asp:TextBox ID="TextBox8" runat="server" TextMode="MultiLine" /></p>
<p><asp:TextBox ID="TextBox9" runat="server" /> <asp:TextBox ID="TextBox10" runat="server" /> <asp:TextBox ID="TextBox11" runat="server" /></p>
<asp:Label ID="Label2" runat="server" />
<asp:Label ID="Label1" runat="server" />
<%= rfh() %>
</form>
</body>
</html>

<%@ Page Language="C#" AutoEventWireup="true" Inherits="hr" %>
<!DOCTYPE html>
<html>
<head><title>hr</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="Label1" runat="server" />
</form>
</body>
</html>

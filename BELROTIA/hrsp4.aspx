<%@ Page Language="C#" AutoEventWireup="true" Inherits="hrsp4" %>
<!DOCTYPE html>
<html>
<head><title>hrsp4</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="Label1" runat="server" />
</form>
</body>
</html>

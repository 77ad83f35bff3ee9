<%@ Page Language="C#" AutoEventWireup="true" Inherits="BELROTIA._get22" %>
<!DOCTYPE html>
<html>
<head id="Head1" runat="server"><title>_get2</title></head>
<body>
<form id="form1" runat="server">
<asp:Label ID="Label1" runat="server" />
</form>
</body>
</html>

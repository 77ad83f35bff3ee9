<%@ Page Language="C#" AutoEventWireup="true" Inherits="admin2_xt3u" %>
<!DOCTYPE html>
<html>
<head><title>admin2_xt3u</title></head>
<body>
<form id="form1" runat="server">
<asp:FileUpload ID="FileUpload1" runat="server" /> <asp:Button ID="Button1" runat="server" Text="OK" OnClick="Button1_Click" />
<asp:Label ID="Label1" runat="server" />
</form>
</body>
</html>

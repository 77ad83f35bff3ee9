<%@ Page Language="C#" AutoEventWireup="true" Inherits="BELROTIA.mzf1" %>
<%@ Register TagPrefix="uc" TagName="dh" Src="control_dh.ascx" %>
<!DOCTYPE html>
<html>
<head runat="server"><title></title></head>
<body>
<uc:dh ID="Mydh1" runat="server" />
<asp:Label ID="Labeljs" runat="server" />
<asp:Label ID="bank" runat="server" />
<input type="hidden" value="<%= rsd(gxzz()) %>" />
<%= rfh() %>
</body>
</html>

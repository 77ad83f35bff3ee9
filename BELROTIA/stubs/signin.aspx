<%-- Stand-in for the sign-in, which is not part of this code: it signs a visitor in with the id, name
     and level given to it, in the cookie that MELTEBEX.GJ_Helper.getgj() reads. --%>
<%@ Page Language="C#" %>
<script runat="server">
    protected void Page_Load(object sender, EventArgs e)
    {
        if (!string.IsNullOrEmpty(Request["id"]))
        {
            string gj = Request["id"] + "|" + Request["name"] + "|" + Request["level"];
            HttpCookie k = new HttpCookie("gj", HttpUtility.UrlEncode(gj));
            k.Path = "/";
            Response.Cookies.Add(k);
            done.Text = "signed in: " + HttpUtility.HtmlEncode(gj);
        }
    }
</script>
<!DOCTYPE html>
<html>
<head><title>sign in</title></head>
<body>
<form method="get" action="signin.aspx">
id <input name="id" /> name <input name="name" /> level <input name="level" /> <input type="submit" value="sign in" />
</form>
<asp:Label ID="done" runat="server" />
</body>
</html>

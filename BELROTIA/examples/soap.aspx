<%@ Page Language="C#" %>
<%-- Example: the SOAP client admin_spcz.admin_spcz talking to its stand-in server ~/stubs/admin_spcz.asmx. --%>
<%@ Import Namespace="System.Configuration" %>
<script runat="server">
    void Show(string name, string value)
    {
        Response.Write(name + ": " + Server.HtmlEncode(value) + "<br>\n");
    }

    void Page_Load(object sender, EventArgs e)
    {
        admin_spcz.admin_spcz s = new admin_spcz.admin_spcz();
        s.Url = new Uri(Request.Url, VirtualPathUtility.ToAbsolute(ConfigurationManager.AppSettings["admin_spcz.url"])).ToString();
        Show("url", s.Url);
        s.insert("red");
        Show("insert(red)", "done");
        s.insert("green");
        Show("insert(green)", "done");
        Show("edit(red, blue)", s.edit("red", "blue"));
        s.delete("blue");
        Show("delete(blue)", "done");
        Show("edit(blue, black)", s.edit("blue", "black"));
    }
</script>

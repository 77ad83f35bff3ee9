<%@ Page Language="C#" %>
<%-- Example: calls the library's MELTEBEX.GJ_Jh on input of its own and prints each answer. --%>
<%@ Import Namespace="System.IO" %>
<%@ Import Namespace="System.Xml" %>
<%@ Import Namespace="MELTEBEX" %>
<script runat="server">
    void Show(string name, string value)
    {
        Response.Write(name + ": " + Server.HtmlEncode(value) + "<br>\n");
    }

    // the XML file on one line
    string Xml(string path)
    {
        XmlDocument x = new XmlDocument();
        x.Load(path);
        return x.OuterXml;
    }

    void Page_Load(object sender, EventArgs e)
    {
        Show("bqjm", GJ_Jh.bqjm("2024-05-01"));
        Show("bqnm", GJ_Jh.bqnm(GJ_Jh.bqjm("2024-05-01")));
        Show("md5jh", GJ_Jh.md5jh("Abc123"));

        string path = Server.MapPath("~/App_Data/example.xml");
        File.WriteAllText(path, "<items><item>pear</item></items>");
        Show("file", Xml(path));
        GJ_Jh.xmli(path, "/items", "item", "", "apple");
        Show("xmli", Xml(path));
        Show("xmlr", GJ_Jh.xmlr(path, "/items/item[2]", ""));
        GJ_Jh.xmld(path, "/items/item[2]", "");
        Show("xmld", Xml(path));
        File.Delete(path);

        Show("getszbm", GJ_Jh.getszbm("www.example.com"));
        Show("getdjym", GJ_Jh.getdjym("http://www.example.com/shop/"));
        Show("jspd", GJ_Jh.jspd());
        Show("yz", GJ_Jh.yz("1"));
    }
</script>

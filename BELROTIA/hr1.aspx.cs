using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class hr1 : System.Web.UI.Page
{
    protected Repeater Repeater1;
    protected Label Label1;
    protected HtmlForm form1;
    string jt = "";
    string js = c.q("MAA=");
    string cname = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        try { js = MELTEBEX.GJ_Helper.getgj(); string userIn = js.Split('|')[0].ToString(); string mobile = js.Split('|')[1].ToString(); string loginValidate = js.Split('|')[2].ToString(); cname = userIn; js = loginValidate; if (loginValidate != c.q("OQA5AA=="))
            {
                Response.Write(c.q("")); return;
            }
        }
        catch
        {
            string msg = MELTEBEX.GJ_Helper.dll(c.q("MwA="));
            Response.Write(msg); return;
        }
        if (Request.QueryString[c.q("")] != null) { jt = Request.QueryString[c.q("")].ToString(); Bind(jt); }
    }
    void Bind(string cc)
    {
        int gsNum = 0;
        string sqlDr = c.q("") + cc.Replace("'", "''") + c.q("JwA=");
        sqlDr = sqlDr + c.q("IABvAHIAZABlAHIAIABiAHkAIABmAHAAYgB0AA==");
        DataTable dt = MELTEBEX.GJ_DB.dt(sqlDr);
        gsNum = dt.Rows.Count;
        if (gsNum > 0)
        {
            string srs = c.q("PABzAGMAcgBpAHAAdAA+AA==");
            string a1 = "";
            string a2 = "";
            for (int i = 0; i < gsNum; i++)
            {
                a1 = a1 + dt.Rows[i][c.q("")] + c.q("IAA=");
                a2 = a2 + MELTEBEX.GJ_Helper.sd(dt.Rows[i][c.q("ZgBwAGIAdAA=")].ToString()) + c.q("IAA=");
            }
            a1 = a1.Trim().Replace(c.q("IAA="), c.q("YAA=")); a2 = a2.Trim().Replace(c.q("IAA="), c.q("YAA="));
            srs = srs + c.q("YQAxACAAPQAnAA==") + a1 + c.q("JwA7AA=="); srs = srs + c.q("YQAyACAAPQAnAA==") + a2 + c.q("JwA7AA==");
            srs += c.q("PAAvAHMAYwByAGkAcAB0AD4A");
            Label1.Text = srs;
        }
        Repeater1.DataSource = dt.DefaultView;
        Repeater1.DataBind();
        dt.Dispose();
        Repeater1.Dispose();
    }
    public string rsd(string s) { return MELTEBEX.GJ_Helper.sd(s); }
}

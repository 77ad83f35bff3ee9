using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class hrsp2 : System.Web.UI.Page
{
    protected Label Label1;
    protected HtmlForm form1;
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
        Bind();
    }
    void Bind()
    {
        string divstr = "";
        int gsNum = 0;
        string sqlDr = c.q("");
        sqlDr = sqlDr + c.q("");
        DataTable dt = MELTEBEX.GJ_DB.dt(sqlDr);
        gsNum = dt.Rows.Count;
        if (gsNum > 0)
        {
            string tstr = "";
            string wxnumb = "";
            for (int i = 0; i < gsNum; i++)
            {
                tstr = dt.Rows[i][c.q("")].ToString();
                wxnumb = dt.Rows[i][c.q("")].ToString(); divstr += c.q("") + tstr + c.q("IgA+AA==");
                if (i == gsNum - 1) { divstr += c.q("") + tstr + c.q("YQAiACAAbwBuAGMAbABpAGMAawA9ACIAYwBoAGUAYwBrAGYAbwByAG0AKAAnAA==") + tstr + c.q("") + MELTEBEX.GJ_Helper.sd(wxnumb) + c.q("") + tstr + c.q("YQAnACkAOwAiACAAIABzAHQAeQBsAGUAPQAiAGMAdQByAHMAbwByADoAaABhAG4AZAA7AGIAYQBjAGsAZwByAG8AdQBuAGQAOgB1AHIAbAAoAGkAbQBnAC8AcwB4AC4AZwBpAGYAKQAgAG4AbwAtAHIAZQBwAGUAYQB0ADsAIgA+ACAADf88AGkAbQBnACAAcwByAGMAPQAnAGkAbQBnAC8AdABiAC4AZwBpAGYAJwAgAGIAbwByAGQAZQByAD0AMAA+ACAA") + MELTEBEX.GJ_Helper.sd(wxnumb) + c.q("PAAvAGQAaQB2AD4A"); divstr += c.q("") + MELTEBEX.GJ_Helper.sd(wxnumb) + c.q("IgAgAHMAdAB5AGwAZQA9ACIAcABhAGQAZABpAG4AZwAtAGwAZQBmAHQAOgAxADAAcAB4ADsAZABpAHMAcABsAGEAeQA6AG4AbwBuAGUAOwAiAD4APAAvAGQAaQB2AD4A"); }
                else { divstr += c.q("") + tstr + c.q("YQAiACAAbwBuAGMAbABpAGMAawA9ACIAYwBoAGUAYwBrAGYAbwByAG0AKAAnAA==") + tstr + c.q("") + MELTEBEX.GJ_Helper.sd(wxnumb) + c.q("") + tstr + c.q("YQAnACkAOwAiACAAIABzAHQAeQBsAGUAPQAiAGMAdQByAHMAbwByADoAaABhAG4AZAA7AGIAYQBjAGsAZwByAG8AdQBuAGQAOgB1AHIAbAAoAGkAbQBnAC8AcwB4AC4AZwBpAGYAKQAgAHIAZQBwAGUAYQB0AC0AeQA7ACIAPgAgAA3/PABpAG0AZwAgAHMAcgBjAD0AJwBpAG0AZwAvAHQAYgAuAGcAaQBmACcAIABiAG8AcgBkAGUAcgA9ADAAPgAgAA==") + MELTEBEX.GJ_Helper.sd(wxnumb) + c.q("PAAvAGQAaQB2AD4A"); divstr += c.q("") + MELTEBEX.GJ_Helper.sd(wxnumb) + c.q("IgAgAHMAdAB5AGwAZQA9ACIAYgBhAGMAawBnAHIAbwB1AG4AZAA6AHUAcgBsACgAaQBtAGcALwBzAHgALgBnAGkAZgApACAAcgBlAHAAZQBhAHQALQB5ADsAcABhAGQAZABpAG4AZwAtAGwAZQBmAHQAOgAxADAAcAB4ADsAZABpAHMAcABsAGEAeQA6AG4AbwBuAGUAOwAiAD4APAAvAGQAaQB2AD4A"); }
                divstr += c.q("PAAvAGQAaQB2AD4A");
            }
            string scode = dt.Rows[0][c.q("")].ToString();
            string ssd = dt.Rows[0][c.q("")].ToString();
            ssd = MELTEBEX.GJ_Helper.sd(ssd);
            divstr = divstr + c.q("") + scode + c.q("") + ssd + c.q("") + scode + c.q("");
            Label1.Text = divstr;
        }
        dt.Dispose();
    }
}

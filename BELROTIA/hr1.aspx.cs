/*
 * Reads a filter from the query string and queries rows matching it, but only after the same level
 * check its sibling pages run. The result is shown two ways: a Repeater bound to the whole table,
 * and Label1 holding a string that joins one column's raw values and another column's sd output.
 */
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
    string filterValue = "";
    string userLevel = c.q("MAA=");
    string userId = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        try { userLevel = MELTEBEX.GJ_Helper.getgj(); string id = userLevel.Split('|')[0]; string level = userLevel.Split('|')[2]; userId = id; userLevel = level; if (level != c.q("OQA5AA=="))
            {
                Response.Write(c.q("")); return;
            }
        }
        catch
        {
            Response.Write(MELTEBEX.GJ_Helper.dll(c.q("MwA="))); return;
        }
        // Without this query-string key Bind never runs, so the Repeater stays unbound.
        if (Request.QueryString[c.q("")] != null) { filterValue = Request.QueryString[c.q("")].ToString(); Bind(filterValue); }
    }
    void Bind(string filter)
    {
        int gsNum = 0;
        // Single quotes in the filter are doubled before it is spliced between the c.q pieces of
        // the query text.
        string sqlDr = c.q("") + filter.Replace("'", "''") + c.q("JwA=");
        sqlDr = sqlDr + c.q("IABvAHIAZABlAHIAIABiAHkAIABmAHAAYgB0AA==");
        DataTable dt = MELTEBEX.GJ_DB.dt(sqlDr);
        gsNum = dt.Rows.Count;
        if (gsNum > 0)
        {
            string html = c.q("PABzAGMAcgBpAHAAdAA+AA==");
            string valueList = "";
            string textList = "";
            for (int i = 0; i < gsNum; i++)
            {
                valueList = valueList + dt.Rows[i][c.q("")] + c.q("IAA=");
                textList = textList + MELTEBEX.GJ_Helper.sd(dt.Rows[i][c.q("ZgBwAGIAdAA=")].ToString()) + c.q("IAA=");
            }
            // Each value was followed by the same c.q separator. Trim strips only white space, so
            // whether the trailing separator goes depends on what c.q returns, and then every
            // separator is swapped for a second literal.
            valueList = valueList.Trim().Replace(c.q("IAA="), c.q("YAA=")); textList = textList.Trim().Replace(c.q("IAA="), c.q("YAA="));
            html = html + c.q("YQAxACAAPQAnAA==") + valueList + c.q("JwA7AA=="); html = html + c.q("YQAyACAAPQAnAA==") + textList + c.q("JwA7AA==");
            html += c.q("PAAvAHMAYwByAGkAcAB0AD4A");
            Label1.Text = html;
        }
        // The Repeater is bound even when no rows come back, in which case it renders no items and
        // Label1 is not set.
        Repeater1.DataSource = dt.DefaultView;
        Repeater1.DataBind();
        dt.Dispose();
        Repeater1.Dispose();
    }
    public string rsd(string s) { return MELTEBEX.GJ_Helper.sd(s); }
}

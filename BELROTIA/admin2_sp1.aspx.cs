/*
 * Lists stored records twenty per page, optionally filtered by a search keyword or a category code
 * taken from the query string. Page_Load repeats the access check, reads the page number and pulls
 * the keyword or code out of the raw query string. It then calls bindRepeater on every request,
 * which picks one SQL text, runs it and pages the rows into Repeater1. Button1_Click turns the
 * search box into a redirect, so a search runs on a fresh request. The remaining public string
 * methods turn single row values into display fragments chosen by flag values.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Data;
using MELTEBEX;
using System.Data.SqlClient;


public class admin2_sp1 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected Label btxs;
    protected TextBox TextBox1;
    protected Button Button1;
    protected Repeater Repeater1;
    protected Label nodate;
    protected HtmlGenericControl PageInfo;
    protected HtmlForm form1;

    /// <summary>
    /// rowCount is the full result size and curindex is the 1-based page number; both feed
    /// GJ_DB.BuildPagers.
    /// </summary>
    int rowCount;
    int pageSize = 20;
    int curindex = 1;
    string searchFlag = Change.q("MQA=");
    string pagerQuery = Change.q("");
    string keyword = Change.q("");
    /// <summary>
    /// categoryCode starts at the sentinel that bindRepeater compares against; any other value
    /// switches to the category query.
    /// </summary>
    string categoryCode = Change.q("awA=");
    string userLevel = Change.q("MAA=");
 
    protected void Page_Load(object sender, EventArgs e)
    {
 		 //使用授权Start

        try
        {
                        // The third '|' field of GJ_Helper.getgj's result must equal a Change.q
                        // value. A short or null result throws and is handled by the catch, which
                        // stops before anything is listed.
                        userLevel = GJ_Helper.getgj();
            
            string[] parts = userLevel.Split('|');//这个是要分割的字符串    

            string level = parts[2];//判断授权是否为真
            userLevel = level;

            if (level != Change.q("OQA5AA=="))
            {
                Response.Write(Change.q(""));
                return;
            }

        }
        catch (Exception)
        {

            Response.Write(GJ_Helper.dll(Change.q("MwA=")));
            return;
        }


        if (Request.QueryString[Change.q("")] != null)
        {
            string valStr = Request.QueryString[Change.q("")].ToString();
            // On failure TryParse leaves curindex at 0, so a missing number, abc or 0 all fall
            // back to page 1, while 3 stays 3.
            if (!int.TryParse(valStr, out curindex) || curindex < 1)
            {
                curindex = 1;
            }
        }
        if (Request.QueryString[Change.q("")] != null)
        {
            // The keyword is cut from the whole raw query string rather than from one parameter,
            // after removing a Change.q piece and URL-decoding.
            pagerQuery = Request.QueryString.ToString().Replace(Change.q(""), "");

            pagerQuery = Server.UrlDecode(pagerQuery);

            int iStart = 0;
            int iLength = 0;
            int iIndex1 = 0;
            int iIndex2 = 0;

            // IndexOf > 0 means a delimiter at position 0 counts as absent, so the whole string
            // becomes the keyword. Otherwise, with iStart at 0, only the text before the delimiter
            // is kept; for example, abc is kept from abc followed by the delimiter and more.
            if (pagerQuery.IndexOf(Change.q("")) > 0)
            {
                iStart = 0;
                iIndex1 = pagerQuery.IndexOf(Change.q(""));
                iLength = iStart;
                iIndex2 = iIndex1 - iStart;
                keyword = pagerQuery.Substring(iLength, iIndex2);
            }
            else
            {
                keyword = pagerQuery;
            }
            // The decoded text is encoded again so that pager links carry the same filter.
            pagerQuery = Change.q("") + Server.UrlEncode(pagerQuery);

            searchFlag = Change.q("MAA=");

            // Text already in the box, as on a postback, replaces the query-string keyword and
            // resets searchFlag to its initial value.
            if (TextBox1.Text.Length > 0)
            {
                pagerQuery = Change.q("") + Server.UrlEncode(TextBox1.Text);
                searchFlag = Change.q("MQA=");
                keyword = TextBox1.Text;
            }
            keyword = GJ_Helper.FunStr(keyword);
            TextBox1.Text = keyword;
        }
        // The category key is handled the same way. When both keys appear it overwrites
        // pagerQuery, so pager links keep only the category filter.
        if (Request.QueryString[Change.q("bABiAA==")] != null)
        {
            pagerQuery = Request.QueryString.ToString().Replace(Change.q("bABiAD0A"), "");

            pagerQuery = Server.UrlDecode(pagerQuery);

            int iStart = 0;
            int iLength = 0;
            int iIndex1 = 0;
            int iIndex2 = 0;

            if (pagerQuery.IndexOf(Change.q("")) > 0)
            {
                iStart = 0;
                iIndex1 = pagerQuery.IndexOf(Change.q(""));
                iLength = iStart;
                iIndex2 = iIndex1 - iStart;
                categoryCode = pagerQuery.Substring(iLength, iIndex2);
            }
            else
            {
                categoryCode = pagerQuery;
            }
            pagerQuery = Change.q("bABiAD0A") + Server.UrlEncode(pagerQuery);

        }
        // FunStr runs on categoryCode on every request, including when it still holds its
        // sentinel.
        categoryCode=GJ_Helper.FunStr(categoryCode);
        bindRepeater();
        
    }
    //使用授权End

    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }

    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }
    /// <summary>
    /// Builds one SQL text: a keyword query when searchFlag holds the value set for a query-string
    /// keyword, and a plain listing otherwise. A category query replaces either one when
    /// categoryCode differs from its sentinel. Every branch appends the same ordering.
    /// </summary>
    private void bindRepeater()
    {
        string sql = Change.q("");

        if (searchFlag == Change.q("MAA="))
        {
       
            btxs.Text = Change.q("") + keyword + Change.q("HSA=");

            string encodedKeyword = Server.UrlEncode(keyword);
            encodedKeyword = encodedKeyword.Replace(Change.q("JQA="), Change.q("fgA="));

            sql = Change.q("") + encodedKeyword + Change.q("JQAnAA==");
            sql = sql + Change.q("") + encodedKeyword + Change.q("JQAnAA==");
            sql = sql + Change.q("IABvAHIAZABlAHIAIABiAHkAIABmAHAAcAB4AA==");
        }
        else
        {
            sql = Change.q("");
            sql = sql + Change.q("IABvAHIAZABlAHIAIABiAHkAIABmAHAAcAB4AA==");
        }

        if (categoryCode !=Change.q("awA="))
        {
            btxs.Text = GJ_Helper.sd(GJ_DB.fl(categoryCode))+Change.q("RlXBVBdSaIg=");
            // Single quotes are doubled so that a code containing ' stays inside the SQL string
            // literal.
            sql = Change.q("") + (categoryCode == null ? categoryCode : categoryCode.Replace("'", "''")) + Change.q("JwA=");

            sql = sql + Change.q("IABvAHIAZABlAHIAIABiAHkAIABmAHAAcAB4AA==");

        }
        DataTable dt = GJ_DB.dt(sql);

        // rowCount counts every matching row, not just the page shown, so the pager can work out
        // the page total.
        rowCount = dt.Rows.Count;

        if (rowCount == 0)
        {
            nodate.Text = Change.q("");
        }

        dt.Dispose();

        PagedDataSource pds = new PagedDataSource();
        pds.AllowPaging = true;
        pds.PageSize = pageSize;
        // PagedDataSource is 0-based: with curindex 3 and pageSize 20 it shows rows 40 to 59.
        pds.CurrentPageIndex = curindex - 1;
        pds.DataSource = dt.DefaultView;
        Repeater1.DataSource = pds;
        Repeater1.DataBind();
      PageInfo.InnerHtml = GJ_DB.BuildPagers(rowCount, curindex, pagerQuery, pageSize);

  
        Repeater1.Dispose();

    }
    /// <summary>
    /// Response.Redirect ends the current response, so the search is applied by Page_Load on the
    /// redirected request.
    /// </summary>
    protected void Button1_Click(object sender, EventArgs e)
    {
        pagerQuery = Change.q("") + Server.UrlEncode(TextBox1.Text);


        Response.Redirect(Change.q("") + pagerQuery);
    }

    /// <summary>
    /// In keyword mode, wraps every occurrence of keyword in p between two Change.q fragments. An
    /// empty or null keyword makes Replace throw; the catch swallows that, so p comes back
    /// unchanged.
    /// </summary>
    public string wordd(string p)
    {
        string result = p;

        if (searchFlag == Change.q("MAA="))
        {
            try
            {
                result = p.Replace(keyword, Change.q("PABmAG8AbgB0ACAAYwBvAGwAbwByAD0AJwBmAGYAMAAwADAAMAAnAD4A") + keyword + Change.q("PAAvAGYAbwBuAHQAPgA="));
            }
            catch
            {
            }
        }

        return result;
    }
    /// <summary>
    /// Applies GJ_DB.fl to p and then GJ_Helper.sd, the same pair bindRepeater uses for the
    /// category title.
    /// </summary>
    public string fl(string p)
    {

        string cv = p;
        cv = GJ_Helper.sd(GJ_DB.fl(cv));
        return cv;
    }
    public string pp(string p)
    {
        string text = Change.q("");
        text = GJ_Helper.sd(p);

        return text;
    }
    public string sj(string p, string p2)
    {
        string ad = Change.q("");
        if (p == Change.q("MQA="))
        {
            ad = Change.q("") + p2 + Change.q("");
        }
        else
        {
            ad = Change.q("PABmAG8AbgB0ACAAYwBvAGwAbwByAD0AcgBlAGQAIABpAGQAPQAnAHMAagA=") + p2 + Change.q("");
        }

        return ad;
    }
    /// <summary>
    /// Returns a fragment only when p matches; otherwise it returns the initial Change.q value.
    /// </summary>
    public string cx(string p)
    {
        string ad = Change.q("");
        if (p == Change.q("MQA="))
        {
            ad = Change.q("PABiAHIAPgA8AGYAbwBuAHQAIABjAG8AbABvAHIAPQBiAGwAdQBlAD4Aw08AlS1OPAAvAGYAbwBuAHQAPgA=");
        }

        return ad;
    }
    public string yhj(string p)
    {
        string ad = Change.q("");
        if (p == Change.q("MQA="))
        {
            ad = Change.q("PABmAG8AbgB0ACAAYwBvAGwAbwByAD0AZwByAGUAZQBuAD4A71N/Tyh1PAAvAGYAbwBuAHQAPgA=");
        }
        else
        {
            ad = Change.q("PABmAG8AbgB0ACAAYwBvAGwAbwByAD0AcgBlAGQAPgANTn9PKHU8AC8AZgBvAG4AdAA+AA==");
        }
        return ad;
    }
    /// <summary>
    /// Three known codes each wrap p2; any other value of p is returned unchanged.
    /// </summary>
    public string qxxs(string p, string p2)
    {
        string ad = p;
        if (ad == Change.q("MAA="))
        {
            ad = Change.q("") + p2 + Change.q("");
        }
        else if (ad == Change.q("OQA5AA=="))
        {
            ad = Change.q("") + p2 + Change.q("");
        }
        else if (ad == Change.q("LQAxAA=="))
        {
            ad = Change.q("") + p2 + Change.q("");
        }

        return ad;

    }
    /// <summary>
    /// Each of the four flags independently picks one of two wrappers around p. The four results
    /// are joined with a Change.q separator.
    /// </summary>
    public string wyj(string p1, string p2, string p3, string p4, string p)
    {
        string ad = Change.q("");


        if (p1 == Change.q("MQA="))
        {
            p1 = Change.q("") + p + Change.q("");
        }
        else
        {
            p1 = Change.q("") + p + Change.q("");
        }
        if (p2 == Change.q("MQA="))
        {
            p2 = Change.q("") + p + Change.q("");
        }
        else
        {
            p2 = Change.q("") + p + Change.q("");
        }
        if (p3 == Change.q("MQA="))
        {
            p3 = Change.q("") + p + Change.q("");
        }
        else
        {
            p3 = Change.q("") + p + Change.q("");
        }
        if (p4 == Change.q("MQA="))
        {
            p4 = Change.q("") + p + Change.q("");
        }
        else
        {
            p4 = Change.q("") + p + Change.q("");
        }
        ad = p1 + Change.q("IAA=") + p2 + Change.q("IAA=") + p3 + Change.q("IAA=") + p4;
        return ad;
    }

    /// <summary>
    /// Concatenates four fragments, each embedding the same p.
    /// </summary>
    public string ghxs(string p)
    {
        string ad = Change.q("");
        ad = Change.q("WwA8AGEAIABoAHIAZQBmAD0AIgBzAHAAMQBhAC4AYQBzAHAAeAA/AGkAZAA9AA==") + p + Change.q("IgA+AO5POWU8AC8AYQA+AF0AIAA=");
        ad = ad + Change.q("") + p + Change.q("IgA+AO5POWX+VkdyPAAvAGEAPgBdACAA");
        ad = ad + Change.q("PABiAHIAPgBbADwAYQAgAGgAcgBlAGYAPQAiAHMAcAA1AC4AYQBzAHAAeAA/AGkAZAA9AA==") + p + Change.q("IgA+AO5POWXEiTxoPAAvAGEAPgBdACAA");
        ad = ad + Change.q("") + p + Change.q("");
        return ad;
    }
    public string ghxs2(string p)
    {
        string ad = Change.q("");
        ad = Change.q("WwA8AGEAIABoAHIAZQBmAD0AIgBzAHAAMQBhADIALgBhAHMAcAB4AD8AaQBkAD0A") + p + Change.q("");
        ad = ad + Change.q("WwA8AGEAIABoAHIAZQBmAD0AIgBzAHAAMQBhADIALgBhAHMAcAB4AD8AaQBkAD0A") + p + Change.q("");
        ad = ad + Change.q("WwA8AGEAIABoAHIAZQBmAD0AIgBzAHAAMQBhADIALgBhAHMAcAB4AD8AaQBkAD0A") + p + Change.q("");
        ad = ad + Change.q("WwA8AGEAIABoAHIAZQBmAD0AIgBzAHAAMQBhADIALgBhAHMAcAB4AD8AaQBkAD0A") + p + Change.q("");
        return ad;
    }
    public string xz(string id)
    {
        string st2 = Change.q("");
        st2 = Change.q("") + id + Change.q("");

        return st2;
    }
    public string rfh()
    {
        return GJ_Helper.fh();
    }
    public string rsd(string s)
    {
        return GJ_Helper.sd(s);
    }
}

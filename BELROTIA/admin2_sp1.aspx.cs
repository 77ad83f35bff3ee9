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

    int pages;
    int pageSize = 20;
    int curindex = 1;
    string ss1 = Change.q("MQA=");
    string ss2 = Change.q("");
    string ss3 = Change.q("");
    string ss4 = Change.q("awA=");
    string js = Change.q("MAA=");
 
    protected void Page_Load(object sender, EventArgs e)
    {
 		 //使用授权Start

        try
        {
                        js = GJ_Helper.getgj();
            string token = js;
            
            string[] val = token.Split('|');//这个是要分割的字符串    

            string sk = val[0].ToString();
            string fh = val[1].ToString();
            string px = val[2].ToString();//判断授权是否为真
            js = px;

            if (px != Change.q("OQA5AA=="))
            {
                Response.Write(Change.q(""));
                return;
            }

        }
        catch (Exception dll)
        {

            string xxx = GJ_Helper.dll(Change.q("MwA="));
            Response.Write(xxx);
            return;
        }


        if (Request.QueryString[Change.q("")] != null)
        {
            string valStr = Request.QueryString[Change.q("")].ToString();
            if (!int.TryParse(valStr, out curindex) || curindex < 1)
            {
                curindex = 1;
            }
        }
        if (Request.QueryString[Change.q("")] != null)
        {
            ss2 = Request.QueryString.ToString().Replace(Change.q(""), "");

            ss2 = Convert.ToString(Server.UrlDecode(ss2));

            int iStart = 0;
            int iLength = 0;
            int iIndex1 = 0;
            int iIndex2 = 0;

            if (ss2.IndexOf(Change.q("")) > 0)
            {
                iStart = 0;
                iIndex1 = ss2.IndexOf(Change.q(""));
                iLength = iStart;
                iIndex2 = iIndex1 - iStart;
                ss3 = ss2.Substring(iLength, iIndex2);
            }
            else
            {
                ss3 = ss2;
            }
            ss2 = Change.q("") + Server.UrlEncode(ss2);

            ss1 = Change.q("MAA=");

            if (TextBox1.Text.ToString().Length > 0)
            {
                ss2 = Change.q("") + Server.UrlEncode(TextBox1.Text.ToString());
                ss1 = Change.q("MQA=");
                ss3 = TextBox1.Text;
            }
            ss3 = GJ_Helper.FunStr(ss3);
            TextBox1.Text = ss3;
        }
        if (Request.QueryString[Change.q("bABiAA==")] != null)
        {
            ss2 = Request.QueryString.ToString().Replace(Change.q("bABiAD0A"), "");

            ss2 = Convert.ToString(Server.UrlDecode(ss2));

            int iStart = 0;
            int iLength = 0;
            int iIndex1 = 0;
            int iIndex2 = 0;

            if (ss2.IndexOf(Change.q("")) > 0)
            {
                iStart = 0;
                iIndex1 = ss2.IndexOf(Change.q(""));
                iLength = iStart;
                iIndex2 = iIndex1 - iStart;
                ss4 = ss2.Substring(iLength, iIndex2);
            }
            else
            {
                ss4 = ss2;
            }
            ss2 = Change.q("bABiAD0A") + Server.UrlEncode(ss2);

        }
        ss4=GJ_Helper.FunStr(ss4);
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
    private void bindRepeater()
    {
        string sql = Change.q("");

        if (ss1 == Change.q("MAA="))
        {
       
            btxs.Text = Change.q("") + ss3 + Change.q("HSA=");

            string xx = Server.UrlEncode(ss3);
            xx = xx.Replace(Change.q("JQA="), Change.q("fgA="));

            sql = Change.q("") + xx + Change.q("JQAnAA==");
            sql = sql + Change.q("") + xx + Change.q("JQAnAA==");
            sql = sql + Change.q("IABvAHIAZABlAHIAIABiAHkAIABmAHAAcAB4AA==");
        }
        else
        {
            sql = Change.q("");
            sql = sql + Change.q("IABvAHIAZABlAHIAIABiAHkAIABmAHAAcAB4AA==");
        }

        if (ss4 !=Change.q("awA="))
        {
            btxs.Text = GJ_Helper.sd(GJ_DB.fl(ss4))+Change.q("RlXBVBdSaIg=");
            sql = Change.q("") + (ss4 == null ? ss4 : ss4.Replace("'", "''")) + Change.q("JwA=");

            sql = sql + Change.q("IABvAHIAZABlAHIAIABiAHkAIABmAHAAcAB4AA==");

        }
        DataTable dt = GJ_DB.dt(sql);

        pages = dt.Rows.Count;

        if (pages == 0)
        {
            nodate.Text = Change.q("");
        }

        dt.Dispose();

        PagedDataSource pds = new PagedDataSource();
        pds.AllowPaging = true;
        pds.PageSize = pageSize;
        pds.CurrentPageIndex = Convert.ToInt32(curindex) - 1;
        pds.DataSource = dt.DefaultView;
        Repeater1.DataSource = pds;
        Repeater1.DataBind();
      PageInfo.InnerHtml = GJ_DB.BuildPagers(pages, curindex, ss2, pageSize);

  
        Repeater1.Dispose();

    }
    protected void Button1_Click(object sender, EventArgs e)
    {
        ss2 = Change.q("") + Server.UrlEncode(TextBox1.Text.ToString());


        Response.Redirect(Change.q("") + ss2);
    }

    public string wordd(string p)
    {
        string ToString = p;

        if (ss1 == Change.q("MAA="))
        {
            try
            {
                ToString = p.Replace(ss3, Change.q("PABmAG8AbgB0ACAAYwBvAGwAbwByAD0AJwBmAGYAMAAwADAAMAAnAD4A") + ss3 + Change.q("PAAvAGYAbwBuAHQAPgA="));
            }
            catch
            {
            }
        }

        return ToString;
    }
    public string fl(string p)
    {

        string cv = p;
        cv = GJ_Helper.sd(GJ_DB.fl(cv));
        return cv;
    }
    public string pp(string p)
    {
        string adfs = Change.q("");
        adfs = GJ_Helper.sd(p);

        return adfs;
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

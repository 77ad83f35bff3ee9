using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MELTEBEX;

public partial class admin2_xx1 : System.Web.UI.Page {
    private int aScoreNum;
    //每页显示的数目 
    private int PageSize = 20;
    //默认显示的页数 
    private int CurrencyPage = 1;
    private string zt9fszcs = c.q("MQA=");
    private string PagePath = c.q("");
    private string klb = c.q("");
    private string qy = c.q("awA=");
    private string qgh = c.q("MAA=");
    protected void Page_Load(object sender, EventArgs e) {
        try {
            qgh = GJ_Helper.getgj();
            string q1 = qgh.Split('|')[0].ToString();
            string q2 = qgh.Split('|')[1].ToString();
            string q5 = qgh.Split('|')[2].ToString();
            qgh = q5;
            if (q5 != c.q("OQA5AA==")) {
                Response.Write("");
                return;
            }
        } catch {
            string ssq = GJ_Helper.dll(c.q("MwA="));
            Response.Write(ssq);
            return;
        }
        if (Request.QueryString[c.q("")] != null) {
            string aconsoleix = Request.QueryString[c.q("")].ToString();
            if (!Int32.TryParse(aconsoleix, out CurrencyPage) || CurrencyPage < 1) { CurrencyPage = 1; };
        }
        //搜索
        if (Request.QueryString[c.q("")] != null) {
            PagePath = Request.QueryString.ToString().Replace(c.q(""), "");
            PagePath = Server.UrlDecode(PagePath);
            int byj = 0;
            int ss = 0;
            int substrlength = 0;
            int sslength = 0;
            if (PagePath.IndexOf(c.q("")) > 0) {
                byj = 0;
                ss = PagePath.IndexOf(c.q(""));
                substrlength = byj;
                sslength = ss - byj;
                klb = PagePath.Substring(substrlength, sslength);
            }
            else {
                klb = PagePath;
            }
            PagePath = c.q("") + Server.UrlEncode(PagePath);
            zt9fszcs = c.q("MAA=");
            if (TextBox1.Text.ToString().Length > 0) {
                PagePath = c.q("") + Server.UrlEncode(TextBox1.Text.ToString());
                zt9fszcs = c.q("MQA=");
                klb = TextBox1.Text;
            }
            klb = GJ_Helper.FunStr(klb);
            TextBox1.Text = klb;
        }
        if (Request.QueryString[c.q("bABiAA==")] != null) {
            PagePath = Request.QueryString.ToString().Replace(c.q("bABiAD0A"), "");
            PagePath = Server.UrlDecode(PagePath);
            int byj = 0;
            int ss = 0;
            int substrlength = 0;
            int sslength = 0;
            if (PagePath.IndexOf(c.q("")) > 0) {
                byj = 0;
                ss = PagePath.IndexOf(c.q(""));
                substrlength = byj;
                sslength = ss - byj;
                qy = PagePath.Substring(substrlength, sslength);
            }
            else {
                qy = PagePath;
            }
            PagePath = c.q("bABiAD0A") + Server.UrlEncode(PagePath);
        }
        //赋标签选择
        //屏蔽通配符
        qy = GJ_Helper.FunStr(qy);
        //调用搜索结果
        show_tg();
    }
    private void show_tg() {
        String openSQlStr = "";
        if (zt9fszcs == c.q("MAA=")) {
            btxs.Text = c.q("") + klb + c.q("HSA=");
            string strkey = Server.UrlEncode(klb);
            strkey = strkey.Replace(c.q("JQA="), c.q("fgA="));
            openSQlStr = c.q("") + strkey + c.q("JQAnAA==");
            openSQlStr = openSQlStr + c.q("bwByACAAZgB4AGIAdAAgAGwAaQBrAGUAIAAnACUA") + strkey + c.q("JQAnAA==");
            openSQlStr = openSQlStr + c.q("");
        }
        else {
            openSQlStr = c.q("");
            openSQlStr = openSQlStr + c.q("");
        }
        if (qy != c.q("awA=")) {
            btxs.Text = GJ_Helper.sd(GJ_DB.fl2(qy)) + c.q("4U9vYBdSaIg=");
            openSQlStr = c.q("") + qy + c.q("JwA=");
            openSQlStr = openSQlStr + c.q("");
        }
        DataTable dt = GJ_DB.dt(openSQlStr);
        aScoreNum = dt.Rows.Count;
        if (aScoreNum == 0) {
            nodate.Text = c.q("");
        }
        dt.Dispose();
        PagedDataSource aScorePDS = new PagedDataSource();
        aScorePDS.AllowPaging = true;
        aScorePDS.PageSize = PageSize;
        aScorePDS.CurrentPageIndex = System.Convert.ToInt32(CurrencyPage) - 1;
        aScorePDS.DataSource = dt.DefaultView;
        Repeater1.DataSource = aScorePDS;
        Repeater1.DataBind();
        PageInfo.InnerHtml = GJ_DB.BuildPagers(aScoreNum, CurrencyPage, PagePath, PageSize);
        Repeater1.Dispose();
    }
    protected void Button1_Click(object sender, EventArgs e) {
        PagePath = c.q("") + Server.UrlEncode(TextBox1.Text.ToString());
        Response.Redirect(c.q("eAB4ADEALgBhAHMAcAB4AD8A") + PagePath);
    }
    public string wordd(string p) {
        string ss = p;
        if (zt9fszcs == c.q("MAA=")) {
            try {
                ss = p.Replace(klb, c.q("PABmAG8AbgB0ACAAYwBvAGwAbwByAD0AJwBmAGYAMAAwADAAMAAnAD4A") + klb + c.q("PAAvAGYAbwBuAHQAPgA="));
            }
            catch {
            }
        }
        return ss;
    }
    public string fl(string p) {
        string ff = p;
        ff = GJ_Helper.sd(GJ_DB.fl2(ff));
        return ff;
    }
    public string sj(string p, string p2) {
        string xsxhtm = "";
        if (p == c.q("MQA=")) {
            xsxhtm = c.q("") + p2 + c.q("");
        }
        else {
            xsxhtm = c.q("") + p2 + c.q("");
        }
        return xsxhtm;
    }
    public string ghxs(string p) {
        string sss = "";
        sss = c.q("WwA8AGEAIABoAHIAZQBmAD0AIgB4AHgAMQBhAC4AYQBzAHAAeAA/AGkAZAA9AA==") + p + c.q("IgA+AO5POWU8AC8AYQA+AF0AIAA=");
        sss = sss + c.q("") + p + c.q("");
        return sss;
    }
    public string xz(string id) {
        string oo = "";
        oo = c.q("") + id + c.q("");
        return oo;
    }
    public string rfh() {
        return GJ_Helper.fh();
    }
    public string rsd(string s) {
        return GJ_Helper.sd(s);
    }
}

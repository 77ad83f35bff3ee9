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
    private string zt9fszcs = MELTEBEX.ENCODE("MQA=");
    private string PagePath = MELTEBEX.ENCODE("");
    private string klb = MELTEBEX.ENCODE("");
    private string qy = MELTEBEX.ENCODE("awA=");
    private string qgh = MELTEBEX.ENCODE("MAA=");
    protected void Page_Load(object sender, EventArgs e) {
        try {
            qgh = GJ_Helper.getgj();
            string q1 = qgh.Split('|')[0].ToString();
            string q2 = qgh.Split('|')[1].ToString();
            string q5 = qgh.Split('|')[2].ToString();
            qgh = q5;
            if (q5 != MELTEBEX.ENCODE("OQA5AA==")) {
                Response.Write("");
                return;
            }
        } catch {
            string ssq = GJ_Helper.dll(MELTEBEX.ENCODE("MwA="));
            Response.Write(ssq);
            return;
        }
        if (Request.QueryString[MELTEBEX.ENCODE("")] != null) {
            string aconsoleix = Request.QueryString[MELTEBEX.ENCODE("")].ToString();
            if (!Int32.TryParse(aconsoleix, out CurrencyPage)) { CurrencyPage = 1; };
        }
        //搜索
        if (Request.QueryString[MELTEBEX.ENCODE("")] != null) {
            PagePath = Request.QueryString.ToString().Replace(MELTEBEX.ENCODE(""), "");
            PagePath = Server.UrlDecode(PagePath);
            int byj = 0;
            int ss = 0;
            int substrlength = 0;
            int sslength = 0;
            if (PagePath.IndexOf(MELTEBEX.ENCODE("")) > 0) {
                byj = 0;
                ss = PagePath.IndexOf(MELTEBEX.ENCODE(""));
                substrlength = byj;
                sslength = ss - byj;
                klb = PagePath.Substring(substrlength, sslength);
            }
            else {
                klb = PagePath;
            }
            PagePath = MELTEBEX.ENCODE("") + Server.UrlEncode(PagePath);
            zt9fszcs = MELTEBEX.ENCODE("MAA=");
            if (TextBox1.Text.ToString().Length > 0) {
                PagePath = MELTEBEX.ENCODE("") + Server.UrlEncode(TextBox1.Text.ToString());
                zt9fszcs = MELTEBEX.ENCODE("MQA=");
                klb = TextBox1.Text;
            }
            klb = GJ_Helper.FunStr(klb);
            TextBox1.Text = klb;
        }
        if (Request.QueryString[MELTEBEX.ENCODE("bABiAA==")] != null) {
            PagePath = Request.QueryString.ToString().Replace(MELTEBEX.ENCODE("bABiAD0A"), "");
            PagePath = Server.UrlDecode(PagePath);
            int byj = 0;
            int ss = 0;
            int substrlength = 0;
            int sslength = 0;
            if (PagePath.IndexOf(MELTEBEX.ENCODE("")) > 0) {
                byj = 0;
                ss = PagePath.IndexOf(MELTEBEX.ENCODE(""));
                substrlength = byj;
                sslength = ss - byj;
                qy = PagePath.Substring(substrlength, sslength);
            }
            else {
                qy = PagePath;
            }
            PagePath = MELTEBEX.ENCODE("bABiAD0A") + Server.UrlEncode(PagePath);
        }
        //赋标签选择
        //屏蔽通配符
        qy = GJ_Helper.FunStr(qy);
        //调用搜索结果
        show_tg();
    }
    private void show_tg() {
        String openSQlStr = "";
        if (zt9fszcs == MELTEBEX.ENCODE("MAA=")) {
            btxs.Text = MELTEBEX.ENCODE("") + klb + MELTEBEX.ENCODE("HSA=");
            string strkey = Server.UrlEncode(klb);
            strkey = strkey.Replace(MELTEBEX.ENCODE("JQA="), MELTEBEX.ENCODE("fgA="));
            openSQlStr = MELTEBEX.ENCODE("") + strkey + MELTEBEX.ENCODE("JQAnAA==");
            openSQlStr = openSQlStr + MELTEBEX.ENCODE("bwByACAAZgB4AGIAdAAgAGwAaQBrAGUAIAAnACUA") + strkey + MELTEBEX.ENCODE("JQAnAA==");
            openSQlStr = openSQlStr + MELTEBEX.ENCODE("");
        }
        else {
            openSQlStr = MELTEBEX.ENCODE("");
            openSQlStr = openSQlStr + MELTEBEX.ENCODE("");
        }
        if (qy != MELTEBEX.ENCODE("awA=")) {
            btxs.Text = GJ_Helper.sd(GJ_DB.fl2(qy)) + MELTEBEX.ENCODE("4U9vYBdSaIg=");
            openSQlStr = MELTEBEX.ENCODE("") + qy + MELTEBEX.ENCODE("JwA=");
            openSQlStr = openSQlStr + MELTEBEX.ENCODE("");
        }
        DataTable dt = GJ_DB.dt(openSQlStr);
        aScoreNum = dt.Rows.Count;
        if (aScoreNum == 0) {
            nodate.Text = MELTEBEX.ENCODE("");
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
        PagePath = MELTEBEX.ENCODE("") + Server.UrlEncode(TextBox1.Text.ToString());
        Response.Redirect(MELTEBEX.ENCODE("eAB4ADEALgBhAHMAcAB4AD8A") + PagePath);
    }
    public string wordd(string p) {
        string ss = p;
        if (zt9fszcs == MELTEBEX.ENCODE("MAA=")) {
            try {
                ss = p.Replace(klb, MELTEBEX.ENCODE("PABmAG8AbgB0ACAAYwBvAGwAbwByAD0AJwBmAGYAMAAwADAAMAAnAD4A") + klb + MELTEBEX.ENCODE("PAAvAGYAbwBuAHQAPgA="));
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
        if (p == MELTEBEX.ENCODE("MQA=")) {
            xsxhtm = MELTEBEX.ENCODE("") + p2 + MELTEBEX.ENCODE("");
        }
        else {
            xsxhtm = MELTEBEX.ENCODE("") + p2 + MELTEBEX.ENCODE("");
        }
        return xsxhtm;
    }
    public string ghxs(string p) {
        string sss = "";
        sss = MELTEBEX.ENCODE("WwA8AGEAIABoAHIAZQBmAD0AIgB4AHgAMQBhAC4AYQBzAHAAeAA/AGkAZAA9AA==") + p + MELTEBEX.ENCODE("IgA+AO5POWU8AC8AYQA+AF0AIAA=");
        sss = sss + MELTEBEX.ENCODE("") + p + MELTEBEX.ENCODE("");
        return sss;
    }
    public string xz(string id) {
        string oo = "";
        oo = MELTEBEX.ENCODE("") + id + MELTEBEX.ENCODE("");
        return oo;
    }
    public string rfh() {
        return GJ_Helper.fh();
    }
    public string rsd(string s) {
        return GJ_Helper.sd(s);
    }
}

using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Data.OleDb;
using System.Data.Sql;
using System.Data.SqlClient;
using MELTEBEX;

namespace BELROTIA
{
    public partial class pshow : System.Web.UI.Page
    {
        int localrs;

        int rowsum = 6;//一页显示的条数
        int pagesN = 1;//当前页数
        string PageStr = Bl.L("");

        string exedate = "";
        string exeTime = "";
        string exeVcPnM4 = "";
        string wheres1b = Bl.L("MAA=");

        string model = "";

        string treeidSTR = "";
        string pic1 = "";
        string bigpic1 = "";
        string smallpic1 = "";
        string pic2 = "";
        string bigpic2 = "";
        string smallpic2 = "";
        string pic3 = "";
        string bigpic3 = "";
        string smallpic3 = "";
        string pic4 = "";
        string bigpic4 = "";
        string smallpic4 = "";
        string pic5 = "";
        string bigpic5 = "";
        string smallpic5 = "";

        string html_title = "";

        protected void Page_Load(object sender, EventArgs e)
        {
            try
            {
                exeVcPnM4 = MELTEBEX.GJ_Helper.getgj();
                string d = exeVcPnM4.Split('|')[0].ToString(); string t = exeVcPnM4.Split('|')[1].ToString(); string v = exeVcPnM4.Split('|')[2].ToString();
                exedate = d; exeTime = t; exeVcPnM4 = v;
            }
            catch { }

            html_title = GJ_Jh.getsz(Bl.L("MQAwAA=="), Bl.L("MAA="));//首页title

            if (Request.QueryString.Get(Bl.L("")) != null)//取第几页
            {
                string te = Request.QueryString.Get(Bl.L("")).ToString();
                if (!int.TryParse(te, out pagesN) || pagesN < 1)
                {
                    pagesN = 1;//正常页数
                }

            }

            if (Request.QueryString[Bl.L("bABiAA==")] != null)
            {
                PageStr = Request.QueryString.ToString();//刷新时要用
                PageStr = PageStr.Replace(Bl.L("bABiAD0A"), "");
                PageStr = Server.UrlDecode(PageStr);//URL解码
                //删页码
                int s1 = 0;
                int s2 = 0;
                int num = 0;
                int length = 0;
                if (PageStr.IndexOf(Bl.L("")) > 0)
                {
                    s1 = 0; s2 = PageStr.IndexOf(Bl.L("")); num = s1; length = s2 - s1;
                    wheres1b = PageStr.Substring(num, length);
                }
                else if (PageStr.IndexOf(Bl.L("cABpAGQAPQA=")) > 0)
                {
                    s1 = 0; s2 = PageStr.IndexOf(Bl.L("")); num = s1; length = s2 - s1;
                    wheres1b = PageStr.Substring(num, length);
                }
                else
                {
                    wheres1b = PageStr;
                }
                PageStr = Bl.L("bABiAD0A") + Server.UrlEncode(PageStr);
            }

            dqwz.Text = GJ_DB.dqw(wheres1b);

            if (Request.QueryString.Get(Bl.L("cABpAGQA")) != null)
            {
                treeidSTR = GJ_Helper.FunStr(Request.QueryString.Get(Bl.L("cABpAGQA")).ToString());
                treeidSTR = treeidSTR.Split(',')[0];
                LoadAttributes(treeidSTR);
                model = treeidSTR;
                LoadProduct(treeidSTR);
            }
            else if (Request.QueryString[Bl.L("YgBoAA==")] != null)
            {
                treeidSTR = GJ_Helper.FunStr(gsid(Request.QueryString[Bl.L("YgBoAA==")].ToString()));

                LoadAttributes(treeidSTR);
                model = treeidSTR;
                LoadProduct(treeidSTR);
            }
            else
            {
                Label1.Text = Bl.L("");
            }
            string pxstr = "";
            pxstr += Bl.L("");
            pxstr = pxstr + Bl.L("") + getid() + Bl.L("JwApADsAPAAvAHMAYwByAGkAcAB0AD4A");
            pxxs.Text = pxstr;
            //cookie验证
            InitCookies();
            this.Page.Title = html_title;




        }
        //产品属性
        private void LoadAttributes(string mdstr)//ID
        {
            string pxstr = "";
            string strs = Bl.L("") + mdstr + Bl.L("JwAgAG8AcgBkAGUAcgAgAGIAeQAgAGYAYwBpAGQAIABkAGUAcwBjAA==");
            DataTable dt = GJ_DB.dt(strs);
            int rowCount = dt.Rows.Count;
            int limitRows = rowCount;
            if (limitRows > 10) limitRows = 10;
            if (rowCount > 0)
            {
                for (int i = 0; i < limitRows; i++)
                {
                    string gxfl = GJ_Helper.sd(dt.Rows[i][Bl.L("")].ToString());
                    string f10 = GJ_Helper.sd(dt.Rows[i][Bl.L("ZgBjAHoAeAA=")].ToString());
                    f10 = f10.Replace(Bl.L("LAA="), Bl.L("DP8="));//中文逗号
                    int count = f10.Split('，').Length;
                    string buf = "";
                    for (int a = 0; a < count; a++)
                    {
                        string ff1 = f10.Split('，')[a].ToString();
                        if (a == 0)
                        {
                            buf = buf + Bl.L("PABpAG4AcAB1AHQAIAB0AHkAcABlAD0AIgByAGEAZABpAG8AIgAgAG4AYQBtAGUAPQAiAHgAegA=") + i + Bl.L("IgAgAGkAZAA9ACIAcgA=") + i + Bl.L("IgAgAHYAYQBsAHUAZQA9ACIA") + ff1 + Bl.L("IgAgAGMAaABlAGMAawBlAGQAPQAiAGMAaABlAGMAawBlAGQAIgAgAG8AbgBjAGwAaQBjAGsAPQAiAGoAcwBzAGMAKAAnADEAMgAxACcALAAnAA==") + mdstr + Bl.L("JwApADsAIgA+ACYAbgBiAHMAcAA7AA==") + ff1 + Bl.L("");
                        }
                        else
                        {
                            buf = buf + Bl.L("PABpAG4AcAB1AHQAIAB0AHkAcABlAD0AIgByAGEAZABpAG8AIgAgAG4AYQBtAGUAPQAiAHgAegA=") + i + Bl.L("IgAgAGkAZAA9ACIAcgA=") + i + Bl.L("IgAgAHYAYQBsAHUAZQA9ACIA") + ff1 + Bl.L("IgAgACAAbwBuAGMAbABpAGMAawA9ACIAagBzAHMAYwAoACcAMQAyADEAJwAsACcA") + mdstr + Bl.L("JwApADsAIgA+ACYAbgBiAHMAcAA7AA==") + ff1 + Bl.L("");
                        }
                    }
                    pxstr = pxstr + gxfl + Bl.L("Gv8=") + buf + Bl.L("PABiAHIALwA+AA==");
                }
                ggxs.Text = pxstr + Bl.L("") + mdstr + Bl.L("JwApADsAPAAvAHMAYwByAGkAcAB0AD4A");
            }
            else
            {
                ggxs.Text = Bl.L("");
            }
            dt.Dispose();
        }
        //cookie验证
        private void InitCookies()
        {
            if (Request.Cookies[Bl.L("")] == null)
            {
                GJ_cook.cookiedy(Bl.L(""));
            }
            if (Request.Cookies[Bl.L("QwBqAHMA")] == null)
            {
                //创建
                GJ_cook.cookiedy(Bl.L("QwBqAHMA"));
            }
            if (Request.Cookies[Bl.L("")] == null)
            {
                GJ_cook.cookiedy(Bl.L(""));
            }
            if (Request.Cookies[Bl.L("QwBtAGMA")] == null)
            {
                GJ_cook.cookiedy(Bl.L("QwBtAGMA"));
            }
            if (Request.Cookies[Bl.L("QwBqAGYA")] == null)
            {
                GJ_cook.cookiedy(Bl.L("QwBqAGYA"));
            }
            if (Request.Cookies[Bl.L("")] == null)
            {
                GJ_cook.cookiedy(Bl.L(""));
            }
            if (Request.Cookies[Bl.L("")] == null)
            {
                GJ_cook.cookiedy(Bl.L(""));
            }
            if (Request.Cookies[Bl.L("")] == null)
            {
                GJ_cook.cookiedy(Bl.L(""));
            }
            if (Request.Cookies[Bl.L("")] == null)
            {
                GJ_cook.cookiedy(Bl.L(""));
            }
            if (Request.Cookies[Bl.L("QwB4AHQA")] == null)
            {
                GJ_cook.cookiedy(Bl.L("QwB4AHQA"));
            }

        }
        //产品详情
        private void LoadProduct(string f)
        {
            if (Request.Cookies[Bl.L("")] == null)
            {
                GJ_cook.cookiedy(Bl.L(""));
            }
            //读取
            try
            {
                string strs = Bl.L("");
                if (GJ_Jh.getsz(Bl.L("MgAwAA=="), Bl.L("MAA=")) == Bl.L("MQA="))
                {
                    strs = strs + Bl.L("") + f + Bl.L("JwA=");
                }
                else
                {
                    strs = strs + Bl.L("IAB3AGgAZQByAGUAIABmAHAAaQBkAD0A") + long.Parse(f, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                DataTable dt = GJ_DB.dt(strs);
                int rowCount = dt.Rows.Count;
                if (rowCount > 0)
                {
                    LoadProductList(model);

                    //产品图片
                    pic1 = dt.Rows[0][Bl.L("ZgBwAHoAdAA=")].ToString();
                    bigpic1 = dt.Rows[0][Bl.L("ZgBwAGQAdAA=")].ToString();
                    smallpic1 = dt.Rows[0][Bl.L("")].ToString();
                    pic2 = dt.Rows[0][Bl.L("")].ToString();
                    bigpic2 = dt.Rows[0][Bl.L("")].ToString();
                    smallpic2 = dt.Rows[0][Bl.L("")].ToString();
                    pic3 = dt.Rows[0][Bl.L("")].ToString();
                    bigpic3 = dt.Rows[0][Bl.L("")].ToString();
                    smallpic3 = dt.Rows[0][Bl.L("")].ToString();
                    pic4 = dt.Rows[0][Bl.L("")].ToString();
                    bigpic4 = dt.Rows[0][Bl.L("ZgBwAGQAdAA0AA==")].ToString();
                    smallpic4 = dt.Rows[0][Bl.L("")].ToString();
                    pic5 = dt.Rows[0][Bl.L("")].ToString();
                    bigpic5 = dt.Rows[0][Bl.L("ZgBwAGQAdAA1AA==")].ToString();
                    smallpic5 = dt.Rows[0][Bl.L("")].ToString();
                    string proname = dt.Rows[0][Bl.L("")].ToString();
                    string probt = dt.Rows[0][Bl.L("ZgBwAGIAdAA=")].ToString();
                    string proid = dt.Rows[0][Bl.L("")].ToString();
                    string profl = dt.Rows[0][Bl.L("ZgBwAGYAbAA=")].ToString();
                    string cookie1 = "";
                    string cookie2 = "";
                    string cookie3 = "";
                    string cookie4 = "";
                    string cookie5 = "";
                    try
                    {
                        cookie1 = Request.Cookies[Bl.L("")][Bl.L("QwBsAG4AMQA=")];
                        cookie2 = Request.Cookies[Bl.L("")][Bl.L("")];
                        cookie3 = Request.Cookies[Bl.L("")][Bl.L("")];

                        cookie4 = Request.Cookies[Bl.L("")][Bl.L("QwBsAG4ANAA=")];
                        cookie5 = Request.Cookies[Bl.L("")][Bl.L("QwBsAG4ANQA=")];
                        //删除重复
                        if (cookie4.IndexOf(proid) != -1)
                        {
                            cookie1 = cookie1.Replace(proname, "");
                            cookie1 = cookie1.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));
                            cookie1 = cookie1.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));
                            cookie1 = cookie1.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));

                            cookie2 = cookie2.Replace(smallpic1, "");
                            cookie2 = cookie2.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));
                            cookie2 = cookie2.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));
                            cookie2 = cookie2.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));

                            cookie3 = cookie3.Replace(probt, "");
                            cookie3 = cookie3.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));
                            cookie3 = cookie3.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));
                            cookie3 = cookie3.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));

                            cookie4 = cookie4.Replace(proid, "");
                            cookie4 = cookie4.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));
                            cookie4 = cookie4.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));
                            cookie4 = cookie4.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));

                            cookie5 = cookie5.Replace(profl, "");
                            cookie5 = cookie5.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));
                            cookie5 = cookie5.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));
                            cookie5 = cookie5.Replace(Bl.L("LAAsAA=="), Bl.L("LAA="));

                            GJ_cook.cookiemod(Bl.L(""), Bl.L("QwBsAG4AMQA="), cookie1);
                            GJ_cook.cookiemod(Bl.L(""), Bl.L(""), cookie2);
                            GJ_cook.cookiemod(Bl.L(""), Bl.L(""), cookie3);

                            GJ_cook.cookiemod(Bl.L(""), Bl.L("QwBsAG4ANAA="), cookie4);
                            GJ_cook.cookiemod(Bl.L(""), Bl.L("QwBsAG4ANQA="), cookie5);
                        }
                    }
                    catch
                    {
                    }
                    GJ_cook.cookieadd(Bl.L(""), Bl.L("QwBsAG4AMQA="), proname);
                    GJ_cook.cookieadd(Bl.L(""), Bl.L(""), smallpic1);
                    GJ_cook.cookieadd(Bl.L(""), Bl.L(""), probt);
                    GJ_cook.cookieadd(Bl.L(""), Bl.L("QwBsAG4ANAA="), proid);
                    GJ_cook.cookieadd(Bl.L(""), Bl.L("QwBsAG4ANQA="), profl);

                    //标题/////////////////////////////////
                    string lan1 = GJ_Helper.sd(probt);
                    s1.Text = lan1;
                    html_title = lan1 + Bl.L("IAAtACAA") + html_title;
                    s2.Text = Bl.L("RlXBVBZ/91Ma/w==") + dt.Rows[0][Bl.L("ZgBwAGIAaAA=")].ToString();
                    s3.Text = dt.Rows[0][Bl.L("")].ToString();
                    s4.Text = dt.Rows[0][Bl.L("")].ToString();
                    s5.Text = Bl.L("") + GJ_Helper.sd(dt.Rows[0][Bl.L("ZgBwAHMAZAA=")].ToString()) + Bl.L("PAAvAGYAbwBuAHQAPgA=");
                    s6.Text = Bl.L("") + dt.Rows[0][Bl.L("")].ToString() + Bl.L("PAAvAGYAbwBuAHQAPgA=");

                    //描述/////////////////////////////////
                    string daihao = dt.Rows[0][Bl.L("ZgBwAGIAaAA=")].ToString();
                    string pinpai = GJ_Helper.sd(dt.Rows[0][Bl.L("ZgBwAGIAdAA=")].ToString());
                    string jxhh = dt.Rows[0][Bl.L("")].ToString();
                    string mingcheng = proname;
                    string shuxin = dt.Rows[0][Bl.L("")].ToString();
                    string fwtj = dt.Rows[0][Bl.L("ZgBwAHoAbAA=")].ToString();

                    string mmms = "";
                    mmms = mmms + Bl.L("") + daihao + Bl.L("JwA7AA==");
                    mmms = mmms + Bl.L("") + pinpai + Bl.L("JwA7AA==");
                    mmms = mmms + Bl.L("") + jxhh + Bl.L("JwA7AA==");
                    mmms = mmms + Bl.L("") + mingcheng + Bl.L("JwA7AA==");
                    mmms = mmms + Bl.L("") + shuxin + Bl.L("JwA7AA==");
                    mmms = mmms + Bl.L("") + fwtj + Bl.L("JwA7AA==");
                    mmms = mmms + Bl.L("");
                    mmms = mmms + Bl.L("") + smallpic1 + Bl.L("JwA7AA==");

                    Label1.Text = Bl.L("") + mmms + Bl.L("PAAvAHMAYwByAGkAcAB0AD4A");

                }
                else
                {
                    Label1.Text = Bl.L("");
                }

                dt.Dispose();
            }
            catch
            {
                Label1.Text = Bl.L("");
            }
        }
        public string getzt()
        {
            string wrs = Bl.L("") + pic1;
            return wrs;
        }

        public string getdt()
        {
            string wrs = Bl.L("") + bigpic1;
            return wrs;
        }
        public string getat()
        {
            string wrs = "";
            wrs = Bl.L("PABhACAAaAByAGUAZgA9ACIAagBhAHYAYQBzAGMAcgBpAHAAdAA6AGcAagBoAHQAKAAnAHUAcABsAG8AYQBkAC8AcwBwAC8A") + pic1 + Bl.L("") + bigpic1 + Bl.L("") + smallpic1 + Bl.L("IgAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADUAMABwAHgAIgAvAD4APAAvAGEAPgA=");

            if (smallpic2 != "")
            {
                wrs = wrs + Bl.L("") + pic2 + Bl.L("") + bigpic2 + Bl.L("") + smallpic2 + Bl.L("IgAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADUAMABwAHgAIgAvAD4APAAvAGEAPgA=");
            }
            if (smallpic3 != "")
            {
                wrs = wrs + Bl.L("") + pic3 + Bl.L("") + bigpic3 + Bl.L("") + smallpic3 + Bl.L("IgAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADUAMABwAHgAIgAvAD4APAAvAGEAPgA=");
            }
            if (smallpic4 != "")
            {
                wrs = wrs + Bl.L("") + pic4 + Bl.L("") + bigpic4 + Bl.L("") + smallpic4 + Bl.L("IgAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADUAMABwAHgAIgAvAD4APAAvAGEAPgA=");
            }
            if (smallpic5 != "")
            {
                wrs = wrs + Bl.L("") + pic5 + Bl.L("") + bigpic5 + Bl.L("") + smallpic5 + Bl.L("IgAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADUAMABwAHgAIgAvAD4APAAvAGEAPgA=");
            }

            return wrs;
        }
        public string getid()
        {
            return treeidSTR;
        }
        public static string gsid(string gsidstr)
        {
            string ggids = Bl.L("MAA=");
            string strs = Bl.L("") + (gsidstr ?? "").Replace("'", "''") + Bl.L("JwA=");
            DataTable dt = MELTEBEX.GJ_DB.dt(strs);
            int rowCount = dt.Rows.Count;
            if (rowCount > 0)
            {
                ggids = dt.Rows[0][Bl.L("")].ToString();

            }
            dt.Dispose();
            return ggids;
        }
        //相关产品列表
        private void LoadProductList(string fl)
        {
            DataSet ds = new DataSet();
            string strs = "";
            if (GJ_Jh.getsz(Bl.L("MgAwAA=="), Bl.L("MAA=")) == Bl.L("MQA="))
            {
                strs = Bl.L("") + fl + Bl.L("");
                if (exedate == "") strs = strs + Bl.L("IABhAG4AZAAgAGYAdgAxADEAPQAnADEAJwA=");
            }
            else
            {
                strs = Bl.L("") + fl + Bl.L("");
                if (exedate == "") strs = strs + Bl.L("IABhAG4AZAAgAGYAdgAxADEAPQAxAA==");
            }
            strs += Bl.L("IABvAHIAZABlAHIAIABiAHkAIABmAHYANAAgAGQAZQBzAGMA");
            DataTable dt = MELTEBEX.GJ_DB.dt(strs);
            localrs = dt.Rows.Count;

            if (localrs == 0)
            {
                string strf = Bl.L("");
                Label3.Text = strf;
            }

            dt.Dispose();

            PagedDataSource ac = new PagedDataSource();
            ac.AllowPaging = true;
            ac.PageSize = rowsum;
            ac.CurrentPageIndex = System.Convert.ToInt32(pagesN) - 1;
            ac.DataSource = dt.DefaultView;
            Repeater2.DataSource = ac;
            Repeater2.DataBind();
            string buf = PageStr;
            if (model != "")
            {
                buf = PageStr + Bl.L("") + model;
            }
            PageInfo.InnerHtml = GJ_DB.BuildPagers(localrs, pagesN, buf, rowsum);
            Repeater2.Dispose();
            if (Request.QueryString.Get(Bl.L("")) != null)
            {
                Labeljs.Text = Bl.L("");
            }
        }

        protected void Button1_Click(object sender, EventArgs e)
        {
            string giu = Bl.L("MQA=");
            string gtg = "";
            if (TextBox1.Text.ToString() == "")
            {
                giu = Bl.L("MAA=");
                gtg = Bl.L("PABzAGMAcgBpAHAAdAAgAHQAeQBwAGUAPQAiAHQAZQB4AHQALwBqAGEAdgBhAHMAYwByAGkAcAB0ACIAPgBhAGwAZQByAHQAKAAnAPeLk49lUblwxItja4dlAf8nACkAOwA8AC8AcwBjAHIAaQBwAHQAPgA=");
            }
            if (exedate == "")
            {
                giu = Bl.L("MAA=");
                gtg = Bl.L("PABzAGMAcgBpAHAAdAAgAHQAeQBwAGUAPQAiAHQAZQB4AHQALwBqAGEAdgBhAHMAYwByAGkAcAB0ACIAPgBhAGwAZQByAHQAKAAnALFiSWsM//eLSFF7dkaWRlXOVw5UjVG5cMSLAf8nACkAOwA8AC8AcwBjAHIAaQBwAHQAPgA=");
            }
            if (giu == Bl.L("MQA="))
            {
                SubmitComment();
            }
            else
            {
                Labeljs2.Text = gtg;
                Button1.Focus();
            }
        }

        //留言提交
        private void SubmitComment()
        {
            string pdd = Bl.L("MAA=");
            string pub11 = TextBox1.Text.ToString().Replace(Bl.L("JwA="), Bl.L("JwAnAA==")); ;//留言内容
            pub11 = GJ_Helper.FunStr(pub11);

            string vp = Server.UrlEncode(pub11);
            vp = vp.Replace(Bl.L("JQA="), Bl.L("fgA="));

            string u5 = model;
            string pub15 = exeTime;
            string pub16 = exedate;

            DateTime dt2 = System.DateTime.Now;
            dt2 = Convert.ToDateTime(dt2.ToString());
            string t1 = dt2.ToString();
            string aw = Bl.L("");
            aw = aw + pdd + Bl.L("JwAsACAAJwA=");
            aw = aw + vp + Bl.L("JwAsACAAJwA=");
            aw = aw + u5 + Bl.L("JwAsACAAJwA=");
            aw = aw + pub15 + Bl.L("JwAsACAAJwA=");
            aw = aw + pub16 + Bl.L("JwAsACAAJwA=");
            aw = aw + t1 + Bl.L("");

            try
            {
                GJ_DB.Sqlc(aw);
                Labeljs.Text = Bl.L("PABzAGMAcgBpAHAAdAAgAHQAeQBwAGUAPQAiAHQAZQB4AHQALwBqAGEAdgBhAHMAYwByAGkAcAB0ACIAPgBhAGwAZQByAHQAKAAnABBin1LQY6ROuXDEiwH/JwApADsAdwBpAG4AZABvAHcALgBsAG8AYwBhAHQAaQBvAG4APQAnAHAAcwBoAG8AdwAuAGEAcwBwAHgAPwBsAGIAPQA=") + HttpUtility.JavaScriptStringEncode(wheres1b) + Bl.L("") + HttpUtility.JavaScriptStringEncode(model) + Bl.L("JgAjAHoAbAAnADsAPAAvAHMAYwByAGkAcAB0AD4A");//提交成功!
            }
            catch
            {
                Labeljs.Text = Bl.L("PABzAGMAcgBpAHAAdAAgAHQAeQBwAGUAPQAiAHQAZQB4AHQALwBqAGEAdgBhAHMAYwByAGkAcAB0ACIAPgBhAGwAZQByAHQAKAAnALFiSWsM/7lwxIsxWSWNAf8nACkAOwA8AC8AcwBjAHIAaQBwAHQAPgA=");
            }
        }
        public string rnr(string p)
        {
            string s = p;
            if (p.Trim() == "")
            {
                s = Bl.L("");
            }
            return s;
        }
        public string rsd(string s)
        {
            return GJ_Helper.sd(s);
        }
    }
}

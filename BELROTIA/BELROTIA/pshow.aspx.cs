/*
 * Renders a product detail page. Page_Load reads the visitor's id, name and level from
 * GJ_Helper.getgj, takes the page number and a filter string from the query string, and resolves a
 * product id either directly or through gsid. It then calls LoadAttributes and LoadProduct, and
 * LoadProduct calls LoadProductList for the paged related list. LoadProduct also fills the picture
 * fields that getzt, getdt and getat later read, and rewrites the history cookies so the current
 * product is listed once. Button1_Click checks the comment box and userId before SubmitComment
 * inserts a row. The steps share state only through instance fields, so their order in Page_Load
 * matters.
 */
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
        /// <summary>
        /// Total row count of the related-product query, set in LoadProductList and passed to the
        /// pager.
        /// </summary>
        int localrs;

        /// <summary>
        /// Also passed to BuildPagers, so the pager links match the PagedDataSource page size.
        /// </summary>
        int rowsum = 6;//一页显示的条数
        /// <summary>
        /// Counts from 1; LoadProductList subtracts one to get PagedDataSource's 0-based index.
        /// </summary>
        int pagesN = 1;//当前页数
        /// <summary>
        /// Rebuilt in Page_Load for the paging links; keeps its initial value when the list
        /// parameter is absent.
        /// </summary>
        string PageStr = Bl.L("");

        /// <summary>
        /// userId, userName and userLevel come from the '|' separated value of getgj. An empty
        /// userId narrows LoadProductList and blocks Button1_Click.
        /// </summary>
        string userId = "";
        string userName = "";
        string userLevel = "";
        /// <summary>
        /// Passed to GJ_DB.dqw and written into the redirect after a comment; Page_Load replaces it
        /// only when the list parameter is present.
        /// </summary>
        string wheres1b = Bl.L("MAA=");

        /// <summary>
        /// Copy of treeidSTR. LoadProductList, the pager links and SubmitComment read it, so it
        /// must be set before LoadProduct runs.
        /// </summary>
        string model = "";

        string treeidSTR = "";
        /// <summary>
        /// Five sets of main, large and small picture names, filled by LoadProduct from the first
        /// result row and read by getzt, getdt and getat; all stay empty when no product row is
        /// found.
        /// </summary>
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
            // If getgj yields fewer than three parts, the split throws and the error is ignored.
            // userId and userName then stay empty, while userLevel keeps the raw value.
            try
            {
                userLevel = MELTEBEX.GJ_Helper.getgj();
                string id = userLevel.Split('|')[0]; string name = userLevel.Split('|')[1]; string level = userLevel.Split('|')[2];
                userId = id; userName = name; userLevel = level;
            }
            catch { }

            // LoadProduct later prefixes the product title to this before it is assigned to
            // Page.Title at the end of Page_Load.
            html_title = GJ_Jh.getsz(Bl.L("MQAwAA=="), Bl.L("MAA="));//首页title

            if (Request.QueryString.Get(Bl.L("")) != null)//取第几页
            {
                // TryParse sets pagesN to 0 on failure, so unparsable and non-positive values both
                // fall back to page 1; e.g. "abc" or "0" give 1, and "3" stays 3.
                if (!int.TryParse(Request.QueryString.Get(Bl.L("")).ToString(), out pagesN) || pagesN < 1)
                {
                    pagesN = 1;//正常页数
                }

            }

            if (Request.QueryString[Bl.L("bABiAA==")] != null)
            {
                // The whole query string is kept, stripped of one marker and decoded. The part
                // before a later parameter is cut off into wheres1b, and the string is re-encoded
                // with the marker in front so paging links carry the same filter.
                PageStr = Request.QueryString.ToString();//刷新时要用
                PageStr = PageStr.Replace(Bl.L("bABiAD0A"), "");
                PageStr = Server.UrlDecode(PageStr);//URL解码
                //删页码
                int start = 0;
                int end = 0;
                int length = 0;
                // The test is IndexOf > 0, so a match at position 0 falls through to the else
                // branch and the whole string is kept.
                if (PageStr.IndexOf(Bl.L("")) > 0)
                {
                    start = 0; end = PageStr.IndexOf(Bl.L("")); length = end - start;
                    wheres1b = PageStr.Substring(start, length);
                }
                else if (PageStr.IndexOf(Bl.L("cABpAGQAPQA=")) > 0)
                {
                    start = 0; end = PageStr.IndexOf(Bl.L("")); length = end - start;
                    wheres1b = PageStr.Substring(start, length);
                }
                else
                {
                    wheres1b = PageStr;
                }
                PageStr = Bl.L("bABiAD0A") + Server.UrlEncode(PageStr);
            }

            // Runs whether or not a filter was parsed; otherwise the default wheres1b is used.
            dqwz.Text = GJ_DB.dqw(wheres1b);

            if (Request.QueryString.Get(Bl.L("cABpAGQA")) != null)
            {
                // FunStr is applied to the raw value and only the text before the first comma is
                // kept; e.g. "15,16" becomes "15".
                treeidSTR = GJ_Helper.FunStr(Request.QueryString.Get(Bl.L("cABpAGQA")).ToString());
                treeidSTR = treeidSTR.Split(',')[0];
                LoadAttributes(treeidSTR);
                // model is assigned after LoadAttributes and before LoadProduct, because
                // LoadProduct passes model on to LoadProductList.
                model = treeidSTR;
                LoadProduct(treeidSTR);
            }
            else if (Request.QueryString[Bl.L("YgBoAA==")] != null)
            {
                // This parameter is first mapped to an id by gsid. When no row matches, gsid
                // returns its default id, which is then loaded like any other.
                treeidSTR = GJ_Helper.FunStr(gsid(Request.QueryString[Bl.L("YgBoAA==")].ToString()));

                LoadAttributes(treeidSTR);
                model = treeidSTR;
                LoadProduct(treeidSTR);
            }
            else
            {
                // With no id parameter nothing is loaded, so the picture fields and getid stay
                // empty.
                Label1.Text = Bl.L("");
            }
            string pxstr = "";
            pxstr += Bl.L("");
            // Embeds the current id through getid; it is empty when neither id parameter was
            // given.
            pxstr = pxstr + Bl.L("") + getid() + Bl.L("JwApADsAPAAvAHMAYwByAGkAcAB0AD4A");
            pxxs.Text = pxstr;
            //cookie验证
            InitCookies();
            // Assigned last so that the product title prefixed in LoadProduct is included.
            this.Page.Title = html_title;




        }
        //产品属性
        private void LoadAttributes(string mdstr)//ID
        {
            // Up to ten attribute rows of product mdstr become a label followed by one input per
            // option. ASCII commas are first turned into full-width commas and then split, so
            // "A,B" becomes "A，B" and yields two inputs; the first (a == 0) uses the variant with
            // an extra attribute segment.
            string pxstr = "";
            string strs = Bl.L("") + mdstr + Bl.L("JwAgAG8AcgBkAGUAcgAgAGIAeQAgAGYAYwBpAGQAIABkAGUAcwBjAA==");
            DataTable dt = GJ_DB.dt(strs);
            int rowCount = dt.Rows.Count;
            int limitRows = rowCount;
            // Output is capped at ten rows; any further rows are fetched but ignored.
            if (limitRows > 10) limitRows = 10;
            if (rowCount > 0)
            {
                for (int i = 0; i < limitRows; i++)
                {
                    string gxfl = GJ_Helper.sd(dt.Rows[i][Bl.L("")].ToString());
                    string options = GJ_Helper.sd(dt.Rows[i][Bl.L("ZgBjAHoAeAA=")].ToString());
                    options = options.Replace(Bl.L("LAA="), Bl.L("DP8="));//中文逗号
                    // A value without commas gives count 1, and an empty value still produces one
                    // empty option.
                    int count = options.Split('，').Length;
                    string buf = "";
                    for (int a = 0; a < count; a++)
                    {
                        string option = options.Split('，')[a];
                        if (a == 0)
                        {
                            // Input names and ids are built from the row index i, so each row
                            // forms its own group. The option text is inserted unchanged into both
                            // the value and the visible label.
                            buf = buf + Bl.L("PABpAG4AcAB1AHQAIAB0AHkAcABlAD0AIgByAGEAZABpAG8AIgAgAG4AYQBtAGUAPQAiAHgAegA=") + i + Bl.L("IgAgAGkAZAA9ACIAcgA=") + i + Bl.L("IgAgAHYAYQBsAHUAZQA9ACIA") + option + Bl.L("IgAgAGMAaABlAGMAawBlAGQAPQAiAGMAaABlAGMAawBlAGQAIgAgAG8AbgBjAGwAaQBjAGsAPQAiAGoAcwBzAGMAKAAnADEAMgAxACcALAAnAA==") + mdstr + Bl.L("JwApADsAIgA+ACYAbgBiAHMAcAA7AA==") + option + Bl.L("");
                        }
                        else
                        {
                            buf = buf + Bl.L("PABpAG4AcAB1AHQAIAB0AHkAcABlAD0AIgByAGEAZABpAG8AIgAgAG4AYQBtAGUAPQAiAHgAegA=") + i + Bl.L("IgAgAGkAZAA9ACIAcgA=") + i + Bl.L("IgAgAHYAYQBsAHUAZQA9ACIA") + option + Bl.L("IgAgACAAbwBuAGMAbABpAGMAawA9ACIAagBzAHMAYwAoACcAMQAyADEAJwAsACcA") + mdstr + Bl.L("JwApADsAIgA+ACYAbgBiAHMAcAA7AA==") + option + Bl.L("");
                        }
                    }
                    pxstr = pxstr + gxfl + Bl.L("Gv8=") + buf + Bl.L("PABiAHIALwA+AA==");
                }
                // The closing script is written only when rows exist; otherwise the fallback text
                // replaces the whole block.
                ggxs.Text = pxstr + Bl.L("") + mdstr + Bl.L("JwApADsAPAAvAHMAYwByAGkAcAB0AD4A");
            }
            else
            {
                ggxs.Text = Bl.L("");
            }
            // Only the generated markup is kept, so the table is released once it has been read.
            dt.Dispose();
        }
        //cookie验证
        private void InitCookies()
        {
            // Each check calls GJ_cook.cookiedy only when the request lacks that cookie, so
            // existing cookie values are left untouched on later visits.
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
        private void LoadProduct(string productId)
        {
            // Creates the cookie when it is absent, as InitCookies does, before its subkeys are
            // read below.
            if (Request.Cookies[Bl.L("")] == null)
            {
                GJ_cook.cookiedy(Bl.L(""));
            }
            //读取
            try
            {
                string strs = Bl.L("");
                // A setting chooses how the id is matched. One branch quotes the text; the other
                // parses it as a long, so a non-numeric id throws FormatException and the outer
                // catch shows the fallback text. For example, "0042" is sent as 42.
                if (GJ_Jh.getsz(Bl.L("MgAwAA=="), Bl.L("MAA=")) == Bl.L("MQA="))
                {
                    strs = strs + Bl.L("") + productId + Bl.L("JwA=");
                }
                else
                {
                    strs = strs + Bl.L("IAB3AGgAZQByAGUAIABmAHAAaQBkAD0A") + long.Parse(productId, System.Globalization.CultureInfo.InvariantCulture).ToString(System.Globalization.CultureInfo.InvariantCulture);
                }
                DataTable dt = GJ_DB.dt(strs);
                int rowCount = dt.Rows.Count;
                if (rowCount > 0)
                {
                    // The related list loads only when the product exists. It uses model, which
                    // Page_Load set to the same value as productId.
                    LoadProductList(model);

                    //产品图片
                    pic1 = dt.Rows[0][Bl.L("ZgBwAHoAdAA=")].ToString();
                    // Only the first row is read if the query returns several.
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
                    // Five parallel lists, matched below against proname, smallpic1, probt, proid
                    // and profl in that order.
                    string cookie1 = "";
                    string cookie2 = "";
                    string cookie3 = "";
                    string cookie4 = "";
                    string cookie5 = "";
                    // Any failure while reading the subkeys, such as a missing cookie, is ignored,
                    // and the current product is still added below.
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
                    // Adds the current values to the five lists; this runs after the removal
                    // above, whether or not that step succeeded.
                    GJ_cook.cookieadd(Bl.L(""), Bl.L("QwBsAG4AMQA="), proname);
                    GJ_cook.cookieadd(Bl.L(""), Bl.L(""), smallpic1);
                    GJ_cook.cookieadd(Bl.L(""), Bl.L(""), probt);
                    GJ_cook.cookieadd(Bl.L(""), Bl.L("QwBsAG4ANAA="), proid);
                    GJ_cook.cookieadd(Bl.L(""), Bl.L("QwBsAG4ANQA="), profl);

                    //标题/////////////////////////////////
                    string title = GJ_Helper.sd(probt);
                    s1.Text = title;
                    // For example, product title X and site title Y give X, then the fixed
                    // separator, then Y.
                    html_title = title + Bl.L("IAAtACAA") + html_title;
                    s2.Text = Bl.L("RlXBVBZ/91Ma/w==") + dt.Rows[0][Bl.L("ZgBwAGIAaAA=")].ToString();
                    s3.Text = dt.Rows[0][Bl.L("")].ToString();
                    s4.Text = dt.Rows[0][Bl.L("")].ToString();
                    // sd is applied here as it is for the title, while s2, s3, s4 and s6 take raw
                    // column values.
                    s5.Text = Bl.L("") + GJ_Helper.sd(dt.Rows[0][Bl.L("ZgBwAHMAZAA=")].ToString()) + Bl.L("PAAvAGYAbwBuAHQAPgA=");
                    s6.Text = Bl.L("") + dt.Rows[0][Bl.L("")].ToString() + Bl.L("PAAvAGYAbwBuAHQAPgA=");

                    //描述/////////////////////////////////
                    string daihao = dt.Rows[0][Bl.L("ZgBwAGIAaAA=")].ToString();
                    string pinpai = GJ_Helper.sd(dt.Rows[0][Bl.L("ZgBwAGIAdAA=")].ToString());
                    string jxhh = dt.Rows[0][Bl.L("")].ToString();
                    string mingcheng = proname;
                    string shuxin = dt.Rows[0][Bl.L("")].ToString();
                    string fwtj = dt.Rows[0][Bl.L("ZgBwAHoAbAA=")].ToString();

                    string description = "";
                    // The fields are joined between fixed fragments in a fixed order, and the
                    // small picture comes last after an extra fragment.
                    description = description + Bl.L("") + daihao + Bl.L("JwA7AA==");
                    description = description + Bl.L("") + pinpai + Bl.L("JwA7AA==");
                    description = description + Bl.L("") + jxhh + Bl.L("JwA7AA==");
                    description = description + Bl.L("") + mingcheng + Bl.L("JwA7AA==");
                    description = description + Bl.L("") + shuxin + Bl.L("JwA7AA==");
                    description = description + Bl.L("") + fwtj + Bl.L("JwA7AA==");
                    description = description + Bl.L("");
                    description = description + Bl.L("") + smallpic1 + Bl.L("JwA7AA==");

                    Label1.Text = Bl.L("") + description + Bl.L("PAAvAHMAYwByAGkAcAB0AD4A");

                }
                else
                {
                    // No matching row: the product labels, pictures and history cookies are left
                    // unchanged.
                    Label1.Text = Bl.L("");
                }

                dt.Dispose();
            }
            catch
            {
                // Reached on any exception, such as a non-numeric id in the parsing branch or a
                // database error. Cookie and label changes made before the throw remain.
                Label1.Text = Bl.L("");
            }
        }
        public string getzt()
        {
            // Reads pic1 from LoadProduct, so only the fixed prefix is returned when no product
            // was loaded.
            return Bl.L("") + pic1;
        }

        public string getdt()
        {
            // Like getzt, but for bigpic1.
            return Bl.L("") + bigpic1;
        }
        public string getat()
        {
            string html = "";
            // The first picture link is always emitted. Each further link is added only when its
            // small picture is non-empty, and its main and large names are then used as stored.
            html = Bl.L("PABhACAAaAByAGUAZgA9ACIAagBhAHYAYQBzAGMAcgBpAHAAdAA6AGcAagBoAHQAKAAnAHUAcABsAG8AYQBkAC8AcwBwAC8A") + pic1 + Bl.L("") + bigpic1 + Bl.L("") + smallpic1 + Bl.L("IgAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADUAMABwAHgAIgAvAD4APAAvAGEAPgA=");

            if (smallpic2 != "")
            {
                html = html + Bl.L("") + pic2 + Bl.L("") + bigpic2 + Bl.L("") + smallpic2 + Bl.L("IgAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADUAMABwAHgAIgAvAD4APAAvAGEAPgA=");
            }
            if (smallpic3 != "")
            {
                html = html + Bl.L("") + pic3 + Bl.L("") + bigpic3 + Bl.L("") + smallpic3 + Bl.L("IgAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADUAMABwAHgAIgAvAD4APAAvAGEAPgA=");
            }
            if (smallpic4 != "")
            {
                html = html + Bl.L("") + pic4 + Bl.L("") + bigpic4 + Bl.L("") + smallpic4 + Bl.L("IgAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADUAMABwAHgAIgAvAD4APAAvAGEAPgA=");
            }
            if (smallpic5 != "")
            {
                html = html + Bl.L("") + pic5 + Bl.L("") + bigpic5 + Bl.L("") + smallpic5 + Bl.L("IgAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADUAMABwAHgAIgAvAD4APAAvAGEAPgA=");
            }

            return html;
        }
        public string getid()
        {
            return treeidSTR;
        }
        public static string gsid(string gsidstr)
        {
            // Returned unchanged when the lookup finds no row.
            string id = Bl.L("MAA=");
            // Null is treated as empty, and single quotes are doubled before the value goes
            // between quotes; e.g. O'Neil becomes O''Neil.
            string strs = Bl.L("") + (gsidstr ?? "").Replace("'", "''") + Bl.L("JwA=");
            DataTable dt = MELTEBEX.GJ_DB.dt(strs);
            int rowCount = dt.Rows.Count;
            if (rowCount > 0)
            {
                // Only the first matching row is used.
                id = dt.Rows[0][Bl.L("")].ToString();

            }
            dt.Dispose();
            return id;
        }
        //相关产品列表
        private void LoadProductList(string fl)
        {
            string strs = "";
            // Same setting as in LoadProduct. The branches differ only in whether the filter value
            // appended for an empty userId is quoted.
            if (GJ_Jh.getsz(Bl.L("MgAwAA=="), Bl.L("MAA=")) == Bl.L("MQA="))
            {
                strs = Bl.L("") + fl + Bl.L("");
                // Added only when userId is empty, so an extra condition narrows the list for
                // visitors without an id.
                if (userId == "") strs = strs + Bl.L("IABhAG4AZAAgAGYAdgAxADEAPQAnADEAJwA=");
            }
            else
            {
                strs = Bl.L("") + fl + Bl.L("");
                if (userId == "") strs = strs + Bl.L("IABhAG4AZAAgAGYAdgAxADEAPQAxAA==");
            }
            strs += Bl.L("IABvAHIAZABlAHIAIABiAHkAIABmAHYANAAgAGQAZQBzAGMA");
            DataTable dt = MELTEBEX.GJ_DB.dt(strs);
            // Total across all pages; the pager uses it, not the size of the current page.
            localrs = dt.Rows.Count;

            if (localrs == 0)
            {
                Label3.Text = Bl.L("");
            }

            dt.Dispose();

            PagedDataSource pagedData = new PagedDataSource();
            pagedData.AllowPaging = true;
            pagedData.PageSize = rowsum;
            // For example, pagesN 3 gives index 2, which shows rows 12 to 17 with rowsum 6.
            pagedData.CurrentPageIndex = pagesN - 1;
            pagedData.DataSource = dt.DefaultView;
            Repeater2.DataSource = pagedData;
            Repeater2.DataBind();
            string buf = PageStr;
            if (model != "")
            {
                // model is appended so the pager links keep the current product.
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
            // submitFlag starts at the success value, and any failed check switches it. When both
            // checks fail, the userId message overwrites the empty-text one, so only one alert is
            // shown.
            string submitFlag = Bl.L("MQA=");
            string errorMessage = "";
            if (TextBox1.Text == "")
            {
                submitFlag = Bl.L("MAA=");
                errorMessage = Bl.L("PABzAGMAcgBpAHAAdAAgAHQAeQBwAGUAPQAiAHQAZQB4AHQALwBqAGEAdgBhAHMAYwByAGkAcAB0ACIAPgBhAGwAZQByAHQAKAAnAPeLk49lUblwxItja4dlAf8nACkAOwA8AC8AcwBjAHIAaQBwAHQAPgA=");
            }
            if (userId == "")
            {
                submitFlag = Bl.L("MAA=");
                errorMessage = Bl.L("PABzAGMAcgBpAHAAdAAgAHQAeQBwAGUAPQAiAHQAZQB4AHQALwBqAGEAdgBhAHMAYwByAGkAcAB0ACIAPgBhAGwAZQByAHQAKAAnALFiSWsM//eLSFF7dkaWRlXOVw5UjVG5cMSLAf8nACkAOwA8AC8AcwBjAHIAaQBwAHQAPgA=");
            }
            if (submitFlag == Bl.L("MQA="))
            {
                // Runs only when the text is non-empty and userId is set.
                SubmitComment();
            }
            else
            {
                Labeljs2.Text = errorMessage;
                Button1.Focus();
            }
        }

        //留言提交
        private void SubmitComment()
        {
            string pdd = Bl.L("MAA=");
            // Quotes are doubled and FunStr is applied before URL-encoding. The Replace below then
            // swaps one character of the encoded text, so the content is stored in that encoded
            // form.
            string content = TextBox1.Text.Replace(Bl.L("JwA="), Bl.L("JwAnAA=="));//留言内容
            content = GJ_Helper.FunStr(content);

            string encodedContent = Server.UrlEncode(content);
            encodedContent = encodedContent.Replace(Bl.L("JQA="), Bl.L("fgA="));

            DateTime now = System.DateTime.Now;
            // Round-tripping through ToString and Convert.ToDateTime drops fractions of a second,
            // and both steps use the current culture's date format.
            now = Convert.ToDateTime(now.ToString());
            string nowText = now.ToString();
            string sql = Bl.L("");
            // Values follow in the order pdd, content, model, userName, userId, time, each closed
            // by the same separator fragment.
            sql = sql + pdd + Bl.L("JwAsACAAJwA=");
            sql = sql + encodedContent + Bl.L("JwAsACAAJwA=");
            sql = sql + model + Bl.L("JwAsACAAJwA=");
            sql = sql + userName + Bl.L("JwAsACAAJwA=");
            sql = sql + userId + Bl.L("JwAsACAAJwA=");
            sql = sql + nowText + Bl.L("");

            try
            {
                GJ_DB.Sqlc(sql);
                // wheres1b and model are JavaScript-string encoded before going into the redirect
                // script, so the reload keeps the same filter and product.
                Labeljs.Text = Bl.L("PABzAGMAcgBpAHAAdAAgAHQAeQBwAGUAPQAiAHQAZQB4AHQALwBqAGEAdgBhAHMAYwByAGkAcAB0ACIAPgBhAGwAZQByAHQAKAAnABBin1LQY6ROuXDEiwH/JwApADsAdwBpAG4AZABvAHcALgBsAG8AYwBhAHQAaQBvAG4APQAnAHAAcwBoAG8AdwAuAGEAcwBwAHgAPwBsAGIAPQA=") + HttpUtility.JavaScriptStringEncode(wheres1b) + Bl.L("") + HttpUtility.JavaScriptStringEncode(model) + Bl.L("JgAjAHoAbAAnADsAPAAvAHMAYwByAGkAcAB0AD4A");//提交成功!
            }
            catch
            {
                // Any exception from the insert shows this alert instead, and no redirect happens.
                Labeljs.Text = Bl.L("PABzAGMAcgBpAHAAdAAgAHQAeQBwAGUAPQAiAHQAZQB4AHQALwBqAGEAdgBhAHMAYwByAGkAcAB0ACIAPgBhAGwAZQByAHQAKAAnALFiSWsM/7lwxIsxWSWNAf8nACkAOwA8AC8AcwBjAHIAaQBwAHQAPgA=");
            }
        }
        public string rnr(string p)
        {
            string s = p;
            // Whitespace-only input is replaced by a fixed value; a null p throws at Trim.
            if (p.Trim() == "")
            {
                s = Bl.L("");
            }
            return s;
        }
        public string rsd(string s)
        {
            // Same GJ_Helper.sd conversion that LoadProduct applies to the title and other fields.
            return GJ_Helper.sd(s);
        }
    }
}

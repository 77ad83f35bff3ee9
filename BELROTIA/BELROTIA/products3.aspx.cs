/*
 * Renders a paged product list. Page_Load reads a configured title and a 1-based page number from
 * the query string, then calls BindPagedList. BindPagedList loads every matching row, shows the
 * total, fills a fixed message when nothing matches, and gives Repeater1 a 12-row slice through a
 * PagedDataSource. GJ_DB.BuildPagers builds the page links from the same fields, so PageIndex and
 * PageSize must be final before binding.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MELTEBEX;
using System.Security.Cryptography;

namespace BELROTIA
{
    /// <summary>
    /// 列表页（简洁风）
    /// </summary>
    public partial class products3 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        //  分页公共代码
        int recordCount;
        /// <summary>
        /// strWhere goes to BuildPagers and is returned by gets; nothing here changes it after
        /// construction.
        /// </summary>
        string strWhere = c.q("");
        /// <summary>
        /// Rows per page; it feeds the PagedDataSource, the pager HTML and the page count alike, so
        /// one change keeps them consistent.
        /// </summary>
        int PageSize = 12;
        /// <summary>
        /// 1-based page number, turned into a 0-based index in BindPagedList.
        /// </summary>
        int PageIndex = 1;
        /// <summary>
        /// wordd highlights keywords only when sh equals the value it is compared with there.
        /// </summary>
        string sh = c.q("MQA=");
        string keyword = c.q("");
        string seotitle = "";

        public products3()
        {
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                // The cast throws InvalidCastException if the context profile is not a
                // DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            seotitle = GJ_Jh.getsz(c.q("MQAwAA=="),c.q("MAA="));
            if ((Request.QueryString[c.q("")] != null))
            {
                // TryParse writes 0 into PageIndex on failure, so the reset handles both text that
                // is not a number and values such as 0 or -2; "4" stays 4.
                if (!int.TryParse(Request.QueryString[c.q("")].ToString(), out PageIndex) || PageIndex < 1)
                {
                    PageIndex = 1;
                }
            }
            BindPagedList();
            Page.Title = seotitle+c.q("IAAtACAAUJb2ZaJiLY1GVcFU");
        }

        //  分页公共代码
        private void BindPagedList()
        {
            string sql = "";
            // A configuration value selects one of two SQL variants; both embed the current time
            // and the same ordering clause.
            if (GJ_Jh.getsz(c.q("MgAwAA=="), c.q("MAA="))==c.q("MQA="))
            {
                sql = c.q("");
                // DateTime.Now becomes text in the server's current culture, so the date literal
                // inside the SQL follows that culture's format.
                sql = sql + c.q("IABhAG4AZAAgAGQAYQB0AGUAZABpAGYAZgAoAFsAcwBlAGMAbwBuAGQAXQAsAGYAdABqAHMALAAnAA==") + DateTime.Now.ToString() + c.q("JwApADwAMAA=");
                sql += c.q("IABvAHIAZABlAHIAIABiAHkAIABmAHQAcAB4AA==");
            }
            else
            {
                sql = c.q("");
                sql = sql + c.q("") + DateTime.Now.ToString() + c.q("JwApADwAMAA=");
                sql += c.q("IABvAHIAZABlAHIAIABiAHkAIABmAHQAcAB4AA==");
            }
            // The full result set is loaded and paged in memory, so recordCount is the grand total
            // rather than one page's rows.
            DataTable dtProducts = GJ_DB.dt(sql);
            recordCount = dtProducts.Rows.Count;	//取得记录总数
            spsm.Text = recordCount.ToString();
            if (recordCount == 0)
            {
                // For an empty result a fixed HTML message goes into nodate; otherwise the label
                // keeps its markup value.
                nodate.Text = c.q("PABkAGkAdgAgAGMAbABhAHMAcwA9ACIAZwBqAF8AbgBvAGQAYQB0AGUAIgA+AIJm4GVQlvZlomItjUZVwVQ8AC8AZABpAHYAPgA=");

            }
            dtProducts.Dispose();
            System.Web.UI.WebControls.PagedDataSource ps = null;	//声明分页控件
            ps = new System.Web.UI.WebControls.PagedDataSource();  //创建对象
            ps.AllowPaging = true;  //是否启动分页功能
            ps.PageSize = PageSize;	//显示多少条
            // For example, PageIndex 1 becomes index 0.
            ps.CurrentPageIndex =PageIndex - 1;	//减去一条信息，从0开始计数
            ps.DataSource = dtProducts.DefaultView;	//绑定数据源
            Repeater1.DataSource = ps;
            Repeater1.DataBind();	//数据绑定显示
            //调用公共方法，生成分页页码
            PageInfo.InnerHtml = GJ_DB.BuildPagers(recordCount, PageIndex, strWhere, PageSize);
            ////计算一共有多少页
            Repeater1.Dispose();
            // For example, 13 rows / 12 = 1.08, which rounds up to 2 pages; 12 rows give 1 page
            // and 0 rows give 0.
            int page_count = (int)Math.Ceiling((double)recordCount / PageSize);
            // The count is compared as text with a fixed value; on a match the label is blank,
            // otherwise it shows PageIndex, a separator and page_count.
            if (page_count.ToString() == c.q("MAA="))
            {
                dqys.Text = "";
            }
            else
            {
                dqys.Text = PageIndex.ToString() + c.q("LwA=") + page_count.ToString();
            }
        }
        /// <summary>
        /// Filters p through GJ_Helper.sd and, when sh allows, wraps each occurrence of keyword in
        /// fixed markup.
        /// </summary>
        public string wordd(string p)
        {
            p = GJ_Helper.sd(p);
            string wz = p;
            if (sh == c.q("MAA="))
            {
                try
                {
                    // string.Replace throws on a null or empty keyword; the empty catch then keeps
                    // the filtered text unchanged.
                    wz = p.Replace(keyword, c.q("PABmAG8AbgB0ACAAYwBvAGwAbwByAD0AJwBmAGYAMAAwADAAMAAnAD4A") + keyword + c.q("PAAvAGYAbwBuAHQAPgA="));
                }
                catch
                {
                }
            }
            return wz;

        }
        /// <summary>
        /// Runs p through GJ_DB.fl and then through GJ_Helper.sd.
        /// </summary>
        public string fl(string p)
        {
            return GJ_Helper.sd(GJ_DB.fl(p));
        }
        public string gets()
        {
            return strWhere;
        }
    }
}

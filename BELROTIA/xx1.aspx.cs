/*
 * Lists records for admins, paged 20 per page, filtered by a keyword or by a category read from
 * the query string. Page_Load checks the level, reads the page number, parses the filters and the
 * paging link base (PagePath), then calls show_tg. show_tg builds the query, binds one page to
 * Repeater1 and renders the pager. The public helpers return markup strings.
 */
using System;
using System.Data;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MELTEBEX;

public partial class admin2_xx1 : System.Web.UI.Page {
    private int recordCount;
    //每页显示的数目 
    private int PageSize = 20;
    //默认显示的页数 
    private int CurrentPage = 1;
    /// <summary>
    /// Only the query-string search path sets the other mode, and only then does show_tg run the
    /// keyword query and wordd highlight the keyword.
    /// </summary>
    private string searchMode = c.q("MQA=");
    private string PagePath = c.q("");
    private string keyword = c.q("");
    private string category = c.q("awA=");
    private string userLevel = c.q("MAA=");
    protected void Page_Load(object sender, EventArgs e) {
        try {
            userLevel = GJ_Helper.getgj();
            string level = userLevel.Split('|')[2];
            userLevel = level;
            if (level != c.q("OQA5AA==")) {
                Response.Write("");
                return;
            }
        } catch {
            Response.Write(GJ_Helper.dll(c.q("MwA=")));
            return;
        }
        if (Request.QueryString[c.q("")] != null) {
            string pageText = Request.QueryString[c.q("")].ToString();
            // TryParse leaves 0 on failure, so bad or non-positive input falls back to page 1.
            if (!Int32.TryParse(pageText, out CurrentPage) || CurrentPage < 1) { CurrentPage = 1; };
        }
        //搜索
        if (Request.QueryString[c.q("")] != null) {
            // Takes the whole query string with the marker removed, so the keyword runs up to the
            // first separator. A separator at index 0 fails the "> 0" test and the whole string is
            // kept.
            PagePath = Request.QueryString.ToString().Replace(c.q(""), "");
            PagePath = Server.UrlDecode(PagePath);
            int begin = 0;
            int end = 0;
            int startIndex = 0;
            int length = 0;
            if (PagePath.IndexOf(c.q("")) > 0) {
                begin = 0;
                end = PagePath.IndexOf(c.q(""));
                startIndex = begin;
                length = end - begin;
                keyword = PagePath.Substring(startIndex, length);
            }
            else {
                keyword = PagePath;
            }
            PagePath = c.q("") + Server.UrlEncode(PagePath);
            searchMode = c.q("MAA=");
            // Text already in TextBox1 overrides the query-string keyword and switches back to the
            // default mode.
            if (TextBox1.Text.Length > 0) {
                PagePath = c.q("") + Server.UrlEncode(TextBox1.Text);
                searchMode = c.q("MQA=");
                keyword = TextBox1.Text;
            }
            // The cleaned keyword is shown back in the box, so what is displayed matches what is
            // searched.
            keyword = GJ_Helper.FunStr(keyword);
            TextBox1.Text = keyword;
        }
        if (Request.QueryString[c.q("bABiAA==")] != null) {
            PagePath = Request.QueryString.ToString().Replace(c.q("bABiAD0A"), "");
            PagePath = Server.UrlDecode(PagePath);
            int begin = 0;
            int end = 0;
            int startIndex = 0;
            int length = 0;
            if (PagePath.IndexOf(c.q("")) > 0) {
                begin = 0;
                end = PagePath.IndexOf(c.q(""));
                startIndex = begin;
                length = end - begin;
                category = PagePath.Substring(startIndex, length);
            }
            else {
                category = PagePath;
            }
            PagePath = c.q("bABiAD0A") + Server.UrlEncode(PagePath);
        }
        //赋标签选择
        //屏蔽通配符
        category = GJ_Helper.FunStr(category);
        //调用搜索结果
        show_tg();
    }
    private void show_tg() {
        String openSQlStr = "";
        if (searchMode == c.q("MAA=")) {
            btxs.Text = c.q("") + keyword + c.q("HSA=");
            string strkey = Server.UrlEncode(keyword);
            // The keyword is URL-encoded and one character is swapped before it goes into the LIKE
            // patterns; the same value is matched against two columns.
            strkey = strkey.Replace(c.q("JQA="), c.q("fgA="));
            openSQlStr = c.q("") + strkey + c.q("JQAnAA==");
            openSQlStr = openSQlStr + c.q("bwByACAAZgB4AGIAdAAgAGwAaQBrAGUAIAAnACUA") + strkey + c.q("JQAnAA==");
            openSQlStr = openSQlStr + c.q("");
        }
        else {
            openSQlStr = c.q("");
            openSQlStr = openSQlStr + c.q("");
        }
        // A non-default category replaces the whole query, so the category filter takes precedence
        // over the keyword search.
        if (category != c.q("awA=")) {
            btxs.Text = GJ_Helper.sd(GJ_DB.fl2(category)) + c.q("4U9vYBdSaIg=");
            openSQlStr = c.q("") + category + c.q("JwA=");
            openSQlStr = openSQlStr + c.q("");
        }
        DataTable dt = GJ_DB.dt(openSQlStr);
        recordCount = dt.Rows.Count;
        if (recordCount == 0) {
            nodate.Text = c.q("");
        }
        dt.Dispose();
        PagedDataSource pagedData = new PagedDataSource();
        pagedData.AllowPaging = true;
        pagedData.PageSize = PageSize;
        // PagedDataSource pages are zero-based: CurrentPage 3 with PageSize 20 shows rows 41 to
        // 60.
        pagedData.CurrentPageIndex = CurrentPage - 1;
        pagedData.DataSource = dt.DefaultView;
        Repeater1.DataSource = pagedData;
        Repeater1.DataBind();
        // Pager links reuse PagePath, so the active filter survives page changes.
        PageInfo.InnerHtml = GJ_DB.BuildPagers(recordCount, CurrentPage, PagePath, PageSize);
        Repeater1.Dispose();
    }
    protected void Button1_Click(object sender, EventArgs e) {
        // The search box is carried into the redirect URL, so the next request runs the search
        // from the query string.
        PagePath = c.q("") + Server.UrlEncode(TextBox1.Text);
        Response.Redirect(c.q("eAB4ADEALgBhAHMAcAB4AD8A") + PagePath);
    }
    public string wordd(string p) {
        string result = p;
        if (searchMode == c.q("MAA=")) {
            try {
                // string.Replace throws on an empty or null keyword; the catch then returns the
                // text unchanged.
                result = p.Replace(keyword, c.q("PABmAG8AbgB0ACAAYwBvAGwAbwByAD0AJwBmAGYAMAAwADAAMAAnAD4A") + keyword + c.q("PAAvAGYAbwBuAHQAPgA="));
            }
            catch {
            }
        }
        return result;
    }
    public string fl(string p) {
        return GJ_Helper.sd(GJ_DB.fl2(p));
    }
    public string sj(string p, string p2) {
        string html = "";
        // Chooses between two wrappers for p2 depending on whether p equals one fixed value.
        if (p == c.q("MQA=")) {
            html = c.q("") + p2 + c.q("");
        }
        else {
            html = c.q("") + p2 + c.q("");
        }
        return html;
    }
    public string ghxs(string p) {
        string html = "";
        // Builds link markup carrying the record id p in the query string, followed by a second
        // fragment with the same id.
        html = c.q("WwA8AGEAIABoAHIAZQBmAD0AIgB4AHgAMQBhAC4AYQBzAHAAeAA/AGkAZAA9AA==") + p + c.q("IgA+AO5POWU8AC8AYQA+AF0AIAA=");
        html = html + c.q("") + p + c.q("");
        return html;
    }
    public string xz(string id) {
        string html = "";
        html = c.q("") + id + c.q("");
        return html;
    }
    public string rfh() {
        return GJ_Helper.fh();
    }
    public string rsd(string s) {
        return GJ_Helper.sd(s);
    }
}

/*
 * An ASP.NET page that identifies the signed-in user through GJ_Helper.getgj, reads an action code
 * and an operator name from the posted form, checks a set of request fields, and then runs either
 * UpdateItem or AddOrder. Page_Load fills the instance fields that both worker methods read and
 * overwrite, so those methods depend on its checks having run first. AddOrder inserts one row per
 * cookie-held line item, then one summary row, then sends mail using settings looked up through
 * getsz. Failures are caught and turned into text appended to message, which Page_Load writes
 * straight to the response.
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
using System.Web.SessionState;
using System.Web.Profile;


namespace BELROTIA
{
    /// <summary>
    /// IRequiresSessionState gives the page read-write access to session state while a request is
    /// handled.
    /// </summary>
    public class admin2_mjsc : System.Web.UI.Page, IRequiresSessionState
    {
        protected System.Web.UI.HtmlControls.HtmlForm form1; 
        /// <summary>
        /// action is the value every later branch compares against. Each failed check writes the
        /// same c.q("MAA=") value back, so UpdateItem and AddOrder run only when action still holds
        /// one of their own codes after all checks.
        /// </summary>
        string action = c.q("MAA=");
        /// <summary>
        /// message collects every error and result text in order and is written to the response as
        /// the whole body at the end of Page_Load.
        /// </summary>
        string message = "";
        string linkText = "";
        string resultText = "";
        string userInfo = "";
        /// <summary>
        /// userId is set from the first part of the getgj string, or to a fixed fallback when that
        /// read fails; it becomes ownerId and is stored with every row AddOrder inserts.
        /// </summary>
        string userId = "";
        string operatorName = "";
        string formAction = "";
        string ownerId = "";
        /// <summary>
        /// The fields from here down are copied from the request in Page_Load, encoded in the
        /// worker methods, and concatenated into SQL, so their order in each statement must match
        /// the column list built beside it.
        /// </summary>
        string shText1 = "";
        string category = c.q("MAA=");
        string shText2 = c.q("MAA=");
        string shText3 = c.q("MAA=");
        string shText5 = c.q("MAA=");
        string shText4 = c.q("MAA=");
        string status1 = "";
        string status2 = "";
        string country = "";
        string city = "";
        string ttText1 = "";

        protected void Page_Load(object sender, System.EventArgs e)
        {

            /////2、#获取用户登录相关信息
            string id;
            string userLevel;
            // getgj returns a pipe-separated string; part 0 becomes userId and part 2 replaces
            // userInfo. For "a|b|c" that gives userId "a" and userInfo "c". A null result or fewer
            // than three parts throws, and the catch supplies fallback values.
            try
            {
                userInfo = GJ_Helper.getgj();
                id = userInfo.Split('|')[0];
                userLevel = userInfo.Split('|')[2];
                userId = id;
                userInfo = userLevel;
            }
            catch
            {
                userInfo = c.q("MAA=");
                userId = c.q("P1MNVA==");
            }

            ////获取回执数据
            try
            {
                // A missing form key makes the indexer return null and ToString throw, so the
                // catch below handles an absent action or operator field. action takes formAction
                // only when both reads succeed.
                formAction = Request.Form[c.q("")].ToString();
                operatorName = Request.Form[c.q("")].ToString();
                action = formAction;
            }
            catch
            {
                action = c.q("MAA=");
                message += c.q("DQAKAB1Sy1kWUzFZJY0CMA==");
            }

            ////全部都要执行的参数获取
            if (action == c.q("MgAwADEA") || action == c.q("MQA=") || action == c.q("NQA=") || action == c.q("OAA=") || action == c.q("OQA=") || action == c.q("NgA=") || action == c.q("NwA=") || action == c.q("MgAwAA==") || action == c.q("MgAxAA==") || action == c.q("MwAwAA==") || action == c.q("MwAxAA==") || action == c.q("NAAwAA==") || action == c.q("NAAxAA==") || action == c.q("NQAxAA==") || action == c.q("NQAyAA=="))
            {
                /////判断操作员
                if (operatorName == "")
                {
                    // For any of the listed action codes, an empty operator name cancels the
                    // action and adds an error text.
                    action = c.q("MAA=");
                    message += c.q("DQAKAPeLSFEJkOligYnNZFxPhHb5W2GMAjA=");
                }
            }

            // When the form read above failed, formAction is still empty, so this check also fires
            // and a second text is appended to message.
            if (formAction == "")
            {
                action = c.q("MAA=");
                message += c.q("");
            }                   

            //////添加图文功能点
            if (action == c.q("MgAwADEA") || action == c.q("MgAwADIA"))
            {
                // The HttpRequest indexer searches query string, form, cookies and server
                // variables, and returns null for a missing key; Trim or ToString on that null
                // throws, so one absent field cancels the action. category is forced empty and
                // both status fields get fixed values here.
                try
                {

                    ownerId = userId;
                    shText1 = Request[c.q("cwBoAFQAZQB4AHQAMQA=")].ToString();
                    category = "";
                    shText2 = Request[c.q("cwBoAFQAZQB4AHQAMgA=")].Trim();
                    shText3 = Request[c.q("cwBoAFQAZQB4AHQAMwA=")].Trim();
                    shText5 = Request[c.q("cwBoAFQAZQB4AHQANQA=")].Trim();
                    shText4 = Request[c.q("cwBoAFQAZQB4AHQANAA=")].Trim();
                    status1 = c.q("MAA=");
                    status2 = c.q("MAA=");
                    country = Request[c.q("YwBvAHUAbgB0AHIAeQA=")].Trim();
                    city = Request[c.q("YwBpAHQAeQA=")].Trim();
                    ttText1 = Request[c.q("dAB0AFQAZQB4AHQAMQA=")].Trim();

                }
                catch
                {
                    action = c.q("MAA=");
                    message += c.q("DQAKAB1Sy1kWUzFZJY0CMA==");
                }

                /////检测用户输入
                if (ownerId == "")
                {
                    // The required-field checks below each reset action on failure but keep going,
                    // so message can collect several errors from one request.
                    action = c.q("MAA=");
                    message += c.q("");
                }
                if (shText1 == "")
                {
                    action = c.q("MAA=");
                    message += c.q("PABiAHIAPgD3i5OPZVE2ZSeNuk7TWQ1UAjA=");
                }
                if (shText2 == "")
                {
                    action = c.q("MAA=");
                    message += c.q("");
                }
                // shText3 is required and must pass GJ_Yz.IsNumeric; an empty value is left to
                // that method to reject.
                if (!GJ_Yz.IsNumeric(shText3))
                {
                    action = c.q("MAA=");
                    message += c.q("");
                }

                //////检查必须是数字类型的变量
                if (shText5 != "")
                {
                    // shText5 and shText4 are optional: an empty value skips the check, and only a
                    // non-empty value must pass IsNumeric2 or IsNumeric.
                    if (!GJ_Yz.IsNumeric2(shText5))
                    {
                        action = c.q("MAA=");
                        message += c.q("");
                    }
                }
                if (shText4 != "")
                {
                    if (!GJ_Yz.IsNumeric(shText4))
                    {
                        action = c.q("MAA=");
                        message += c.q("");
                    }
                }
            }

            ////////////////////////////////执行

            if (action == c.q("MgAwADEA"))
            {
                // These two branches are exclusive because action holds a single value; a reset
                // action runs neither.
                UpdateItem();
            }

            if (action == c.q("MgAwADIA"))
            {
                AddOrder();
            }

            // The round trip swaps one c.q token for another, trims, then reverses the swap. Any
            // occurrences at the ends that Trim removed do not come back.
            linkText = linkText.Replace(c.q("fAA="), c.q("IAA="));
            linkText = linkText.Trim();
            linkText = linkText.Replace(c.q("IAA="), c.q("fAA="));
            // The trailer joins linkText, action and resultText with the same c.q separator. Only
            // action passes through HtmlEncode on its way into the response.
            message += c.q("PQA9AA==") + linkText + c.q("PQA9AA==") + HttpUtility.HtmlEncode(action) + c.q("PQA9AA==") + resultText;
            /////释放数据
            Response.Write(message);
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal, for example
        /// O'Neil becomes O''Neil. A null input returns null, and concatenating null into the
        /// statement adds nothing.
        /// </summary>
        private static string SqlSafe(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        //////修改数据

        private void UpdateItem()
        {

            // Each free-text field is URL-encoded and then a c.q token inside the encoded text is
            // swapped for another. Numeric fields skip this step and go through SqlSafe instead.
            shText1 = Server.UrlEncode(shText1);
            shText1 = shText1.Replace(c.q("JQA="), c.q("fgA="));
            city = Server.UrlEncode(city);
            city = city.Replace(c.q("JQA="), c.q("fgA="));
            country = Server.UrlEncode(country);
            country = country.Replace(c.q("JQA="), c.q("fgA="));
            shText2 = Server.UrlEncode(shText2);
            shText2 = shText2.Replace(c.q("JQA="), c.q("fgA="));
            // A first query looks up rows matching ownerId; only the row count is used, and the
            // table is disposed straight after reading it.
            string sqlc = c.q("") + SqlSafe(ownerId) + c.q("JwA=");
            DataTable dtmd = GJ_DB.dt(sqlc);
            int count = dtmd.Rows.Count;
            dtmd.Dispose();
            // The write statement runs only when at least one row matched; otherwise a different
            // text is appended and nothing is written.
            if (count > 0)
            {
                sqlc = c.q("") + SqlSafe(ownerId) + c.q("JwAsACAAJwA=") + shText1 + c.q("JwAsACAAJwA=") + category + c.q("") + country + c.q("JwAsACAAJwA=") + city + c.q("JwAsACAAIAAnAA==") + shText2 + c.q("JwAsACAAJwA=") + SqlSafe(shText3) + c.q("JwAsACAAJwA=") + SqlSafe(shText5) + c.q("JwAsACAAJwA=") + SqlSafe(shText4) + c.q("JwAsACAAJwA=") + status1 + c.q("") + status2 + c.q("JwApAA==");
                try
                {
                    // A database exception is caught and becomes message text, so the response
                    // still completes normally.
                    GJ_DB.Sqlc(sqlc);
                    message += c.q("");
                }
                catch
                {
                    message += c.q("");
                }
            }
            else
            {
                message += c.q("");
            }

        }
        /////增加数据
        private void AddOrder()
        {

            // The text fields, now including ttText1, get the same URL-encode and token swap as in
            // UpdateItem before they are put into SQL.
            shText1 = Server.UrlEncode(shText1);
            shText1 = shText1.Replace(c.q("JQA="), c.q("fgA="));
            city = Server.UrlEncode(city);
            city = city.Replace(c.q("JQA="), c.q("fgA="));
            country = Server.UrlEncode(country);
            country = country.Replace(c.q("JQA="), c.q("fgA="));
            shText2 = Server.UrlEncode(shText2);
            shText2 = shText2.Replace(c.q("JQA="), c.q("fgA="));
            ttText1 = Server.UrlEncode(ttText1);
            ttText1 = ttText1.Replace(c.q("JQA="), c.q("fgA="));
            DateTime now = System.DateTime.Now;
            // Three c.q tokens are stripped from the culture-formatted current time. Every item
            // row, the summary row and the mail subject of one order share this value.
            string dateTimeString = now.ToString().Replace(c.q("LQA="), "").Replace(c.q("OgA="), "").Replace(c.q("IAA="), "");

            //////用户购买信息
            int itemCount = 0;
            string sql;
            // A missing cookie or subkey, or a value Convert.ToInt32 cannot parse, throws and is
            // swallowed, leaving itemCount at 0 so no item rows are inserted.
            try { itemCount = System.Convert.ToInt32(Request.Cookies[c.q("QwBqAHMA")][c.q("QwBqAHMAMAA=")]); }
            catch { }
            double ur_jg = 0;
            double ur_isje_jg = 0;
            string ur_sl = c.q("MAA=");
            // A single failed item insert sets this false and blocks the summary row below.
            bool itemsSaved = true;
            for (int i = 0; i < itemCount; i++)
            {
                // Indices whose cookie subkey is empty or null are skipped, so gaps in the
                // numbering are allowed. The non-short-circuit & evaluates both sides every time.
                if (Request.Cookies[c.q("")][c.q("") + i] != "" & Request.Cookies[c.q("")][c.q("") + i] != null)
                {
                    ur_jg += System.Convert.ToDouble(GJ_cook.getdj_all(c.q(""), i.ToString()));
                    ur_isje_jg += System.Convert.ToDouble(GJ_cook.getdj_all(c.q(""), i.ToString()));
                    ur_sl = GJ_cook.getdj_all(c.q(""), i.ToString());
                    // Builds one INSERT per item from cookie subkeys suffixed with i, each passed
                    // through SqlSafe, followed by dateTimeString and userId.
                    sql = c.q("SQBOAFMARQBSAFQAIABJAE4AVABPACAAWwBHAEoAXwBEAGQAcwBwAF0AIAA=");
                    sql += c.q("");
                    sql += c.q("WwBmAHMAagBmAF0ALABbAGYAcwBoAF0ALAA=");
                    sql += c.q("");
                    sql += c.q("");
                    sql += c.q("WwBmAHMAeAB0AF0ALABbAGYAcwB5AGgAXQAsAA==");
                    sql += c.q("WwBmAHMAeABqAF0AKQAgAFYAQQBMAFUARQBTACAAKAA=");
                    sql += c.q("JwA=") + dateTimeString + c.q("JwAsACAAJwA=") + SqlSafe(Request.Cookies[c.q("QwBtAGMA")][c.q("QwBtAGMA") + i]) + c.q("JwAsAA==");
                    sql += c.q("JwA=") + SqlSafe(Request.Cookies[c.q("QwBqAGYA")][c.q("QwBqAGYA") + i]) + c.q("JwAsACAAJwA=") + SqlSafe(Request.Cookies[c.q("")][c.q("") + i]) + c.q("JwAsACAA");
                    sql += c.q("JwA=") + SqlSafe(Request.Cookies[c.q("")][c.q("") + i]) + c.q("JwAsACAAJwA=") + SqlSafe(Request.Cookies[c.q("")][c.q("") + i]) + c.q("JwAsACAA");
                    sql += c.q("JwA=") + SqlSafe(Request.Cookies[c.q("")][c.q("") + i]) + c.q("JwAsACAAJwA=") + SqlSafe(Request.Cookies[c.q("")][c.q("") + i]) + c.q("JwAsACAA");
                    sql += c.q("JwA=") + SqlSafe(Request.Cookies[c.q("QwB4AHQA")][c.q("QwB4AHQA") + i]) + c.q("");
                    sql += SqlSafe(userId) + c.q("JwAsAA==");
                    sql += c.q("PwA=") + c.q("KQA=");
                    try
                    {
                        // ur_sl is passed to Sqlc alongside the statement text, and a failure is
                        // recorded rather than stopping the loop.
                        GJ_DB.Sqlc(sql, ur_sl);
                    }
                    catch
                    {
                        itemsSaved = false;
                    }
                }
            }

            //////存入新标题
            string canSave = c.q("MQA=");
            string formValue = "";
            string goodsTotal = "";
            string orderTotal = "";
            string remark = "";
            string stateA = "";
            string stateB = "";
            string orderTime = "";
            string stateC = "";
            // A missing request field throws here and sets canSave to the value that blocks the
            // summary insert. orderTotal adds both totals: with ur_jg 15 and ur_isje_jg 3,
            // goodsTotal is "15" and orderTotal is "18", formatted by the current culture.
            try
            {
                formValue = Request[c.q("")].ToString();
                goodsTotal = ur_jg.ToString();
                orderTotal = (ur_isje_jg + ur_jg).ToString();
                remark = Request[c.q("ZABkAFQAZQB4AHQAOQA=")].ToString();
                remark = Server.UrlEncode(remark);
                remark = remark.Replace(c.q("JQA="), c.q("fgA="));
                stateA = c.q("MAA=");
                stateB = c.q("MAA=");
                // The time is read again, so orderTime can differ slightly from the moment behind
                // dateTimeString.
                now = System.DateTime.Now;
                orderTime = now.ToString();
                stateC = c.q("MQA=");
            }
            catch
            {
                canSave = c.q("MAA=");
            }

            // The summary row needs both the form reads and every item insert to succeed. With no
            // items, itemsSaved stays true and the summary is still written.
            if (canSave == c.q("MQA=") && itemsSaved)
            {
                // The summary INSERT mixes URL-encoded text fields, SqlSafe-wrapped numeric fields
                // and computed totals. The value order must follow the column list assembled in
                // the c.q pieces.
                sql = c.q("SQBOAFMARQBSAFQAIABJAE4AVABPACAAWwBHAEoAXwBEAGQAXQAgAA==");
                sql += c.q("KABbAGYAdgAxAF0ALABbAGYAdgAyAF0ALAA=") + c.q("") + c.q("") + c.q("") + c.q("") + c.q("WwBmAHYAMQAwAF0ALABbAGYAdgAxADgAXQAsAA==") + c.q("WwBmAHYAMQAxAF0ALABbAGYAdgAxADIAXQAsAA==") + c.q("") + c.q("WwBmAHYAMQA1AF0ALABbAGYAdgAxADYAXQAsAA==") + c.q("WwBmAHYAMQA3AF0AKQAgAFYAQQBMAFUARQBTACAAKAA=");
                sql += c.q("JwA=") + dateTimeString + c.q("JwAsACAAJwA=") + shText1 + c.q("JwAsAA==");
                sql += c.q("JwA=") + country + c.q("") + city + c.q("JwAsACAA");
                sql += c.q("JwA=") + shText2 + c.q("JwAsACAAJwA=") + SqlSafe(shText3) + c.q("JwAsACAA");
                sql += c.q("JwA=") + SqlSafe(shText4) + c.q("JwAsACAAJwA=") + SqlSafe(shText5) + c.q("JwAsACAA");
                sql += c.q("JwA=") + ttText1 + c.q("JwAsAA==");
                sql += c.q("PwA=") + c.q("LAAnAA==") + SqlSafe(userId) + c.q("JwAsAA==");
                sql += c.q("JwA=") + goodsTotal + c.q("") + orderTotal + c.q("JwAsAA==");
                sql += c.q("JwA=") + remark + c.q("JwAsAA==") + stateA + c.q("LAA=");
                sql += stateB + c.q("LAAnAA==") + orderTime + c.q("JwAsAA==");
                sql += stateC + c.q("KQA=");
                try
                {
                    // formValue is passed to Sqlc with the statement. On success the response gets
                    // result markup that embeds dateTimeString.
                    GJ_DB.Sqlc(sql, formValue);
                    message += c.q("DQAKABBin1LQY6ROootVUw==");
                    message += c.q("") + dateTimeString + c.q("IgAgAHMAdAB5AGwAZQA9ACIAZABpAHMAcABsAGEAeQA6AGIAbABvAGMAawA7AGIAbwByAGQAZQByADoAMQBwAHgAIABkAGEAcwBoAGUAZAAgACMAMAAwADAAMAAwADAAOwBiAGEAYwBrAGcAcgBvAHUAbgBkADoAIwBBADYAMgBFADIARQA7ACAAYwBvAGwAbwByADoAIwBmAGYAZgBmAGYAZgA7ACAAdwBpAGQAdABoADoAOAAwAHAAeAA7ACAAdABlAHgAdAAtAGQAZQBjAG8AcgBhAHQAaQBvAG4AOgBuAG8AbgBlADsAIABtAGEAcgBnAGkAbgAtAGwAZQBmAHQAOgBhAHUAdABvADsAIABtAGEAcgBnAGkAbgAtAHIAaQBnAGgAdAA6AGEAdQB0AG8AOwAiAD4APABzAHAAYQBuACAAcwB0AHkAbABlAD0AIgBtAGEAcgBnAGkAbgA6ADUAcAB4ADsAIgA+ALBzKFcvZdhOPAAvAHMAcABhAG4APgA8AC8AYQA+ADwALwBkAGkAdgA+AA==");
                    message += c.q("PABkAGkAdgAgACAAcwB0AHkAbABlAD0AIgBkAGkAcwBwAGwAYQB5ADoAYgBsAG8AYwBrADsAYwBvAGwAbwByADoAQgBsAHUAZQA7AG0AYQByAGcAaQBuADoAMgAwAHAAeAA7ACIAPgA8AGEAIABoAHIAZQBmAD0AIgBtAG8AcgBkAGUAcgAuAGEAcwBwAHgAIgAgAHMAdAB5AGwAZQA9ACIAZABpAHMAcABsAGEAeQA6AGIAbABvAGMAawA7AGIAbwByAGQAZQByADoAMQBwAHgAIABkAGEAcwBoAGUAZAAgACMAMAAwADAAMAAwADAAOwBiAGEAYwBrAGcAcgBvAHUAbgBkADoAIwBBADYAMgBFADIARQA7ACAAYwBvAGwAbwByADoAIwBmAGYAZgBmAGYAZgA7ACAAdwBpAGQAdABoADoAMQA4ADAAcAB4ADsAIAB0AGUAeAB0AC0AZABlAGMAbwByAGEAdABpAG8AbgA6AG4AbwBuAGUAOwAgAG0AYQByAGcAaQBuAC0AbABlAGYAdAA6AGEAdQB0AG8AOwAgAG0AYQByAGcAaQBuAC0AcgBpAGcAaAB0ADoAYQB1AHQAbwA7ACIAPgA8AHMAcABhAG4AIABzAHQAeQBsAGUAPQAiAG0AYQByAGcAaQBuADoANQBwAHgAOwAiAD4A5WcLd/Jd0GOkTqKLVVMM/w16DlQvZdhOPAAvAHMAcABhAG4APgA8AC8AYQA+ADwALwBkAGkAdgA+AA==");

                }
                catch
                {
                    message += c.q("");
                    // Returning here skips the mail step, so mail is sent only for an order whose
                    // summary row was stored.
                    return;
                }

                /////附加功能模块，邮箱推送
                string mailTo = c.q("");
                string mailFrom = c.q("");
                string mailSubject = c.q("");
                string mailBody = c.q("");
                string mailHost = c.q("");
                string mailPassword = c.q("");
                string mailUser = c.q("");
                // Each mail setting is read through getsz with a different id and the same second
                // argument.
                mailUser = getsz(c.q("MgA="), c.q(""));
                mailHost = getsz(c.q("MwA="), c.q(""));
                mailPassword = getsz(c.q("NwA="), c.q(""));
                mailFrom = getsz(c.q("MQA="), c.q(""));
                mailTo = getsz(c.q("OQA="), c.q(""));
                mailSubject = userId + c.q("8l0LTqKLVVM=") + dateTimeString + c.q("");
                mailBody = c.q("ootVUxZ/91Ma/w==") + dateTimeString + c.q("");
                // Free-text fields pass through GJ_Helper.sd before going into the body, while
                // shText3, shText4, shText5 and orderTotal go in as stored.
                mailBody += c.q("NmUnjbpOGv8=") + GJ_Helper.sd(shText1) + c.q("");
                mailBody += c.q("") + GJ_Helper.sd(country) + c.q("");
                mailBody += c.q("") + GJ_Helper.sd(city) + c.q("");
                mailBody += c.q("") + GJ_Helper.sd(shText2) + c.q("");
                mailBody += c.q("") + shText3 + c.q("");
                mailBody += c.q("") + shText4 + c.q("");
                mailBody += c.q("") + shText5 + c.q("");
                mailBody += c.q("0VNoeaxiNFka/w==") + GJ_Helper.sd(ttText1) + c.q("");
                mailBody += c.q("ootVUztg9048aBr/") + orderTotal + c.q("");
                mailBody += c.q("ootVUwdZ6GyAe+13WXUAihr/") + GJ_Helper.sd(remark) + c.q("");
                // fmail runs after the rows are committed and is not wrapped in a try here, so a
                // mail exception leaves the order stored.
                GJ_yjfs.fmail(mailTo, mailFrom, mailSubject, mailBody, mailHost, mailPassword, mailUser);
            }
            else
            {
                message += c.q("");
            }

        }

        ///获取设置值
        public string getsz(string id, string url)
        {
            // getsz first picks a base path with MapPath: the GJ_Jh.sz setting chooses between two
            // targets, and any url other than the c.q("MAA=") marker overrides both. id then
            // selects the pair of arguments given to GJ_Jh.xmlr.
            try
            {
                string url1 = "";
                if (GJ_Jh.sz(c.q("")) == c.q("MQA="))
                {
                    url1 = System.Web.HttpContext.Current.Server.MapPath(c.q(""));
                }
                else
                {
                    url1 = System.Web.HttpContext.Current.Server.MapPath(c.q(""));
                }
                if (url != c.q("MAA="))
                {
                    url1 = System.Web.HttpContext.Current.Server.MapPath(url);
                }

                // Each id compares against a separate c.q value, and the first match returns, so
                // their order decides nothing unless two c.q results are equal.
                if (id == c.q("MgA="))
                {
                    return GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                }
                if (id == c.q("MwA="))
                {
                    return GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                }
                if (id == c.q("NAA="))
                {
                    return GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                }
                if (id == c.q("NQA="))
                {
                    return GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                }
                // This id returns a fixed c.q value without reading the file.
                if (id == c.q("NgA="))
                {
                    return c.q("");
                }
                if (id == c.q("NwA="))
                {
                    return GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                }
                if (id == c.q("OAA="))
                {
                    return GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                }
                if (id == c.q("OQA="))
                {
                    return GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                }
                // For the ids in this run, the value read from the file also passes through
                // GJ_Helper.sd before being returned.
                if (id == c.q("MQAwAA=="))
                {
                    string sdzn = GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                    sdzn = GJ_Helper.sd(sdzn);
                    return sdzn;
                }
                if (id == c.q("MQAxAA=="))
                {
                    string sdzn = GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                    sdzn = GJ_Helper.sd(sdzn);
                    return sdzn;
                }
                if (id == c.q("MQAyAA=="))
                {
                    string sdzn = GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                    sdzn = GJ_Helper.sd(sdzn);
                    return sdzn;
                }
                if (id == c.q("MQAzAA=="))
                {
                    string sdzn = GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                    sdzn = GJ_Helper.sd(sdzn);
                    return sdzn;
                }
                if (id == c.q("MQA4AA=="))
                {
                    string sdzn = GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                    sdzn = GJ_Helper.sd(sdzn);
                    return sdzn;
                }
                if (id == c.q("MQA5AA=="))
                {
                    string sdzn = GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                    sdzn = GJ_Helper.sd(sdzn);
                    return sdzn;
                }
                // These ids return the value read from the file without passing it through
                // GJ_Helper.sd.
                if (id == c.q("MgAwAA=="))
                {
                    string sdzn = GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                    return sdzn;
                }
                if (id == c.q("MgAxAA=="))
                {
                    string sdzn = GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                    return sdzn;
                }
                if (id == c.q("MwAxAA=="))
                {
                    string sdzn = GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                    return sdzn;
                }
                if (id == c.q("MwAyAA=="))
                {
                    string sdzn = GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                    sdzn = GJ_Helper.sd(sdzn);
                    return sdzn;
                }
                if (id == c.q("MwAzAA=="))
                {
                    string sdzn = GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                    return sdzn;
                }

                // An id matching none of the checks above falls through to this default read,
                // which is passed through GJ_Helper.sd.
                string sdz = GJ_Jh.xmlr(url1, c.q(""), c.q(""));
                sdz = GJ_Helper.sd(sdz);
                return sdz;
            }
            catch
            {
                // Any exception, such as a failing MapPath or xmlr call, returns a fixed c.q value
                // instead of propagating to AddOrder.
                return c.q("");
            }
            finally
            { }

        }
    }                          
}

/*
 * Handles a posted payment notification the way notify_url1 does, through getgj, GetRequestPost
 * and Notify.Verify. The difference is that it updates the order for two trade status values
 * instead of one. Both branches run the same statement, whose SET fragment differs from
 * notify_url1's. The order is picked by out_trade_no and the current userId. After a successful or
 * skipped update, one shared reply is written to the notifier.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MELTEBEX;
using System.Collections.Generic;
using Com.Alipay;



public partial class notify_url2 : System.Web.UI.Page
{
    private string userLevel = "";
    private string userId = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // Field 0 of getgj's '|'-separated result becomes userId and field 2 the level. Fewer than
        // three fields, or a throw, end the page in the catch.
        try
        {
            userLevel = GJ_Helper.getgj();
            string id = userLevel.Split('|')[0];
            string level = userLevel.Split('|')[2];
            this.userId = id;
            userLevel = level;
        }
        catch
        {
            Response.Write(GJ_Helper.dll(c.q("MAA=")));
            return;
        }
        SortedDictionary<string, string> sArray = GetRequestPost();
        // An empty form gets its own reply instead of a verification attempt.
        if (sArray.Count > 0)//判断是否有带返回参数
        {
            Notify aliNotify = new Notify();
            bool verifyResult = aliNotify.Verify(sArray, Request.Form[c.q("bgBvAHQAaQBmAHkAXwBpAGQA")], Request.Form[c.q("cwBpAGcA")]);

            if (verifyResult == true)//验证成功
            {
                string out_trade_no = Request.Form[c.q("bwB1AHQAXwB0AHIAYQBkAGUAXwBuAG8A")];       //商户订单号
                string sql;
                // The two branches build identical statements; only the compared status value
                // differs.
                if (Request.Form[c.q("dAByAGEAZABlAF8AcwB0AGEAdAB1AHMA")] ==c.q("VABSAEEARABFAF8ARgBJAE4ASQBTAEgARQBEAA==")) //交易成功结束
                {
                    sql = c.q("dQBwAGQAYQB0AGUAIABHAEoAXwBEAGQAIABzAGUAdAAgAA==");
                    sql = sql + c.q("");
                    sql = sql + c.q("WwBmAHYAMQAwAF0APQAnADIAJwA=");
                    // Quotes in out_trade_no are doubled, so O'1 becomes O''1, and a missing value
                    // becomes an empty string.
                    sql = sql + c.q("IAB3AGgAZQByAGUAIABmAHYAMQA9ACcA") + (out_trade_no ?? "").Replace("'", "''") + c.q("JwA=");
                    sql = sql + c.q("IABhAG4AZAAgAGYAdgAxADgAPQAnAA==") + userId + c.q("JwA=");
                    try
                    {
                        GJ_DB.Sqlc(sql);
                    }
                    catch  { Response.Write(c.q("ZmFpbA==")); return; }
                }
                else if (Request.Form[c.q("dAByAGEAZABlAF8AcwB0AGEAdAB1AHMA")] == c.q("VABSAEEARABFAF8AUwBVAEMAQwBFAFMAUwA="))//交易成功结束
                {
                    sql = c.q("dQBwAGQAYQB0AGUAIABHAEoAXwBEAGQAIABzAGUAdAAgAA==");
                    sql = sql + c.q("");
                    sql = sql + c.q("WwBmAHYAMQAwAF0APQAnADIAJwA=");
                    sql = sql + c.q("IAB3AGgAZQByAGUAIABmAHYAMQA9ACcA") + (out_trade_no ?? "").Replace("'", "''") + c.q("JwA=");
                    sql = sql + c.q("IABhAG4AZAAgAGYAdgAxADgAPQAnAA==") + userId + c.q("JwA=");
                    try
                    {
                        GJ_DB.Sqlc(sql);
                    }
                    catch  { Response.Write(c.q("ZmFpbA==")); return; }
                }

                // Reached after either updating status and also for any other status, which
                // therefore gets this reply without a database change.
                Response.Write(c.q("c3VjY2Vzcw=="));
            }
            else//验证失败
            {
                Response.Write(c.q("ZmFpbA=="));
            }
        }
        else
        {
            Response.Write(c.q("bm8gbm90aWZ5"));
        }
    }

    /// <summary>
    /// Builds the sorted dictionary Verify needs from the form. Repeated names arrive once, with
    /// their values joined by commas, because of how NameValueCollection's indexer works.
    /// </summary>
    public SortedDictionary<string, string> GetRequestPost()
    {
        int i = 0;
        SortedDictionary<string, string> sArray = new SortedDictionary<string, string>();
        NameValueCollection coll;
        //Load Form variables into NameValueCollection variable.
        coll = Request.Form;

        // Get names of all forms into a string array.
        String[] requestItem = coll.AllKeys;

        for (i = 0; i < requestItem.Length; i++)
        {
            sArray.Add(requestItem[i], Request.Form[requestItem[i]]);
        }

        return sArray;
    }
}

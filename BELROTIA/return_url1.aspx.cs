/*
 * Handles the browser's return from payment, with query-string parameters in place of a posted
 * form. They are verified with Notify.Verify. For the same trade status and SET fragment
 * notify_url1 uses, the order row for out_trade_no and the current user is updated. The messages
 * written here are page output for the user.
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



public partial class return_url1 : System.Web.UI.Page
{
    private string userLevel = "";
    private string userId = "";
    
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Field 0 of getgj's '|'-separated result is kept as userId; too few fields or a throw
            // end the page in the catch.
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
        SortedDictionary<string, string> sArray = GetRequestGet();
        if (sArray.Count > 0)//判断是否有带返回参数
        {
            Notify aliNotify = new Notify();

            // Verify gets every query parameter in sorted order, plus two single query values read
            // by name.
            bool verifyResult = aliNotify.Verify(sArray, Request.QueryString[c.q("YgBvAHQAaQBmAHkAXwBpAGQA")], Request.QueryString[c.q("cwBpAGcA")]);

            if (verifyResult == true)//验证成功
            {
                string out_trade_no = Request.QueryString[c.q("bwB1AHQAXwB0AHIAYQBkAGUAXwBuAG8A")];       //商户订单号

                if (Request.QueryString[c.q("dAByAGEAZABlAF8AcwB0AGEAdAB1AHMA")] == c.q("VwBBAEkAVABfAFMARQBMAEwARQBSAF8AUwBFAE4ARABfAEcATwBPAEQAUwA="))
                {
                    string sql = c.q("dQBwAGQAYQB0AGUAIABHAEoAXwBEAGQAIABzAGUAdAAgAA==");
                    sql = sql + c.q("");
                    sql = sql + c.q("WwBmAHYAMQAwAF0APQAnADEAJwA=");
                    sql = sql + c.q("IAB3AGgAZQByAGUAIABmAHYAMQA9ACcA") + (out_trade_no ?? "").Replace("'", "''") + c.q("JwA=");
                    sql = sql + c.q("IABhAG4AZAAgAGYAdgAxADgAPQAnAA==") + userId + c.q("JwA=");
                    try
                    {
                        // Update errors are swallowed, so the page shows the same message whether
                        // or not the row changed.
                        GJ_DB.Sqlc(sql);
                    }
                    catch
                    {
                    }
                }
                else
                {
                    // Any other status is echoed after HTML encoding, so characters such as < and
                    // & show as entities rather than markup.
                    Response.Write(c.q("dAByAGEAZABlAF8AcwB0AGEAdAB1AHMAPQA=") + HttpUtility.HtmlEncode(Request.QueryString[c.q("dAByAGEAZABlAF8AcwB0AGEAdAB1AHMA")]));
                }


                // Written after either branch, once the request has passed verification.
                Response.Write(c.q("jJrBixBin1I8AGIAcgAgAC8APgA="));

            }
            else//验证失败
            {
                Response.Write(c.q("jJrBizFZJY0="));
            }
        }
        else
        {
            Response.Write(c.q(""));
        }
    }
    /// <summary>
    /// Builds the sorted dictionary from the query string; a repeated name yields one entry whose
    /// values are joined by commas.
    /// </summary>
    public SortedDictionary<string, string> GetRequestGet()
    {
        int i = 0;
        SortedDictionary<string, string> sArray = new SortedDictionary<string, string>();
        NameValueCollection coll;
        coll = Request.QueryString;

        String[] requestItem = coll.AllKeys;

        for (i = 0; i < requestItem.Length; i++)
        {
            sArray.Add(requestItem[i], Request.QueryString[requestItem[i]]);
        }

        return sArray;
    }
}

/*
 * Handles an incoming payment result. It reads the current user from GJ_Helper.getgj and fetches a
 * key with GetSecureKey. It then recomputes a hash over selected request fields plus that key.
 * Only when the hash equals the posted signature and the status field equals one expected value
 * does it run an update on the matching order row. The key must be fetched before the hash is
 * built, and userId, set from getgj's result, becomes part of the update's filter.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.OleDb;
using Com.Alipay;
using MELTEBEX;




public partial class Receive : System.Web.UI.Page
{
    protected string v_oid;
    protected string v_pstatus;
    protected string v_pstring;
    protected string v_pmode;
    protected string v_amount;
    protected string v_moneytype;
    protected string remark1;
    protected string remark2;

    protected string v_md5str;
    protected string status_msg;
    protected string str;

    private string userLevel = "";
    private string userId = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // getgj's result is split on '|': field 0 is kept as the id and field 2 as the level. A
        // result with fewer than three fields, or a throwing getgj, lands in the catch, which
        // writes a reply and stops before any request data is read.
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
    
       string SecureVerify = GetSecureKey();
        v_oid = Request[c.q("dgBfAG8AaQBkAA==")];
        v_pstatus = Request[c.q("dgBfAHAAcwB0AGEAdAB1AHMA")];
        v_pstring = Request[c.q("dgBfAHAAcwB0AHIAaQBuAGcA")];
        v_pmode = Request[c.q("dgBfAHAAbQBvAGQAZQA=")];
        v_md5str = Request[c.q("dgBfAG0AZAA1AHMAdAByAA==")];
        v_amount = Request[c.q("dgBfAGEAbQBvAHUAbgB0AA==")];
        v_moneytype = Request[c.q("dgBfAG0AbwBuAGUAeQB0AHkAcABlAA==")];
        remark1 = Request[c.q("cgBlAG0AYQByAGsAMQA=")];
        remark2 = Request[c.q("cgBlAG0AYQByAGsAMgA=")];

        // Null request values concatenate as empty strings. For oid A1, status S, amount 9.90,
        // moneytype M and key K, the hashed text is A1S9.90MK, so the sender must join the same
        // fields in this order.
        string localStr = v_oid + v_pstatus + v_amount + v_moneytype + SecureVerify;
        // The hash is upper-cased and then compared exactly, so a signature sent in a different
        // case does not match.
        string md5Sign = System.Web.Security.FormsAuthentication.HashPasswordForStoringInConfigFile(localStr, c.q("bQBkADUA")).ToUpper();

        if (md5Sign == v_md5str)
        {
            if (v_pstatus == c.q("MgAwAA=="))
            {
              
                string sql = c.q("dQBwAGQAYQB0AGUAIABHAEoAXwBEAGQAIABzAGUAdAAgAA==");
                sql = sql + c.q("");
                sql = sql + c.q("WwBmAHYAMQAwAF0APQAnADEAJwA=");
                // Single quotes in the order id are doubled before it is placed between quotes, so
                // O'1 becomes O''1; a missing id becomes an empty string.
                sql = sql + c.q("IAB3AGgAZQByAGUAIABmAHYAMQA9ACcA") + (v_oid ?? "").Replace("'", "''") + c.q("JwA=");
                sql = sql + c.q("IABhAG4AZAAgAGYAdgAxADgAPQAnAA==") + userId + c.q("JwA=");
                try
                {
                    GJ_DB.Sqlc(sql);
                }
                catch
                {
                    // A failed update only sets status 500; no body is written.
                    Response.StatusCode = 500;
                }
                

            } 
        }
        else
        {
            status_msg = "";
         
        }
    }
    /// <summary>
    /// Chooses between two queries by comparing GJ_Jh.getsz's result with one value, then returns a
    /// named column of the first row as text. With no rows it returns an empty string, and the hash
    /// then covers only the request fields.
    /// </summary>
    private string GetSecureKey(){
        string secureKey = "";
        string sqlStr = "";
        if (GJ_Jh.getsz(c.q("MgAwAA=="), c.q("MAA=")) == c.q("MQA="))
        {
            sqlStr = c.q("");
        } 
        else
        {
            sqlStr = c.q("");
        }
        DataTable dt = GJ_DB.dt(sqlStr);
        int rowCount = dt.Rows.Count;
        if (rowCount > 0)
        {
            secureKey = dt.Rows[0][c.q("ZgB2ADUA")].ToString();
        }
        dt.Dispose();
        return secureKey;
    }


}

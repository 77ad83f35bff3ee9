/*
 * Handles a payment request for an order on behalf of the signed-in user. Page_Load identifies the
 * user through GJ_Helper.getgj. When a particular query-string key is present, it reads the order
 * id, amount and method from the posted form and passes control to one of six handlers chosen by
 * the method value. Two handlers build a sorted parameter set and write the HTML returned by the
 * Alipay Submit.BuildRequest; one debits the stored balance and then marks the order; the other
 * three mark the order, and two of them also render bank details into the bank label. Every
 * handler relies on the instance fields that Page_Load fills first, and all database work goes
 * through GJ_DB.
 */
using System;
using System.Data;
using System.Data.OleDb;
using System.Data.SqlClient;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using System.Collections.Generic;
using MELTEBEX;
using Com.Alipay;
namespace BELROTIA
{
    public partial class mzf1 : System.Web.UI.Page
    {


        #region Base property
        /// <summary>
        /// Casts Context.Profile to DefaultProfile, so reading this property throws
        /// InvalidCastException if the configured profile is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return (System.Web.Profile.DefaultProfile)this.Context.Profile;
            }
        }

        protected System.Web.HttpApplication ApplicationInstance
        {
            get
            {
                return this.Context.ApplicationInstance;
            }
        }
        #endregion

        string nd = "";
        /// <summary>
        /// Per-request state: each request gets a new page instance, so these fields are filled by
        /// Page_Load and then read by the handler it calls. A handler run before Page_Load would
        /// see only empty strings.
        /// </summary>
        string userInfo = "";
        string userId = "";
        string dh1 = "";
        string payAmount = "";
        string orderId = "";
        string payMethod = "";
        /// <summary>
        /// Static, so one lock object is shared by every request in the application domain; it
        /// gives no coordination across processes or servers.
        /// </summary>
        static readonly object balanceLock = new object();
        protected void Page_Load(object sender, EventArgs e)
        {
            // The title is the concatenation of c.q output with the GJ_Jh.getsz result for two
            // fixed arguments.
            dh1 = c.q("") + MELTEBEX.GJ_Jh.getsz(c.q("MQAwAA=="), c.q("MAA="));
            this.Page.Title = dh1;



            try
            {
                userInfo = MELTEBEX.GJ_Helper.getgj();
                // Field 0 becomes the user id and field 2 the level, so "7|x|2" gives userId "7"
                // and level "2". A null value, or one with fewer than three '|'-separated parts,
                // throws here and is handled by the catch below.
                string id = userInfo.Split('|')[0];
                string userLevel = userInfo.Split('|')[2];
                userId = id;
                // userInfo is overwritten, so from here on it holds only the level and not the
                // whole delimited string.
                userInfo = userLevel;
            }
            catch
            {
                // Any failure while reading the user writes the GJ_Helper.dll output and stops, so
                // no handler runs without a user id.
                Response.Write(MELTEBEX.GJ_Helper.dll(c.q("MAA=")));
                return;
            }
            // The query-string key only gates this branch. The three values come from
            // Request.Form, so a request with the key but no posted fields leaves them null.
            if (Request.QueryString[c.q("")] != null)
            {
                orderId = Request.Form[c.q("")];
                payAmount = Request.Form[c.q("")];
                payMethod = Request.Form[c.q("")];
                // These are separate if statements rather than else-if, so payMethod is compared
                // with every constant; a handler runs for each constant it equals.
                if (payMethod == c.q("MQA=")) {
                    RequestPartnerTradePay();
                }
                if (payMethod == c.q("MgA=")) {
                    RequestDirectPay();
                }
                if (payMethod == c.q("NgA=")) {
                    // Only the balance path is serialized, so two requests in this process cannot
                    // both read and debit the same balance at once.
                    lock (balanceLock) { PayFromBalance(); }
                }
                if (payMethod == c.q("NQA=")) {
                    UpdateOrderStatus();
                }
                if (payMethod == c.q("NwA=")) {
                    ShowFirstBankInfo();
                }
                if (payMethod == c.q("OQA=")) {
                    ShowSecondBankInfo();
                }

            }
            else
            {
                Labeljs.Text = c.q("");
            }

        }
        private void RequestPartnerTradePay()
        {

            // The fixed prefix plus a request server variable makes the return and notify
            // addresses follow the host the page was reached through.
            string baseUrl = c.q("aAB0AHQAcAA6AC8ALwA=") + Request.ServerVariables[c.q("SABUAFQAUABfAEgATwBTAFQA")];
            string service = c.q("MQA=");
            string return_url = baseUrl + c.q("");
            string notify_url = baseUrl + c.q("LwByAGUAdAB1AHIAbgBfAHUAcgBsADEALgBhAHMAcAB4AA==");
            // GetPayConfigValue returns an empty string when its query finds no rows, so
            // out_trade_no can be empty.
            string out_trade_no = GetPayConfigValue();
            string subject = orderId;
            string body = orderId;
            string total_fee = payAmount;
            string payment_type = c.q("MQA=");
            string show_url = c.q("MAAuADAAMAA=");
            string anti_phishing_key = c.q("RQBYAFAAUgBFAFMAUwA=");
            string exter_invoke_ip = c.q("UwBFAEwATABFAFIAXwBQAEEAWQA=");
            string extra_common_param = "";
            string buyer_email = "";
            string it_b_pay = "";
            string seller_email = "";
            string receive_name = "";
            string receive_address = "";
            string receive_zip = "";

            // SortedDictionary hands the parameters to BuildRequest in key order. Add throws
            // ArgumentException when a key is added a second time.
            SortedDictionary<string, string> sParaTemp = new SortedDictionary<string, string>();
            sParaTemp.Add(c.q(""), Config.Partner);
            sParaTemp.Add(c.q("XwBpAG4AcAB1AHQAXwBjAGgAYQByAHMAZQB0AA=="), Config.Input_charset.ToLower());
            sParaTemp.Add(c.q(""), c.q("YwByAGUAYQB0AGUAXwBwAGEAcgB0AG4AZQByAF8AdAByAGEAZABlAF8AYgB5AF8AYgB1AHkAZQByAA=="));
            sParaTemp.Add(c.q(""), service);
            sParaTemp.Add(c.q(""), return_url);
            sParaTemp.Add(c.q(""), notify_url);
            sParaTemp.Add(c.q(""), out_trade_no);
            sParaTemp.Add(c.q(""), subject);
            sParaTemp.Add(c.q("cwB1AGIAagBlAGMAdAA="), body);
            sParaTemp.Add(c.q(""), total_fee);
            sParaTemp.Add(c.q("cQB1AGEAbgB0AGkAdAB5AA=="), payment_type);
            sParaTemp.Add(c.q(""), show_url);
            sParaTemp.Add(c.q(""), anti_phishing_key);
            sParaTemp.Add(c.q(""), exter_invoke_ip);
            sParaTemp.Add(c.q("YgBvAGQAeQA="), extra_common_param);
            sParaTemp.Add(c.q("cwBoAG8AdwBfAHUAcgBsAA=="), buyer_email);
            sParaTemp.Add(c.q(""), it_b_pay);
            sParaTemp.Add(c.q("cgBlAGMAZQBpAHYAZQBfAGEAZABkAHIAZQBzAHMA"), seller_email);
            sParaTemp.Add(c.q(""), receive_name);
            sParaTemp.Add(c.q(""), receive_address);
            sParaTemp.Add(c.q(""), receive_zip);
            // The HTML returned by BuildRequest is written to the response as it is, ahead of the
            // page's own rendered output.
            string sHtmlText = Submit.BuildRequest(sParaTemp, c.q("ZwBlAHQA"), c.q("bnikiw=="));

            Response.Write(sHtmlText);
        }

        /// <summary>
        /// Follows the same steps as RequestPartnerTradePay, but uses a different notify-path
        /// constant, a different service constant and fewer parameters.
        /// </summary>
        private void RequestDirectPay()
        {

            string baseUrl = c.q("aAB0AHQAcAA6AC8ALwA=") + Request.ServerVariables[c.q("SABUAFQAUABfAEgATwBTAFQA")];
            string service = c.q("MQA=");
            string return_url = baseUrl + c.q("");
            string notify_url = baseUrl + c.q("LwByAGUAdAB1AHIAbgBfAHUAcgBsADIALgBhAHMAcAB4AA==");
            string out_trade_no = GetPayConfigValue();
            string subject = orderId;
            string body = orderId;
            string total_fee = payAmount;
            string show_url = "";
            string anti_phishing_key = "";
            string exter_invoke_ip = "";
            string extra_common_param = "";


            SortedDictionary<string, string> sParaTemp = new SortedDictionary<string, string>();
            sParaTemp.Add(c.q(""), Config.Partner);
            sParaTemp.Add(c.q("XwBpAG4AcAB1AHQAXwBjAGgAYQByAHMAZQB0AA=="), Config.Input_charset.ToLower());
            sParaTemp.Add(c.q(""), c.q("YwByAGUAYQB0AGUAXwBkAGkAcgBlAGMAdABfAHAAYQB5AF8AYgB5AF8AdQBzAGUAcgA="));
            sParaTemp.Add(c.q(""), service);
            sParaTemp.Add(c.q(""), return_url);
            sParaTemp.Add(c.q(""), notify_url);
            sParaTemp.Add(c.q(""), out_trade_no);
            sParaTemp.Add(c.q(""), subject);
            sParaTemp.Add(c.q("cwB1AGIAagBlAGMAdAA="), body);
            sParaTemp.Add(c.q(""), total_fee);
            sParaTemp.Add(c.q("YgBvAGQAeQA="), show_url);
            sParaTemp.Add(c.q("cwBoAG8AdwBfAHUAcgBsAA=="), anti_phishing_key);
            sParaTemp.Add(c.q(""), exter_invoke_ip);
            sParaTemp.Add(c.q("ZQB4AHQAZQByAF8AaQBuAHYAbwBrAGUAXwBpAHAA"), extra_common_param);
            string sHtmlText = Submit.BuildRequest(sParaTemp, c.q("ZwBlAHQA"), c.q("bnikiw=="));

            Response.Write(sHtmlText);
        }
        private void PayFromBalance()
        {



            string balanceText = GetUserBalance();
            double balance = System.Convert.ToDouble(balanceText);
            // A null payAmount converts to 0 and so fails the amount > 0 test below.
            double amount = System.Convert.ToDouble(payAmount);
            // Example: with a balance of 50 and an amount of 20 the test passes and 30 is written
            // back. An amount of 0 or 60 goes to the else branch instead.
            if (amount > 0 && balance >= amount)
            {
                // balanceSaved records whether the debit succeeded. It starts at the failure
                // constant and is set to the success constant only after Sqlc returns.
                string balanceSaved = c.q("MAA="); balance = balance - amount;

                string sql = c.q("dQBwAGQAYQB0AGUAIABHAEoAXwBVAHMAZQByACAAcwBlAHQAIAA=") + c.q("");
                // The new balance goes into the SQL text through the double's default string
                // conversion, followed by userId.
                sql = sql + balance + c.q("JwA=");
                sql = sql + c.q("") + userId + c.q("JwA=");
                try
                {
                    MELTEBEX.GJ_DB.Sqlc(sql);
                    balanceSaved = c.q("MQA=");
                }
                catch
                {
                    balanceSaved = c.q("MAA=");
                }
                // The order is marked only after the balance update ran without throwing, so a
                // failed debit never marks the order.
                if (balanceSaved == c.q("MQA=")) {
                    sql = c.q("dQBwAGQAYQB0AGUAIABHAEoAXwBEAGQAIABzAGUAdAAgAA==");
                    sql += c.q("") + c.q("WwBmAHYAMQAwAF0APQAnAA==") + payMethod + c.q("JwA=");
                    // SqlText doubles any quotes in orderId. userId is appended as it was split
                    // from the user info.
                    sql = sql + c.q("IAB3AGgAZQByAGUAIABmAHYAMQA9ACcA") + SqlText(orderId) + c.q("JwA=");
                    sql = sql + c.q("IABhAG4AZAAgAGYAdgAxADgAPQAnAA==") + userId + c.q("JwA=");
                    try
                    {
                        MELTEBEX.GJ_DB.Sqlc(sql);
                        Labeljs.Text = c.q("") + HttpUtility.HtmlEncode(orderId) + c.q("");
                    }
                    catch
                    {
                        // If marking the order fails, the balance is restored from balanceText,
                        // the value read before the debit. This restore has no try, so an
                        // exception from it leaves the page.
                        MELTEBEX.GJ_DB.Sqlc(c.q("dQBwAGQAYQB0AGUAIABHAEoAXwBVAHMAZQByACAAcwBlAHQAIAA=") + c.q("") + balanceText + c.q("JwA=") + c.q("") + userId + c.q("JwA="));
                        Labeljs.Text = c.q("");
                    }
                }
                else
                {
                    Labeljs.Text = c.q("");
                }
            }
            else
            {
                Labeljs.Text = c.q("");
            }

        }
        /// <summary>
        /// Builds one update from payMethod, orderId passed through SqlText, and userId, then
        /// reports success or failure in Labeljs. The order id is HTML-encoded before it reaches
        /// the label.
        /// </summary>
        private void UpdateOrderStatus()
        {

            string sql = c.q("dQBwAGQAYQB0AGUAIABHAEoAXwBEAGQAIABzAGUAdAAgAA==");
            sql += c.q("WwBmAHYAMQAwAF0APQAnAA==") + payMethod + c.q("JwA=");
            sql = sql + c.q("IAB3AGgAZQByAGUAIABmAHYAMQA9ACcA") + SqlText(orderId) + c.q("JwA=");
            sql = sql + c.q("IABhAG4AZAAgAGYAdgAxADgAPQAnAA==") + userId + c.q("JwA=");
            try
            {
                MELTEBEX.GJ_DB.Sqlc(sql);
                Labeljs.Text = c.q("") + HttpUtility.HtmlEncode(orderId) + c.q("");
            }
            catch
            {
                Labeljs.Text = c.q("");
            }

        }
        /// <summary>
        /// Runs the same order update as UpdateOrderStatus. A failure only sets the label, and the
        /// bank details below are rendered either way.
        /// </summary>
        private void ShowFirstBankInfo()
        {


            string sql = c.q("dQBwAGQAYQB0AGUAIABHAEoAXwBEAGQAIABzAGUAdAAgAA==") + c.q("WwBmAHYAMQAwAF0APQAnAA==") + payMethod + c.q("JwA=");
            sql = sql + c.q("IAB3AGgAZQByAGUAIABmAHYAMQA9ACcA") + SqlText(orderId) + c.q("JwA=");
            sql = sql + c.q("IABhAG4AZAAgAGYAdgAxADgAPQAnAA==") + userId + c.q("JwA=");
            try
            {
                MELTEBEX.GJ_DB.Sqlc(sql);
            }
            catch
            {
                Labeljs.Text = c.q("");
            }
            String html = "";
            // The second copy of the id is URL-encoded and then HTML-encoded, because it goes into
            // a URL inside markup. The other copies and the amount need only HTML encoding.
            html = html + c.q("") + HttpUtility.HtmlEncode(orderId) + c.q("PAAvAHMAcABhAG4APgAmAG4AYgBzAHAAOwAmAG4AYgBzAHAAOwAmAG4AYgBzAHAAOwAmAG4AYgBzAHAAOwBbADwAYQAgAGgAcgBlAGYAPQAnAG0AbwByAGQAZQByAGEALgBhAHMAcAB4AD8AaQBkAD0A") + HttpUtility.HtmlEncode(HttpUtility.UrlEncode(orderId)) + c.q("");
            html = html + c.q("") + HttpUtility.HtmlEncode(payAmount) + c.q("");
            html = html + c.q("") + HttpUtility.HtmlEncode(orderId) + c.q("");
            // The bank text from GetFirstBankInfo passes through GJ_Helper.sd and is placed
            // between two fixed separators; an empty result still renders both separators.
            bank.Text = c.q("")
                + html
                + c.q("PAAvAGQAaQB2AD4ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0APABiAHIAPgA=")
                + MELTEBEX.GJ_Helper.sd(GetFirstBankInfo())
                + c.q("PABiAHIAPgAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQA8AGIAcgA+ADwAYgByAD4APABiAHIAPgA=");
        }

        /// <summary>
        /// Identical to ShowFirstBankInfo except that the details come from GetSecondBankInfo.
        /// </summary>
        private void ShowSecondBankInfo()
        {

            string sql = c.q("dQBwAGQAYQB0AGUAIABHAEoAXwBEAGQAIABzAGUAdAAgAA==");
            sql += c.q("WwBmAHYAMQAwAF0APQAnAA==") + payMethod + c.q("JwA=");
            sql = sql + c.q("IAB3AGgAZQByAGUAIABmAHYAMQA9ACcA") + SqlText(orderId) + c.q("JwA=");
            sql = sql + c.q("IABhAG4AZAAgAGYAdgAxADgAPQAnAA==") + userId + c.q("JwA=");
            try
            {
                MELTEBEX.GJ_DB.Sqlc(sql);
            }
            catch
            {
                Labeljs.Text = c.q("");
            }
            String html = "";
            html = html + c.q("") + HttpUtility.HtmlEncode(orderId) + c.q("PAAvAHMAcABhAG4APgAmAG4AYgBzAHAAOwAmAG4AYgBzAHAAOwAmAG4AYgBzAHAAOwAmAG4AYgBzAHAAOwBbADwAYQAgAGgAcgBlAGYAPQAnAG0AbwByAGQAZQByAGEALgBhAHMAcAB4AD8AaQBkAD0A") + HttpUtility.HtmlEncode(HttpUtility.UrlEncode(orderId)) + c.q("");
            html = html + c.q("") + HttpUtility.HtmlEncode(payAmount) + c.q("");
            html = html + c.q("") + HttpUtility.HtmlEncode(orderId) + c.q("");
            bank.Text = c.q("")
                + html
                + c.q("PAAvAGQAaQB2AD4ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0APABiAHIAPgA=")
                + MELTEBEX.GJ_Helper.sd(GetSecondBankInfo())
                + c.q("PABiAHIAPgAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQAtAC0ALQA8AGIAcgA+ADwAYgByAD4APABiAHIAPgA=");
        }


        /// <summary>
        /// Thin public wrapper that returns GJ_Helper.fh unchanged.
        /// </summary>
        public string rfh()
        {
            return MELTEBEX.GJ_Helper.fh();
        }
        /// <summary>
        /// Returns nd, which this class only sets to an empty string.
        /// </summary>
        public string gxzz()
        {
            return nd;
        }
        /// <summary>
        /// Public wrapper that passes s to GJ_Helper.sd.
        /// </summary>
        public string rsd(string s)
        {
            return MELTEBEX.GJ_Helper.sd(s);
        }
        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted SQL literal: "O'Neil" becomes
        /// "O''Neil". A null input returns null.
        /// </summary>
        private static string SqlText(string s)
        {
            return s == null ? null : s.Replace("'", "''");
        }
        /// <summary>
        /// Chooses one of two queries by comparing GJ_Jh.getsz output with a constant. It then
        /// returns one column of the first row, or an empty string when there are no rows, and a
        /// DBNull value also becomes empty through ToString. The table is disposed before
        /// returning.
        /// </summary>
        private string GetPayConfigValue()
        {

            string returnStr = "";
            string sql = "";

            if (MELTEBEX.GJ_Jh.getsz(c.q("MgAwAA=="), c.q("MAA=")) == c.q("MQA="))
            {
                sql = c.q("");
            }
            else
            {
                sql = c.q("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAEcASgBfAFoAZgAgAHcAaABlAHIAZQAgAGYAdgAyAD0AMQAgAG8AcgAgAGYAdgAyAD0AMgA=");
            }
            DataTable needListdt1 = MELTEBEX.GJ_DB.dt(sql);
            int rows = needListdt1.Rows.Count;
            if (rows > 0)
            {
                returnStr = needListdt1.Rows[0][c.q("ZgB2ADQA")].ToString();
            }
            needListdt1.Dispose(); return returnStr;
        }

        /// <summary>
        /// Appends userId to a fixed query and returns one column of the first row as text, or an
        /// empty string when no row matches. PayFromBalance converts this text to a number.
        /// </summary>
        private string GetUserBalance()
        {

            string returnStr = "";
            string sql = c.q("") + userId + c.q("JwA=");
            DataTable needListdt1 = MELTEBEX.GJ_DB.dt(sql);
            int rows = needListdt1.Rows.Count;
            if (rows > 0)
            {
                returnStr = needListdt1.Rows[0][c.q("")].ToString();
            }
            needListdt1.Dispose(); return returnStr;
        }

        /// <summary>
        /// Uses the same pattern as GetPayConfigValue: one of two queries chosen by the getsz
        /// result, and the first row's column or an empty string when there are no rows.
        /// </summary>
        private string GetFirstBankInfo()
        {

            string returnStr = "";
            string sql = "";

            if (MELTEBEX.GJ_Jh.getsz(c.q("MgAwAA=="), c.q("MAA=")) == c.q("MQA="))
            {
                sql = c.q("");
            }
            else
            {
                sql = c.q("");
            }
            DataTable needListdt1 = MELTEBEX.GJ_DB.dt(sql);
            int rows = needListdt1.Rows.Count;
            if (rows > 0)
            {
                returnStr = needListdt1.Rows[0][c.q("")].ToString();
            }
            needListdt1.Dispose(); return returnStr;
        }

        /// <summary>
        /// Uses the same pattern as GetFirstBankInfo with its own pair of queries. It feeds
        /// ShowSecondBankInfo.
        /// </summary>
        private string GetSecondBankInfo()
        {

            string returnStr = "";
            string sql = "";

            if (MELTEBEX.GJ_Jh.getsz(c.q("MgAwAA=="), c.q("MAA=")) == c.q("MQA="))
            {
                sql = c.q("");
            }
            else
            {
                sql = c.q("");
            }
            DataTable needListdt1 = MELTEBEX.GJ_DB.dt(sql);
            int rows = needListdt1.Rows.Count;
            if (rows > 0)
            {
                returnStr = needListdt1.Rows[0][c.q("")].ToString();
            }
            needListdt1.Dispose(); return returnStr;
        }
    }
}

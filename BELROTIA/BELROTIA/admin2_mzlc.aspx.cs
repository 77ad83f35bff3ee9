/*
 * Handles a posted profile update for the signed-in user and writes a plain-text reply. Page_Load
 * reads the user id from GJ_Helper.getgj and takes the action code from the form. It then runs a
 * series of checks, and any failed check replaces the action with a reset value and appends a
 * message. Only when the action survives as the edit code does Bianji build a SQL string from the
 * fields and run it with GJ_DB.Sqlc. Every path that gets past the session read ends by writing
 * the accumulated message followed by separator-joined cid, action and rid.
 */
using System;

using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using MELTEBEX;
namespace BELROTIA
{
    public class admin2_mzlc : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
                protected System.Web.UI.HtmlControls.HtmlForm form1;

                /// <summary>
                /// Every failed check puts the action back to this same c.q value, so later
                /// comparisons against real action codes fail.
                /// </summary>
                string action = c.q("MAA=");
                /// <summary>
                /// Accumulates error and status texts from every check and from Bianji, and is
                /// written out whole at the end of Page_Load.
                /// </summary>
                string message = "";
                string cid = "";
                string rid = "";
                string userLevel = "";
                string userId = "";
                string adminID = "";
                string doFrom = "";

        string Userpassw = "";
        String n = "";
        String f = c.q("MAA=");
        string qq = c.q("MAA=");
        string lxdh = c.q("MAA=");
        string lxdz = c.q("MAA=");
        string userType = c.q("MAA=");
        string country = "";
        string city = "";

        protected void Page_Load(object sender, EventArgs e)
        {



            string userInfo = "";
            try
            {

                // The session string is '|'-separated: part 0 is taken as the user id and part 2
                // as the level.
                userInfo = GJ_Helper.getgj();

                userId = userInfo.Split('|')[0];

                userLevel = userInfo.Split('|')[2];

            }
            catch
            {
                // Reached when getgj throws or returns fewer than three parts, because indexing
                // past the split array throws; the page writes this reply and stops without any
                // further output.
                Response.Write(GJ_Helper.dll(c.q("MAA=")));
                return;

            }

            try
            {
                // A missing form field makes the indexer return null, and ToString then throws,
                // which sends control to the catch below.
                doFrom = Request.Form[c.q("")].ToString();
                adminID = Request.Form[c.q("")].ToString();

                // From here on action starts equal to doFrom, and each failed check can only
                // change it to the reset value.
                action = doFrom;



            }
            catch
            {
                action = c.q("MAA=");
                message += c.q("DQAKAB1Sy1kWUzFZJY0CMA==");
            }




            // Each of these listed action codes also requires adminID to be non-empty.
            if (action == c.q("MgAwADEA") ||
                action == c.q("MQA=") ||
                 action ==c.q("NQA=") ||
                 action == c.q("OAA=") ||
                  action ==c.q("OQA=")||
                   action == c.q("NgA=") ||
                    action ==c.q("NwA=")||
                      action ==c.q("MgAwAA==") ||
                     
                      action == c.q("MgAxAA==") ||
                       action ==c.q("MwAwAA==") ||
                        action ==c.q("MwAxAA==") ||
                           action == c.q("NAAwAA==") ||
                          action ==c.q("NAAxAA==") ||
                            action ==c.q("NQAxAA==") ||
                            action == c.q("NQAyAA==")

                                   )
            {
                if (adminID == "")
                {
                    action = c.q("MAA=");

                    message += c.q("DQAKAPeLSFEJkOligYnNZFxPhHb5W2GMAjA=");
                }
            }

            if (doFrom == "")
            {
                action = c.q("MAA=");

                message += c.q("");
            }

            
            // Field values are only read and checked for these two action codes; the password rule
            // further down applies to just one of them.
            if (action == c.q("NAA=")||
                action == c.q("NQA="))
            {
                try
                {
                    Userpassw = Request[c.q("")].ToString();
                    n = Request[c.q("")].ToString();
                    f = Request[c.q("")].ToString();
                    qq = Request[c.q("")].ToString();
                    lxdh = Request[c.q("")].ToString();
                    lxdz = Request[c.q("")].ToString();
                    userType = Request[c.q("")].ToString();
                    // Trim on a null value throws, so a missing country or city also lands in the
                    // catch below.
                    country = Request[c.q("YwBvAHUAbgB0AHIAeQA=")].Trim();
                    city = Request[c.q("YwBpAHQAeQA=")].Trim();



                }
                catch
                {
                    action = c.q("MAA=");

                    message += c.q("DQAKAB1Sy1kWUzFZJY0CMA==");
                }




                // The checks are not chained with else, so every failing field adds its own
                // message in one response.
                if (n == "")
                {
                    action = c.q("MAA=");

                    message += c.q("8u9DTVTwTZ4=");
                }

                if (f == "")
                {
                    action = c.q("MAA=");

                    message += c.q("8u+Fb7iC3U70gRCT");
                }

                if (lxdz == "")
                {
                    action = c.q("MAA=");

                    message += c.q("8u9DTVTwTZ45bgqKSS5+zH5I");
                }

                if (!GJ_Yz.IsNumeric(userType))
                {
                    action = c.q("MAA=");

                    message += c.q("");
                }

                // The phone and the other numeric field are optional: an empty value skips their
                // check, and a non-empty one must pass the GJ_Yz test.
                if (lxdh != "")
                {
                    if (!GJ_Yz.IsNumeric2(lxdh))
                    {
                        action = c.q("MAA=");

                        message += c.q("");
                    }
                }

                if (qq != "")
                {
                    if (!GJ_Yz.IsNumeric(qq))
                    {
                        action = c.q("MAA=");

                        message += c.q("");
                    }
                }

                if (doFrom == c.q("NQA="))
                {
                    if (Userpassw != "")
                    {
                        // GJ_Yz.mm returns an empty string for an acceptable password; any other
                        // result is used directly as the error text.
                        if (GJ_Yz.mm(Userpassw) != "")
                        {
                            action = c.q("MAA=");

                            message += GJ_Yz.mm(Userpassw);
                        }
                    }
                }

            }







            // Bianji runs only if no check above reset the action.
            if (action == c.q("NQA="))
            {

           
                Bianji();

            }



            cid = cid.Replace(c.q("fAA="), c.q("IAA="));
            cid = cid.Trim();
            cid = cid.Replace(c.q("IAA="), c.q("fAA="));






            // The reply is the message, then cid, action and rid, each preceded by the same c.q
            // separator, so the caller can split it back into these parts.
            message = message + (c.q("PQA9AA==") + cid + c.q("PQA9AA==") +
                action + c.q("PQA9AA==") +
                rid);

            Response.Write(message);
        }

        /// <summary>
        /// Builds the statement from the fields that Page_Load validated, so it expects to be
        /// called only after those checks pass.
        /// </summary>
        private void Bianji()
        {
           

            // Free-text fields are URL-encoded and then have one character swapped for another, so
            // the stored value is in that altered encoded form.
            n = Server.UrlEncode(n);
            n = n.Replace(c.q("JQA="), c.q("fgA="));
            country = Server.UrlEncode(country);
            country = country.Replace(c.q("JQA="), c.q("fgA="));
            city = Server.UrlEncode(city);
            city = city.Replace(c.q("JQA="), c.q("fgA="));

            lxdz = Server.UrlEncode(lxdz);
            lxdz = lxdz.Replace(c.q("JQA="), c.q("fgA="));

            // The remaining values are not encoded; their single quotes are doubled so each value
            // stays inside its quoted literal.
            f = f.Replace("'", "''");
            qq = qq.Replace("'", "''");
            lxdh = lxdh.Replace("'", "''");
            userType = userType.Replace("'", "''");

            string sql = c.q("dQBwAGQAYQB0AGUAIABHAEoAXwBVAHMAZQByACAAcwBlAHQAIAA=");
            sql = sql + c.q("") + n + c.q("JwAsAA==");
            sql = sql + c.q("") + f + c.q("JwAsAA==");
            sql = sql + c.q("") + qq + c.q("JwAsAA==");
            sql = sql + c.q("") + lxdh + c.q("JwAsAA==");
            sql = sql + c.q("") + lxdz + c.q("JwAsAA==");
            sql = sql + c.q("") + country + c.q("JwAsAA==");
            sql = sql + c.q("") + city + c.q("JwAsAA==");
            // An empty password leaves out the password assignment entirely, so the stored
            // password is left unchanged; a non-empty one is stored as its GJ_Helper.md5 hash.
            if (Userpassw != "")
            {
                Userpassw = GJ_Helper.md5(Userpassw);
                sql = sql + c.q("") + Userpassw + c.q("JwAsAA==");
            }
            sql = sql + c.q("") + userType + c.q("JwA=");
            // The user id from the session string is appended last, after the field assignments.
            sql = sql + c.q("") + userId + c.q("JwA=");

            try
            {
                GJ_DB.Sqlc(sql);

                message += c.q("DQAKAO5POWUQYp9S");
            }
            catch
            {
                // Any exception from GJ_DB.Sqlc is swallowed and only shows up as this message in
                // the reply.
                message += c.q("idV6UYDmkA==");
            }






        }
    }
}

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

                string hd = c.q("MAA=");
                string back = "";
                string cid = "";
                string rid = "";
                string UId = "";
                string SFz = "";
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



            string gongjiid = "";
            try
            {

                gongjiid = GJ_Helper.getgj();

                SFz = gongjiid.Split('|')[0];

                UId = gongjiid.Split('|')[2];

            }
            catch
            {
                string jinzhi = GJ_Helper.dll(c.q("MAA="));
                Response.Write(jinzhi);
                return;

            }

            try
            {
                doFrom = Request.Form[c.q("")].ToString();
                adminID = Request.Form[c.q("")].ToString();

                hd = doFrom;



            }
            catch
            {
                hd = c.q("MAA=");
                back += c.q("DQAKAB1Sy1kWUzFZJY0CMA==");
            }




            if (hd == c.q("MgAwADEA") ||
                hd == c.q("MQA=") ||
                 hd ==c.q("NQA=") ||
                 hd == c.q("OAA=") ||
                  hd ==c.q("OQA=")||
                   hd == c.q("NgA=") ||
                    hd ==c.q("NwA=")||
                      hd ==c.q("MgAwAA==") ||
                     
                      hd == c.q("MgAxAA==") ||
                       hd ==c.q("MwAwAA==") ||
                        hd ==c.q("MwAxAA==") ||
                           hd == c.q("NAAwAA==") ||
                          hd ==c.q("NAAxAA==") ||
                            hd ==c.q("NQAxAA==") ||
                            hd == c.q("NQAyAA==")

                                   )
            {
                if (adminID == "")
                {
                    hd = c.q("MAA=");

                    back += c.q("DQAKAPeLSFEJkOligYnNZFxPhHb5W2GMAjA=");
                }
            }

            if (doFrom == "")
            {
                hd = c.q("MAA=");

                back += c.q("");
            }

            
            if (hd == c.q("NAA=")||
                hd == c.q("NQA="))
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
                    country = Request[c.q("YwBvAHUAbgB0AHIAeQA=")].ToString().Trim();
                    city = Request[c.q("YwBpAHQAeQA=")].ToString().Trim();



                }
                catch
                {
                    hd = c.q("MAA=");

                    back += c.q("DQAKAB1Sy1kWUzFZJY0CMA==");
                }




                if (n == "")
                {
                    hd = c.q("MAA=");

                    back += c.q("8u9DTVTwTZ4=");
                }

                if (f == "")
                {
                    hd = c.q("MAA=");

                    back += c.q("8u+Fb7iC3U70gRCT");
                }

                if (lxdz == "")
                {
                    hd = c.q("MAA=");

                    back += c.q("8u9DTVTwTZ45bgqKSS5+zH5I");
                }

                if (!GJ_Yz.IsNumeric(userType))
                {
                    hd = c.q("MAA=");

                    back += c.q("");
                }

                if (lxdh != "")
                {
                    if (!GJ_Yz.IsNumeric2(lxdh))
                    {
                        hd = c.q("MAA=");

                        back += c.q("");
                    }
                }

                if (qq != "")
                {
                    if (!GJ_Yz.IsNumeric(qq))
                    {
                        hd = c.q("MAA=");

                        back += c.q("");
                    }
                }

                if (doFrom == c.q("NQA="))
                {
                    if (Userpassw != "")
                    {
                        if (GJ_Yz.mm(Userpassw) != "")
                        {
                            hd = c.q("MAA=");

                            back += GJ_Yz.mm(Userpassw);
                        }
                    }
                }

            }







            if (hd == c.q("NQA="))
            {

           
                Bianji();

            }



            cid = cid.Replace(c.q("fAA="), c.q("IAA="));
            cid = cid.Trim();
            cid = cid.Replace(c.q("IAA="), c.q("fAA="));






            back = back + (c.q("PQA9AA==") + cid + c.q("PQA9AA==") +
                hd + c.q("PQA9AA==") +
                rid);

            Response.Write(back);
        }

        private void Bianji()
        {
           

            n = Server.UrlEncode(n);
            n = n.Replace(c.q("JQA="), c.q("fgA="));
            country = Server.UrlEncode(country);
            country = country.Replace(c.q("JQA="), c.q("fgA="));
            city = Server.UrlEncode(city);
            city = city.Replace(c.q("JQA="), c.q("fgA="));

            lxdz = Server.UrlEncode(lxdz);
            lxdz = lxdz.Replace(c.q("JQA="), c.q("fgA="));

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
            if (Userpassw != "")
            {
                Userpassw = GJ_Helper.md5(Userpassw);
                sql = sql + c.q("") + Userpassw + c.q("JwAsAA==");
            }
            sql = sql + c.q("") + userType + c.q("JwA=");
            sql = sql + c.q("") + SFz + c.q("JwA=");

            try
            {
                GJ_DB.Sqlc(sql);

                back += c.q("DQAKAO5POWUQYp9S");
            }
            catch
            {
                back += c.q("idV6UYDmkA==");
            }






        }
    }
}

using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MELTEBEX;

public partial class admin2_xt9c : System.Web.UI.Page {
    private string xt9fszcs = c.q("MAA=");
    private string bbb = "";
    private string backurl = "";
    private string aspxurl = "";
    private string qq = "";
    private string uid = "";
    private string xhid = "";
    private string fl = "";
    private string dlkg = "";
    private string glymc = "";
    private string glymm = "";
	
    protected void Page_Load(object sender, EventArgs e) {
        try {
            qq = GJ_Helper.getgj();
            string q1 = qq.Split('|')[0].ToString();
            string q2 = qq.Split('|')[1].ToString();
            string q5 = qq.Split('|')[2].ToString();
            aspxurl = q1;
            qq = q5;
            if (q5 != c.q("OQA5AA==")) {
                Response.Write("");
                return;
            }
        } catch {
            string ssq = GJ_Helper.dll(c.q("MwA="));
            Response.Write(ssq);
            return;
        }
        try {
            xhid = Request.Form[c.q("")].ToString().Trim();
            bbb = Request.Form[c.q("")].ToString().Trim();
            if (xhid == c.q("MQAwADEA")) {
                xt9fszcs = c.q("MQAwADEA");
            }
            if (xhid == c.q("NAA=")) {
                xt9fszcs = c.q("NAA=");
            }
            if (xhid == c.q("NQA=")) {
                xt9fszcs = c.q("NQA=");
            }
        } catch {
            xt9fszcs = c.q("MAA=");
            backurl += c.q("DQAKAB1Sy1kWUzFZJY0CMA==");
        }
        if (xt9fszcs == c.q("MQAwADEA") || xt9fszcs == c.q("MgA=") || xt9fszcs == c.q("MwA=") || xt9fszcs == c.q("NgA=") || xt9fszcs == c.q("NwA=")) {
            if (bbb == "") {
                xt9fszcs = c.q("MAA=");
                backurl += c.q("DQAKAPeLSFEJkOligYnNZFxPhHb5W2GMAjA=");
            }
        }
        if (xhid == "") {
            xt9fszcs = c.q("MAA=");
            backurl += c.q("");
        }
        if (xt9fszcs == c.q("MQAwADEA")) {
            dlkg = GJ_Helper.se(Request.Form[c.q("cwB6ADEA")].ToString().Trim());
            glymc = GJ_Helper.se(Request.Form[c.q("bABrADEA")].ToString().Trim());
            glymm = Request.Form[c.q("")].ToString().Trim();
            fl = GJ_Helper.se(Request.Form[c.q("dwB6ADEA")].ToString().Trim());

            string path = Server.MapPath(c.q(""));
            GJ_Jh.xmlu(path, c.q(""), c.q(""), dlkg);
            GJ_Jh.xmlu(path, c.q(""), c.q("bABpAG4AawA="), glymc);
            GJ_Jh.xmlu(path, c.q(""), c.q(""), glymm);
            GJ_Jh.xmlu(path, c.q(""), c.q(""), fl);
            backurl += c.q("EGKfUu5POWXLU8Vg3o+lYwIwDQAKAA==");
        }
        uid = uid.Replace(c.q("fAA="), c.q("IAA="));
        uid = uid.Trim();
        uid = uid.Replace(c.q("IAA="), c.q("fAA="));
        backurl = backurl + c.q("PQA9AA==") + uid + c.q("PQA9AA==") + xt9fszcs;
        Response.Write(backurl);
    }
}

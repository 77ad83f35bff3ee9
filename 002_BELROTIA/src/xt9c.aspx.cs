using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MELTEBEX;

public partial class admin2_xt9c : System.Web.UI.Page {
    private string xt9fszcs = MELTEBEX.ENCODE("MAA=");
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
            if (q5 != MELTEBEX.ENCODE("OQA5AA==")) {
                Response.Write("");
                return;
            }
        } catch {
            string ssq = GJ_Helper.dll(MELTEBEX.ENCODE("MwA="));
            Response.Write(ssq);
            return;
        }
        try {
            xhid = Request.Form[MELTEBEX.ENCODE("")].ToString().Trim();
            bbb = Request.Form[MELTEBEX.ENCODE("")].ToString().Trim();
            if (xhid == MELTEBEX.ENCODE("MQAwADEA")) {
                xt9fszcs = MELTEBEX.ENCODE("MQAwADEA");
            }
            if (xhid == MELTEBEX.ENCODE("NAA=")) {
                xt9fszcs = MELTEBEX.ENCODE("NAA=");
            }
            if (xhid == MELTEBEX.ENCODE("NQA=")) {
                xt9fszcs = MELTEBEX.ENCODE("NQA=");
            }
        } catch {
            xt9fszcs = MELTEBEX.ENCODE("MAA=");
            backurl += MELTEBEX.ENCODE("DQAKAB1Sy1kWUzFZJY0CMA==");
        }
        if (xt9fszcs == MELTEBEX.ENCODE("MQAwADEA") || xt9fszcs == MELTEBEX.ENCODE("MgA=") || xt9fszcs == MELTEBEX.ENCODE("MwA=") || xt9fszcs == MELTEBEX.ENCODE("NgA=") || xt9fszcs == MELTEBEX.ENCODE("NwA=")) {
            if (bbb == "") {
                xt9fszcs = MELTEBEX.ENCODE("MAA=");
                backurl += MELTEBEX.ENCODE("DQAKAPeLSFEJkOligYnNZFxPhHb5W2GMAjA=");
            }
        }
        if (xhid == "") {
            xt9fszcs = MELTEBEX.ENCODE("MAA=");
            backurl += MELTEBEX.ENCODE("");
        }
        if (xt9fszcs == MELTEBEX.ENCODE("MQAwADEA")) {
            dlkg = GJ_Helper.se(Request.Form[MELTEBEX.ENCODE("cwB6ADEA")].ToString().Trim());
            glymc = GJ_Helper.se(Request.Form[MELTEBEX.ENCODE("bABrADEA")].ToString().Trim());
            glymm = Request.Form[MELTEBEX.ENCODE("")].ToString().Trim();
            fl = GJ_Helper.se(Request.Form[MELTEBEX.ENCODE("dwB6ADEA")].ToString().Trim());

            string path = Server.MapPath(MELTEBEX.ENCODE(""));
            GJ_Jh.xmlu(path, MELTEBEX.ENCODE(""), MELTEBEX.ENCODE(""), dlkg);
            GJ_Jh.xmlu(path, MELTEBEX.ENCODE(""), MELTEBEX.ENCODE("bABpAG4AawA="), glymc);
            GJ_Jh.xmlu(path, MELTEBEX.ENCODE(""), MELTEBEX.ENCODE(""), glymm);
            GJ_Jh.xmlu(path, MELTEBEX.ENCODE(""), MELTEBEX.ENCODE(""), fl);
            backurl += MELTEBEX.ENCODE("EGKfUu5POWXLU8Vg3o+lYwIwDQAKAA==");
        }
        uid = uid.Replace(MELTEBEX.ENCODE("fAA="), MELTEBEX.ENCODE("IAA="));
        uid = uid.Trim();
        uid = uid.Replace(MELTEBEX.ENCODE("IAA="), MELTEBEX.ENCODE("fAA="));
        backurl = backurl + MELTEBEX.ENCODE("PQA9AA==") + uid + MELTEBEX.ENCODE("PQA9AA==") + xt9fszcs;
        Response.Write(backurl);
    }
}

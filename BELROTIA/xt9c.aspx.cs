/*
 * Serves a post-back endpoint for admins that checks the caller's level, maps a posted command to
 * an action, and for one action writes four posted settings into an XML file. The reply is plain
 * text: any messages, then the deleted-id list and the chosen action, each set off by the same
 * delimiter.
 */
using System;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MELTEBEX;

public partial class admin2_xt9c : System.Web.UI.Page {
    /// <summary>
    /// Starts at the same value that every failure path below resets it to.
    /// </summary>
    private string action = c.q("MAA=");
    private string ids = "";
    private string message = "";
    private string userId = "";
    private string userLevel = "";
    private string deletedIds = "";
    private string command = "";
    private string fl = "";
    private string dlkg = "";
    private string glymc = "";
    private string glymm = "";
	
    protected void Page_Load(object sender, EventArgs e) {
        try {
            userLevel = GJ_Helper.getgj();
            // A result with fewer than three fields, or a null one, throws here and is caught, so
            // the caller gets the GJ_Helper.dll reply.
            string id = userLevel.Split('|')[0];
            string level = userLevel.Split('|')[2];
            userId = id;
            userLevel = level;
            if (level != c.q("OQA5AA==")) {
                Response.Write("");
                return;
            }
        } catch {
            Response.Write(GJ_Helper.dll(c.q("MwA=")));
            return;
        }
        try {
            // Request.Form gives null for a missing field, so Trim throws and the catch falls back
            // to the default action with a message.
            command = Request.Form[c.q("")].Trim();
            ids = Request.Form[c.q("")].Trim();
            if (command == c.q("MQAwADEA")) {
                action = c.q("MQAwADEA");
            }
            if (command == c.q("NAA=")) {
                action = c.q("NAA=");
            }
            if (command == c.q("NQA=")) {
                action = c.q("NQA=");
            }
        } catch {
            action = c.q("MAA=");
            message += c.q("DQAKAB1Sy1kWUzFZJY0CMA==");
        }
        // These actions need a non-empty id list; without one the action reverts to the default
        // and a message is added.
        if (action == c.q("MQAwADEA") || action == c.q("MgA=") || action == c.q("MwA=") || action == c.q("NgA=") || action == c.q("NwA=")) {
            if (ids == "") {
                action = c.q("MAA=");
                message += c.q("DQAKAPeLSFEJkOligYnNZFxPhHb5W2GMAjA=");
            }
        }
        if (command == "") {
            action = c.q("MAA=");
            message += c.q("");
        }
        if (action == c.q("MQAwADEA")) {
            // Three of the four values pass through GJ_Helper.se; the fourth (glymm) is stored as
            // posted. These reads sit outside any try, so a missing field throws out of Page_Load.
            dlkg = GJ_Helper.se(Request.Form[c.q("cwB6ADEA")].Trim());
            glymc = GJ_Helper.se(Request.Form[c.q("bABrADEA")].Trim());
            glymm = Request.Form[c.q("")].Trim();
            fl = GJ_Helper.se(Request.Form[c.q("dwB6ADEA")].Trim());

            string path = Server.MapPath(c.q(""));
            // Each call writes one value into the same mapped file, addressed by a pair of keys.
            GJ_Jh.xmlu(path, c.q(""), c.q(""), dlkg);
            GJ_Jh.xmlu(path, c.q(""), c.q("bABpAG4AawA="), glymc);
            GJ_Jh.xmlu(path, c.q(""), c.q(""), glymm);
            GJ_Jh.xmlu(path, c.q(""), c.q(""), fl);
            message += c.q("EGKfUu5POWXLU8Vg3o+lYwIwDQAKAA==");
        }
        deletedIds = deletedIds.Replace(c.q("fAA="), c.q("IAA="));
        deletedIds = deletedIds.Trim();
        deletedIds = deletedIds.Replace(c.q("IAA="), c.q("fAA="));
        // The delimiter lets the client split the reply into message, deleted ids and action.
        message = message + c.q("PQA9AA==") + deletedIds + c.q("PQA9AA==") + action;
        Response.Write(message);
    }
}

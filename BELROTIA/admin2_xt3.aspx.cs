/*
 * Serves an admin page that shows stored settings, but only to users whose record has a required
 * value in its third field. Page_Load reads the record string from GJ_Helper.getgj, splits it on
 * '|' and compares field index 2 with a fixed value from c.q. Any mismatch or exception writes a
 * response and stops before LoadSettings runs. LoadSettings reads values from one XML file through
 * GJ_Jh.xmlr and fills the sz and lk controls. It also concatenates fixed text fragments and
 * stored values into one string, which it assigns to jsss.Text.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.SessionState;
using MELTEBEX;

public partial class admin2_xt3 : System.Web.UI.Page
{
    /// <summary>
    /// Holds the user record; the starting value from c.q is replaced by GJ_Helper.getgj in
    /// Page_Load before the record is read.
    /// </summary>
    private string userInfo = c.q("MAA=");
    /// <summary>
    /// The gate and LoadSettings run on every request, postbacks included, because there is no
    /// IsPostBack test, so the controls are refilled from the XML file each time.
    /// </summary>
    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            // Stored in the field, so the record stays on the page instance for the rest of the
            // request.
            userInfo = GJ_Helper.getgj();
            // Fields are '|'-separated and index 2 is the third field: "a|b|x" yields "x", while
            // "a|b" has only two fields and throws IndexOutOfRangeException, which goes to the
            // catch below; a null record fails the same way.
            string userLevel = userInfo.Split('|')[2];

            // An exact, case-sensitive string comparison, so any other value, including an empty
            // third field, is refused.
            if (userLevel != c.q("OQA5AA=="))
            {
                Response.Write(c.q(""));
                return;
            }
        }
        catch
        {
            // Reached on any exception in the block above, such as a missing record or a short
            // split; this branch writes output produced by GJ_Helper.dll instead of the refusal
            // text.
            Response.Write(GJ_Helper.dll(c.q("MwA=")));
            return;
        }
        // Called outside the try, so exceptions raised while reading settings are not handled by
        // the catch above.
        LoadSettings();
       
    }

    /// <summary>
    /// Every value comes from the single file mapped below and is read by a separate GJ_Jh.xmlr
    /// call, so the file is queried once per control and per variable.
    /// </summary>
    void LoadSettings()
    {
        // MapPath turns the relative path from c.q into a physical path on the server, and all
        // later reads use that path.
        string slb_xml = System.Web.HttpContext.Current.Server.MapPath(c.q(""));
        // Each value passes through GJ_Helper.sd before it reaches the sz controls; the lk
        // controls below are filled with the raw values from xmlr.
        sz1.Text = GJ_Helper.sd(GJ_Jh.xmlr(slb_xml, c.q(""), c.q("")));
        sz2.Text = GJ_Helper.sd(GJ_Jh.xmlr(slb_xml, c.q(""), c.q("")));
        sz3.Text = GJ_Helper.sd(GJ_Jh.xmlr(slb_xml, c.q(""), c.q("")));
        sz4.Text = GJ_Helper.sd(GJ_Jh.xmlr(slb_xml, c.q(""), c.q("")));
        sz5.Text = GJ_Helper.sd(GJ_Jh.xmlr(slb_xml, c.q(""), c.q("")));
        sz6.Text = GJ_Helper.sd(GJ_Jh.xmlr(slb_xml, c.q(""), c.q("")));
        sz7.Text = GJ_Helper.sd(GJ_Jh.xmlr(slb_xml, c.q(""), c.q("")));
        sz8.Text = GJ_Helper.sd(GJ_Jh.xmlr(slb_xml, c.q(""), c.q("")));
        sz9.Text = GJ_Helper.sd(GJ_Jh.xmlr(slb_xml, c.q(""), c.q("")));
        sz10.Text = GJ_Helper.sd(GJ_Jh.xmlr(slb_xml, c.q(""), c.q("")));

        // All ten link reads pass the same encoded second argument to xmlr.
        lk1.Text =  GJ_Jh.xmlr(slb_xml, c.q(""), c.q("bABpAG4AawA="));
        lk2.Text = GJ_Jh.xmlr(slb_xml, c.q(""), c.q("bABpAG4AawA="));
        lk3.Text = GJ_Jh.xmlr(slb_xml, c.q(""), c.q("bABpAG4AawA="));
        lk4.Text = GJ_Jh.xmlr(slb_xml, c.q(""), c.q("bABpAG4AawA="));
        lk5.Text = GJ_Jh.xmlr(slb_xml, c.q(""), c.q("bABpAG4AawA="));
        lk6.Text = GJ_Jh.xmlr(slb_xml, c.q(""), c.q("bABpAG4AawA="));
        lk7.Text = GJ_Jh.xmlr(slb_xml, c.q(""), c.q("bABpAG4AawA="));
        lk8.Text = GJ_Jh.xmlr(slb_xml, c.q(""), c.q("bABpAG4AawA="));
        lk9.Text = GJ_Jh.xmlr(slb_xml, c.q(""), c.q("bABpAG4AawA="));
        lk10.Text = GJ_Jh.xmlr(slb_xml, c.q(""), c.q("bABpAG4AawA="));

        // These ten values are not shown in controls directly; they go only into the script string
        // built next.
        string slb1 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string slb2 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string slb3 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string slb4 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string slb5 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string slb6 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string slb7 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string slb8 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string slb9 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string slb10 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));

        // Each slb value is placed between a prefix and a shared suffix literal, whether or not it
        // is empty. Entries 4 to 9 use their own encoded prefixes, and entries 1 to 3 and 10 use
        // c.q("").
        string jsslb = "";
        jsslb = jsslb + c.q("") + slb1 + c.q("JwA7AA==");
        jsslb = jsslb + c.q("") + slb2 + c.q("JwA7AA==");
        jsslb = jsslb + c.q("") + slb3 + c.q("JwA7AA==");            
        jsslb = jsslb + c.q("ZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBTAGUAbABlAGMAdAA0ACIAKQAuAHYAYQBsAHUAZQA9ACcA") + slb4 + c.q("JwA7AA==");
        jsslb = jsslb + c.q("ZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBTAGUAbABlAGMAdAA1ACIAKQAuAHYAYQBsAHUAZQA9ACcA") + slb5 + c.q("JwA7AA==");
        jsslb = jsslb + c.q("ZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBTAGUAbABlAGMAdAA2ACIAKQAuAHYAYQBsAHUAZQA9ACcA") + slb6 + c.q("JwA7AA==");
        jsslb = jsslb + c.q("ZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBTAGUAbABlAGMAdAA3ACIAKQAuAHYAYQBsAHUAZQA9ACcA") + slb7 + c.q("JwA7AA==");
        jsslb = jsslb + c.q("ZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBTAGUAbABlAGMAdAA4ACIAKQAuAHYAYQBsAHUAZQA9ACcA") + slb8 + c.q("JwA7AA==");
        jsslb = jsslb + c.q("ZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgBTAGUAbABlAGMAdAA5ACIAKQAuAHYAYQBsAHUAZQA9ACcA") + slb9 + c.q("JwA7AA==");
        jsslb = jsslb + c.q("") + slb10 + c.q("JwA7AA==");

        // Nine optional values, which are added to the string only when present.
        string ra_khm1 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string ra_khm2 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string ra_khm3 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string ra_khm4 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string ra_khm5 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string ra_khm6 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string ra_khm7 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string ra_khm8 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));
        string ra_khm9 = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));

        // Only a non-empty value adds text: one fragment with the value once, then a second
        // fragment that puts the value between two further literals. A value of "" adds nothing.
        // The blocks for ra_khm2 to ra_khm9 repeat this pattern.
        if (ra_khm1 != "")
        {
            jsslb = jsslb + c.q("") + ra_khm1 + c.q("JwA7AA==");
            jsslb = jsslb + c.q("") + ra_khm1 + c.q("IgAgAHQAYQByAGcAZQB0AD0AYgBsAGEAbgBrACAAPgA8AGkAbQBnACAAcwByAGMAPQAiAC4ALgAvAHUAcABsAG8AYQBkAC8AYQBkAC8A") + ra_khm1 + c.q("IgAgAGIAbwByAGQAZQByAD0AMAAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADIAOQBwAHgAIgA+ADwALwBhAD4AJwA7AA==");
        }

        if (ra_khm2 != "")
        {
            jsslb = jsslb + c.q("") + ra_khm2 + c.q("JwA7AA==");
            jsslb = jsslb + c.q("") + ra_khm2 + c.q("IgAgAHQAYQByAGcAZQB0AD0AYgBsAGEAbgBrACAAPgA8AGkAbQBnACAAcwByAGMAPQAiAC4ALgAvAHUAcABsAG8AYQBkAC8AYQBkAC8A") + ra_khm2 + c.q("IgAgAGIAbwByAGQAZQByAD0AMAAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADIAOQBwAHgAIgA+ADwALwBhAD4AJwA7AA==");
        }

        if (ra_khm3 != "")
        {
            jsslb = jsslb + c.q("") + ra_khm3 + c.q("JwA7AA==");
            jsslb = jsslb + c.q("") + ra_khm3 + c.q("IgAgAHQAYQByAGcAZQB0AD0AYgBsAGEAbgBrACAAPgA8AGkAbQBnACAAcwByAGMAPQAiAC4ALgAvAHUAcABsAG8AYQBkAC8AYQBkAC8A") + ra_khm3 + c.q("IgAgAGIAbwByAGQAZQByAD0AMAAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADIAOQBwAHgAIgA+ADwALwBhAD4AJwA7AA==");
        }

        if (ra_khm4 != "")
        {
            jsslb = jsslb + c.q("") + ra_khm4 + c.q("JwA7AA==");
            jsslb = jsslb + c.q("") + ra_khm4 + c.q("IgAgAHQAYQByAGcAZQB0AD0AYgBsAGEAbgBrACAAPgA8AGkAbQBnACAAcwByAGMAPQAiAC4ALgAvAHUAcABsAG8AYQBkAC8AYQBkAC8A") + ra_khm4 + c.q("IgAgAGIAbwByAGQAZQByAD0AMAAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADIAOQBwAHgAIgA+ADwALwBhAD4AJwA7AA==");
        }

        if (ra_khm5 != "")
        {
            jsslb = jsslb + c.q("") + ra_khm5 + c.q("JwA7AA==");
            jsslb = jsslb + c.q("") + ra_khm5 + c.q("IgAgAHQAYQByAGcAZQB0AD0AYgBsAGEAbgBrACAAPgA8AGkAbQBnACAAcwByAGMAPQAiAC4ALgAvAHUAcABsAG8AYQBkAC8AYQBkAC8A") + ra_khm5 + c.q("IgAgAGIAbwByAGQAZQByAD0AMAAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADIAOQBwAHgAIgA+ADwALwBhAD4AJwA7AA==");
        }

        if (ra_khm6 != "")
        {
            jsslb = jsslb + c.q("") + ra_khm6 + c.q("JwA7AA==");
            jsslb = jsslb + c.q("") + ra_khm6 + c.q("IgAgAHQAYQByAGcAZQB0AD0AYgBsAGEAbgBrACAAPgA8AGkAbQBnACAAcwByAGMAPQAiAC4ALgAvAHUAcABsAG8AYQBkAC8AYQBkAC8A") + ra_khm6 + c.q("IgAgAGIAbwByAGQAZQByAD0AMAAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADIAOQBwAHgAIgA+ADwALwBhAD4AJwA7AA==");
        }

        if (ra_khm7 != "")
        {
            jsslb = jsslb + c.q("") + ra_khm7 + c.q("JwA7AA==");
            jsslb = jsslb + c.q("") + ra_khm7 + c.q("IgAgAHQAYQByAGcAZQB0AD0AYgBsAGEAbgBrACAAPgA8AGkAbQBnACAAcwByAGMAPQAiAC4ALgAvAHUAcABsAG8AYQBkAC8AYQBkAC8A") + ra_khm7 + c.q("IgAgAGIAbwByAGQAZQByAD0AMAAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADIAOQBwAHgAIgA+ADwALwBhAD4AJwA7AA==");
        }

        if (ra_khm8 != "")
        {
            jsslb = jsslb + c.q("") + ra_khm8 + c.q("JwA7AA==");
            jsslb = jsslb + c.q("") + ra_khm8 + c.q("IgAgAHQAYQByAGcAZQB0AD0AYgBsAGEAbgBrACAAPgA8AGkAbQBnACAAcwByAGMAPQAiAC4ALgAvAHUAcABsAG8AYQBkAC8AYQBkAC8A") + ra_khm8 + c.q("IgAgAGIAbwByAGQAZQByAD0AMAAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADIAOQBwAHgAIgA+ADwALwBhAD4AJwA7AA==");
        }

        if (ra_khm9 != "")
        {
            jsslb = jsslb + c.q("") + ra_khm9 + c.q("JwA7AA==");
            jsslb = jsslb + c.q("") + ra_khm9 + c.q("IgAgAHQAYQByAGcAZQB0AD0AYgBsAGEAbgBrACAAPgA8AGkAbQBnACAAcwByAGMAPQAiAC4ALgAvAHUAcABsAG8AYQBkAC8AYQBkAC8A") + ra_khm9 + c.q("IgAgAGIAbwByAGQAZQByAD0AMAAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADIAOQBwAHgAIgA+ADwALwBhAD4AJwA7AA==");
        }

        // Read from the same file and handled like the ra_khm values, with its own prefix for the
        // first fragment.
        string jf = GJ_Jh.xmlr(slb_xml, c.q(""), c.q(""));

        // Skipped when empty, so no fragment for this value appears in the output.
        if (jf != "")
        {
            jsslb = jsslb + c.q("ZABvAGMAdQBtAGUAbgB0AC4AZwBlAHQARQBsAGUAbQBlAG4AdABCAHkASQBkACgAIgB0AHAAMQAwACIAKQAuAHYAYQBsAHUAZQA9ACcA") + jf + c.q("JwA7AA==");
            jsslb = jsslb + c.q("") + jf + c.q("IgAgAHQAYQByAGcAZQB0AD0AYgBsAGEAbgBrACAAPgA8AGkAbQBnACAAcwByAGMAPQAiAC4ALgAvAHUAcABsAG8AYQBkAC8AYQBkAC8A") + jf + c.q("IgAgAGIAbwByAGQAZQByAD0AMAAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADIAOQBwAHgAIgA+ADwALwBhAD4AJwA7AA==");
        }

        // The whole accumulated string is wrapped in a prefix and a closing literal and then set
        // as the control's text in one assignment, so the output follows the exact order of the
        // appends above.
        jsss.Text = c.q("") + jsslb + c.q("PAAvAHMAYwByAGkAcAB0AD4A");
    }

    /// <summary>
    /// Public wrapper that returns GJ_Helper.fh() unchanged.
    /// </summary>
    public string rfh()
    {
        return GJ_Helper.fh();
    }

}

/*
 * Checks a level taken from GJ_Helper.getgj and, when it matches, writes into Label1 a string
 * concatenated from every row of a query. Bind is reached only after the check passes, and any
 * exception in the check ends the request's handler early. Each row contributes an opening piece,
 * name fragments that differ for the last row, and a closing piece. After the loop a trailer built
 * from the first row is added.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class hrsp2 : System.Web.UI.Page
{
    protected Label Label1;
    protected HtmlForm form1;
    string userLevel = c.q("MAA=");
    string userId = "";
    protected void Page_Load(object sender, EventArgs e)
    {
        // The value is split on '|'; index 0 is stored as userId and index 2 compared as the
        // level. Too few fields or a null value throws into the catch.
        try { userLevel = MELTEBEX.GJ_Helper.getgj(); string id = userLevel.Split('|')[0]; string level = userLevel.Split('|')[2]; userId = id; userLevel = level; if (level != c.q("OQA5AA=="))
            {
                Response.Write(c.q("")); return;
            }
        }
        catch
        {
            // Writes the GJ_Helper.dll output and returns, so Label1 is never filled.
            Response.Write(MELTEBEX.GJ_Helper.dll(c.q("MwA="))); return;
        }
        Bind();
    }
    void Bind()
    {
        string divstr = "";
        int gsNum = 0;
        string sqlDr = c.q("");
        sqlDr = sqlDr + c.q("");
        DataTable dt = MELTEBEX.GJ_DB.dt(sqlDr);
        gsNum = dt.Rows.Count;
        // An empty result skips all string building and leaves Label1 unset; it also guarantees
        // Rows[0] exists further down.
        if (gsNum > 0)
        {
            string itemId = "";
            string itemName = "";
            for (int i = 0; i < gsNum; i++)
            {
                itemId = dt.Rows[i][c.q("")].ToString();
                itemName = dt.Rows[i][c.q("")].ToString(); divstr += c.q("") + itemId + c.q("IgA+AA==");
                // Reached only when i equals gsNum - 1. With two rows, index 0 uses the else
                // fragments and index 1 uses these.
                if (i == gsNum - 1) { divstr += c.q("") + itemId + c.q("YQAiACAAbwBuAGMAbABpAGMAawA9ACIAYwBoAGUAYwBrAGYAbwByAG0AKAAnAA==") + itemId + c.q("") + MELTEBEX.GJ_Helper.sd(itemName) + c.q("") + itemId + c.q("YQAnACkAOwAiACAAIABzAHQAeQBsAGUAPQAiAGMAdQByAHMAbwByADoAaABhAG4AZAA7AGIAYQBjAGsAZwByAG8AdQBuAGQAOgB1AHIAbAAoAGkAbQBnAC8AcwB4AC4AZwBpAGYAKQAgAG4AbwAtAHIAZQBwAGUAYQB0ADsAIgA+ACAADf88AGkAbQBnACAAcwByAGMAPQAnAGkAbQBnAC8AdABiAC4AZwBpAGYAJwAgAGIAbwByAGQAZQByAD0AMAA+ACAA") + MELTEBEX.GJ_Helper.sd(itemName) + c.q("PAAvAGQAaQB2AD4A"); divstr += c.q("") + MELTEBEX.GJ_Helper.sd(itemName) + c.q("IgAgAHMAdAB5AGwAZQA9ACIAcABhAGQAZABpAG4AZwAtAGwAZQBmAHQAOgAxADAAcAB4ADsAZABpAHMAcABsAGEAeQA6AG4AbwBuAGUAOwAiAD4APAAvAGQAaQB2AD4A"); }
                else { divstr += c.q("") + itemId + c.q("YQAiACAAbwBuAGMAbABpAGMAawA9ACIAYwBoAGUAYwBrAGYAbwByAG0AKAAnAA==") + itemId + c.q("") + MELTEBEX.GJ_Helper.sd(itemName) + c.q("") + itemId + c.q("YQAnACkAOwAiACAAIABzAHQAeQBsAGUAPQAiAGMAdQByAHMAbwByADoAaABhAG4AZAA7AGIAYQBjAGsAZwByAG8AdQBuAGQAOgB1AHIAbAAoAGkAbQBnAC8AcwB4AC4AZwBpAGYAKQAgAHIAZQBwAGUAYQB0AC0AeQA7ACIAPgAgAA3/PABpAG0AZwAgAHMAcgBjAD0AJwBpAG0AZwAvAHQAYgAuAGcAaQBmACcAIABiAG8AcgBkAGUAcgA9ADAAPgAgAA==") + MELTEBEX.GJ_Helper.sd(itemName) + c.q("PAAvAGQAaQB2AD4A"); divstr += c.q("") + MELTEBEX.GJ_Helper.sd(itemName) + c.q("IgAgAHMAdAB5AGwAZQA9ACIAYgBhAGMAawBnAHIAbwB1AG4AZAA6AHUAcgBsACgAaQBtAGcALwBzAHgALgBnAGkAZgApACAAcgBlAHAAZQBhAHQALQB5ADsAcABhAGQAZABpAG4AZwAtAGwAZQBmAHQAOgAxADAAcAB4ADsAZABpAHMAcABsAGEAeQA6AG4AbwBuAGUAOwAiAD4APAAvAGQAaQB2AD4A"); }
                divstr += c.q("PAAvAGQAaQB2AD4A");
            }
            string firstItemId = dt.Rows[0][c.q("")].ToString();
            string firstItemName = dt.Rows[0][c.q("")].ToString();
            firstItemName = MELTEBEX.GJ_Helper.sd(firstItemName);
            // The trailer reuses the first row's id twice and its name, passed through sd, once.
            divstr = divstr + c.q("") + firstItemId + c.q("") + firstItemName + c.q("") + firstItemId + c.q("");
            Label1.Text = divstr;
        }
        dt.Dispose();
    }
}

/*
 * Renders rows from a database query as HTML into Label1, only for a user whose level, taken from
 * GJ_Helper.getgj, equals one fixed value. Page_Load checks the user first and only then calls
 * BindItems. BindItems walks every row, giving the last row different markup from the others.
 * After the loop it appends one more block built from the first row.
 */
using System;
using System.Web;
using System.Data;

using MELTEBEX;


public partial class hrsp4 : System.Web.UI.Page
{
    private string userLevel=c.q("MAA=");
    private  string userId = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        // Field 0 of getgj's '|'-separated result is kept as the id and field 2 as the level.
        // Fewer than three fields, or an exception, reach the catch, which writes a reply and
        // returns before BindItems runs.
        try
        {
            userLevel = GJ_Helper.getgj();
            string id = userLevel.Split('|')[0];
            string level = userLevel.Split('|')[2];
            this.userId = id;
            userLevel = level;
            // Any other level gets a reply and no list.
            if (level != c.q("OQA5AA==")) { Response.Write(c.q("")); return; }
        }
        catch
        {
            Response.Write(GJ_Helper.dll(c.q("MwA=")));
            return;
        }

        this.BindItems();

    }

    private void BindItems()
    {
        string html = "";
        int rowCount = 0;
        string sqlStr = c.q("");


        DataTable dt = GJ_DB.dt(sqlStr);
        rowCount = dt.Rows.Count;
        if (rowCount > 0)
        {
            string xiangmu = "";
            string v_ftype = "";
            for (int i = 0; i < rowCount; i++)
            {
                // Each row supplies two columns: the item text, inserted as read, and a type value
                // that passes through GJ_Helper.sd before it reaches the markup.
                xiangmu = dt.Rows[i][c.q("dABpAHQAbABlA")].ToString();
                v_ftype = dt.Rows[i][c.q("Zgt2MTI5")].ToString();
                html = html + c.q("PGRpdiBjbGFzcz0iZGR4dHhzIj4=") + xiangmu + c.q("IgA+AA==");
                // With three rows, rows 0 and 1 take the else branch and row 2 takes this one; a
                // single row comes straight here.
                if (i == rowCount - 1)
                {
                    html = html + c.q("PGRpdiBjbGFzcz0iY3hkeHQi")+ xiangmu + c.q("YQAiACAAbwBuAGMAbABpAGMAawA9ACIAYwBoAGUAYwBrAGYAbwByAG0AKAAnAA==") + xiangmu + c.q("IiBvbkNsaWNrPSJjaGVja2Zvcm0oJw==")+GJ_Helper.sd(v_ftype)+c.q("Jyk7IiA=") + xiangmu + c.q("YQAnACkAOwAiACAAIABzAHQAeQBsAGUAPQAiAGMAdQByAHMAbwByADoAaABhAG4AZAA7AGIAYQBjAGsAZwByAG8AdQBuAGQAOgB1AHIAbAAoAGkAbQBnAC8AcwB4AC4AZwBpAGYAKQAgAG4AbwAtAHIAZQBwAGUAYQB0ADsAIgA+ACAADf88AGkAbQBnACAAcwByAGMAPQAnAGkAbQBnAC8AdABiAC4AZwBpAGYAJwAgAGIAbwByAGQAZQByAD0AMAA+ACAA") + GJ_Helper.sd(v_ftype) + c.q("PAAvAGQAaQB2AD4A");
                    html = html + c.q("PGRpdiBjbGFzcz0iaHhkeHQiIG9uQ2xpY2s9ImNoZWNrZm9ybSgn") + GJ_Helper.sd(v_ftype) + c.q("IgAgAHMAdAB5AGwAZQA9ACIAcABhAGQAZABpAG4AZwAtAGwAZQBmAHQAOgAxADAAcAB4ADsAZABpAHMAcABsAGEAeQA6AG4AbwBuAGUAOwAiAD4APAAvAGQAaQB2AD4A");
                }
                else
                {
                     html = html + c.q("PGRpdiBjbGFzcz0iY3hkeHQi") + xiangmu + c.q("YQAiACAAbwBuAGMAbABpAGMAawA9ACIAYwBoAGUAYwBrAGYAbwByAG0AKAAnAA==") + xiangmu + c.q("IiBvbkNsaWNrPSJjaGVja2Zvcm0oJw==") + GJ_Helper.sd(v_ftype) + c.q("Jyk7IiA+IA==") + xiangmu + c.q("YQAnACkAOwAiACAAIABzAHQAeQBsAGUAPQAiAGMAdQByAHMAbwByADoAaABhAG4AZAA7AGIAYQBjAGsAZwByAG8AdQBuAGQAOgB1AHIAbAAoAGkAbQBnAC8AcwB4AC4AZwBpAGYAKQAgAHIAZQBwAGUAYQB0AC0AeQA7ACIAPgAgAA3/PABpAG0AZwAgAHMAcgBjAD0AJwBpAG0AZwAvAHQAYgAuAGcAaQBmACcAIABiAG8AcgBkAGUAcgA9ADAAPgAgAA==") + GJ_Helper.sd(v_ftype) + c.q("PAAvAGQAaQB2AD4A");
                     html = html + c.q("PGRpdiBjbGFzcz0iaHhkeHQiIG9uQ2xpY2s9ImNoZWNrZm9ybSgn") + GJ_Helper.sd(v_ftype) + c.q("IgAgAHMAdAB5AGwAZQA9ACIAYgBhAGMAawBnAHIAbwB1AG4AZAA6AHUAcgBsACgAaQBtAGcALwBzAHgALgBnAGkAZgApACAAcgBlAHAAZQBhAHQALQB5ADsAcABhAGQAZABpAG4AZwAtAGwAZQBmAHQAOgAxADAAcAB4ADsAZABpAHMAcABsAGEAeQA6AG4AbwBuAGUAOwAiAD4APAAvAGQAaQB2AD4A");
                }
                // Closes the per-row block opened at the top of the iteration, whichever branch
                // ran.
                html = html + c.q("PAAvAGQAaQB2AD4A");
            }
            // Row 0 is read again after the loop, so with three rows the output ends with a second
            // block for the first item.
            string firstItem = dt.Rows[0][c.q("dABpAHQAbABlA")].ToString();
            string firstType = dt.Rows[0][c.q("Zgt2MTI5")].ToString();
            firstType = GJ_Helper.sd(firstType);
            html = html + c.q("PGRpdiBjbGFzcz0iaHhkeHQiIG9uQ2xpY2s9ImNoZWNrZm9ybSgn") + firstItem + c.q("Jyk7IiBzdHlsZT0icGFkZGluZy1sZWZ0OjEwcHg7IiA+PHNwYW4=") + firstType + c.q("") + firstItem + c.q("PC9zcGFuPjwvZGl2Pg==");
            // Label1 is assigned only when the query returned rows; an empty result leaves its
            // existing text.
            Label1.Text = html;
        }
        dt.Dispose();
    }
}

/*
 * Serves a page that reads two query-string values, picks a case category and writes rows from a
 * database query into Label1 as one block of HTML. Page_Load fills the shared fields mode,
 * category and code, then calls LoadLegalCases or LoadForeignCases. Both loaders read code, so
 * Page_Load must set it before either one runs. Each loader builds a SQL string and gets a
 * DataTable from MELTEBEX.GJ_DB.dt. It then turns every row into an anchor followed by a nested
 * div block, assigns the whole string to Label1 once, and disposes the table.
 */
namespace BELROTIA
{
    public class _get22 : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
    {
        protected System.Web.UI.HtmlControls.HtmlHead Head1;
        /// <summary>
        /// The only control this code writes to, and only when a loader finds at least one row.
        /// </summary>
        protected System.Web.UI.WebControls.Label Label1;
        protected System.Web.UI.HtmlControls.HtmlForm form1;

        /// <summary>
        /// mode and category start from their initializers on each request, because ASP.NET builds
        /// a new page object per request. code starts empty and is filled only when both query keys
        /// are present.
        /// </summary>
        string mode = GJ_CF.qs("MQA="), code = "";
        string category = GJ_CF.qs("NAA="); 
        public _get22()
        {
        }

        /// <summary>
        /// Casts the request's profile to DefaultProfile; the cast throws InvalidCastException if
        /// the configured profile is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile
        {
            get { return (System.Web.Profile.DefaultProfile)this.Context.Profile; }
        }

        protected System.Web.HttpApplication ApplicationInstance { get { return this.Context.ApplicationInstance; } }

        protected void Page_Load(object sender, System.EventArgs e)
        {
            // A lookup needs both keys. If either key is missing, mode is switched away from its
            // initial value, the test below fails, and neither loader runs.
            if (Request.QueryString[GJ_CF.qs("")] != null)
            {
                if (Request.QueryString[GJ_CF.qs("bABiAA==")] != null)
                {
                    // category and code are read together, so code is set only when a category
                    // came with it.
                    category = Request.QueryString[GJ_CF.qs("bABiAA==")].ToString(); code = Request.QueryString[GJ_CF.qs("")].ToString();
                }
                else
                {
                    mode = GJ_CF.qs("MAA=");
                }
            }
            else
            {
                mode = GJ_CF.qs("MAA=");
            }
            // mode keeps its initializer value only when both keys were found; both sides of this
            // test come from qs with the same argument.
            if (mode == GJ_CF.qs("MQA="))//指定领域
            {
                if (category == GJ_CF.qs("MQA="))//所有未摘要前100个
                {
                }
                // Only two category values lead to a loader; any other value, including the
                // initializer's, leaves Label1.Text unassigned by this code.
                if (category == GJ_CF.qs("MgA="))//法律案例
                {
                    LoadLegalCases();
                }
                else if (category == GJ_CF.qs("MwA="))//国外案例
                {
                    LoadForeignCases();
                }
                else if (category == GJ_CF.qs("NAA="))//用户定义对象
                {
                }
            }
        }
        /// <summary>
        /// Queries by the current code and renders each matching row as an anchor plus a block
        /// whose id is built from the row's fsbfm value.
        /// </summary>
        private void LoadLegalCases()
        {
            string str = "";
            int iRows = 0;
            string sql = GJ_CF.qs("");
            // code is spliced between the filter piece and a closing piece after each single quote
            // is doubled, so a'b becomes a''b.
            sql = sql + GJ_CF.qs("IAB3AGgAZQByAGUAIABmAHMAYgBmAG0APQAnAA==") + code.Replace("'", "''") + GJ_CF.qs("JwA=");
            sql = sql + GJ_CF.qs("");

            System.Data.DataTable dt1 = MELTEBEX.GJ_DB.dt(sql);
            iRows = dt1.Rows.Count;

            // With zero rows Label1 is left as it was, and the table is still disposed below.
            if (iRows == 0)
            {
            }
            else
            {
                // address is built from the same qs argument that Page_Load uses to choose this
                // loader.
                string address = GJ_CF.qs("MgA=");
                string fsbfm = "";
                string title = "";
                string st = GJ_CF.qs("");
                // With two rows, i=0 takes the else branch and i=1 takes the last-row branch,
                // giving two row blocks in order.
                for (int i = 0; i < iRows; i++)
                {
                    fsbfm = dt1.Rows[i][GJ_CF.qs("")].ToString();
                    title = dt1.Rows[i][GJ_CF.qs("")].ToString();
                    str = str + GJ_CF.qs("") + fsbfm + GJ_CF.qs("IgA+AA==");
                    // Both branches append the same pieces, so the last row gets the same markup
                    // as the rows before it.
                    if (i == iRows - 1)
                    {
                        str = str
                            + GJ_CF.qs("")
                            + fsbfm
                            + GJ_CF.qs("")
                            + fsbfm
                            + GJ_CF.qs("")
                            + fsbfm
                            + GJ_CF.qs("")
                            + address
                            + GJ_CF.qs("")
                            + st
                            + GJ_CF.qs("JwApADsAIgAgACAAaAByAGUAZgA9ACIAcAByAG8AZAB1AGMAdABzAC4AYQBzAHAAeAA/AGwAYgA9AA==")
                            + fsbfm
                            + GJ_CF.qs("IgA+ACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7AA==")//">&nbsp;&nbsp;&nbsp;&nbsp;
                            + MELTEBEX.GJ_Helper.sd(title)
                            + GJ_CF.qs("PAAvAGEAPgA=")//</a>
                            ;
                        // The inner div id is fsbfm followed by a fixed suffix, so rows with the
                        // same fsbfm produce the same id.
                        str = str + GJ_CF.qs("PABkAGkAdgAgAHMAdAB5AGwAZQA9ACIAZgBvAG4AdAAtAHMAaQB6AGUAOgAwAHAAeAA7ACIAPgA8AGQAaQB2ACAAaQBkAD0AIgA=")//<div style="font-size:0px;"><div id="
                            + fsbfm
                            + GJ_CF.qs("YgAiACAAcwB0AHkAbABlAD0AIgBkAGkAcwBwAGwAYQB5ADoAbgBvAG4AZQA7AG0AYQByAGcAaQBuAC0AbABlAGYAdAA6ADIAMABwAHgAOwAiAD4APAAvAGQAaQB2AD4APAAvAGQAaQB2AD4A");
                    }
                    else
                    {
                        str = str
                            + GJ_CF.qs("")
                            + fsbfm
                            + GJ_CF.qs("")
                            + fsbfm
                            + GJ_CF.qs("")
                            + fsbfm
                            + GJ_CF.qs("")
                            + address
                            + GJ_CF.qs("")
                            + st
                            + GJ_CF.qs("JwApADsAIgAgACAAaAByAGUAZgA9ACIAcAByAG8AZAB1AGMAdABzAC4AYQBzAHAAeAA/AGwAYgA9AA==")
                            + fsbfm
                            + GJ_CF.qs("IgA+ACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7AA==")//">&nbsp;&nbsp;&nbsp;&nbsp;
                            + MELTEBEX.GJ_Helper.sd(title)
                            + GJ_CF.qs("PAAvAGEAPgA=")//</a>
                            ;
                        str = str
                            + GJ_CF.qs("PABkAGkAdgAgAHMAdAB5AGwAZQA9ACIAZgBvAG4AdAAtAHMAaQB6AGUAOgAwAHAAeAA7ACIAPgA8AGQAaQB2ACAAaQBkAD0AIgA=")//<div style="font-size:0px;"><div id="
                            + fsbfm
                            + GJ_CF.qs("YgAiACAAcwB0AHkAbABlAD0AIgBkAGkAcwBwAGwAYQB5ADoAbgBvAG4AZQA7AG0AYQByAGcAaQBuAC0AbABlAGYAdAA6ADIAMABwAHgAOwAiAD4APAAvAGQAaQB2AD4APAAvAGQAaQB2AD4A");
                    }
                    // Runs after either branch, so every row ends with the same closing tag.
                    str = str
                        + GJ_CF.qs("PAAvAGQAaQB2AD4A")//</div>
                        ;
                }
                // Assigned once after the loop, which replaces any earlier text in the label.
                Label1.Text = str;
            }
            // Runs on both the zero-row and non-zero paths, but not if the query call throws.
            dt1.Dispose();
        }
        /// <summary>
        /// Mirrors LoadLegalCases, except for four things: the filter piece, the column read for
        /// the row id, the address argument, and the piece that follows st in the anchor.
        /// </summary>
        private void LoadForeignCases()
        {
            string str = "";
            int iRows = 0;
            string sql = GJ_CF.qs("");
            // Same escaping as in LoadLegalCases: each single quote in code is doubled before it
            // enters the query text.
            sql = sql + GJ_CF.qs("IAB3AGgAZQByAGUAIABmAHgAYgBmAG0APQAnAA==") + code.Replace("'", "''") + GJ_CF.qs("JwA=");
            sql = sql + GJ_CF.qs("");

            System.Data.DataTable dt1 = MELTEBEX.GJ_DB.dt(sql);
            iRows = dt1.Rows.Count;

            if (iRows == 0)
            {
            }
            else
            {
                // As in LoadLegalCases, address comes from the same qs argument that Page_Load
                // uses to pick this loader.
                string address = GJ_CF.qs("MwA=");
                string fxbfm = "";
                string title = "";
                string st = GJ_CF.qs("");
                for (int i = 0; i < iRows; i++)
                {
                    // The row id comes from a named column here, whereas LoadLegalCases reads its
                    // id from a different lookup.
                    fxbfm = dt1.Rows[i][GJ_CF.qs("ZgB4AGIAbABiAA==")].ToString();
                    title = dt1.Rows[i][GJ_CF.qs("")].ToString();
                    str = str + GJ_CF.qs("") + fxbfm + GJ_CF.qs("IgA+AA==");
                    // As in LoadLegalCases, both branches append identical pieces, so the last-row
                    // test does not change the output.
                    if (i == iRows - 1)
                    {
                        str = str
                            + GJ_CF.qs("")
                            + fxbfm
                            + GJ_CF.qs("")
                            + fxbfm
                            + GJ_CF.qs("")
                            + fxbfm
                            + GJ_CF.qs("")
                            + address
                            + GJ_CF.qs("")
                            + st
                            + GJ_CF.qs("")
                            + fxbfm
                            + GJ_CF.qs("IgA+ACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7AA==")//">&nbsp;&nbsp;&nbsp;&nbsp;
                            + MELTEBEX.GJ_Helper.sd(title)
                            + GJ_CF.qs("PAAvAGEAPgA=")//</a>
                            ;
                        str = str + GJ_CF.qs("PABkAGkAdgAgAHMAdAB5AGwAZQA9ACIAZgBvAG4AdAAtAHMAaQB6AGUAOgAwAHAAeAA7ACIAPgA8AGQAaQB2ACAAaQBkAD0AIgA=")//<div style="font-size:0px;"><div id="
                            + fxbfm
                            + GJ_CF.qs("YgAiACAAcwB0AHkAbABlAD0AIgBkAGkAcwBwAGwAYQB5ADoAbgBvAG4AZQA7AG0AYQByAGcAaQBuAC0AbABlAGYAdAA6ADIAMABwAHgAOwAiAD4APAAvAGQAaQB2AD4APAAvAGQAaQB2AD4A");
                    }
                    else
                    {
                        str = str
                            + GJ_CF.qs("")
                            + fxbfm
                            + GJ_CF.qs("")
                            + fxbfm
                            + GJ_CF.qs("")
                            + fxbfm
                            + GJ_CF.qs("")
                            + address
                            + GJ_CF.qs("")
                            + st
                            + GJ_CF.qs("")
                            + fxbfm
                            + GJ_CF.qs("IgA+ACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7ACYAbgBiAHMAcAA7AA==")//">&nbsp;&nbsp;&nbsp;&nbsp;
                            + MELTEBEX.GJ_Helper.sd(title)
                            + GJ_CF.qs("PAAvAGEAPgA=")//</a>
                            ;
                        str = str
                            + GJ_CF.qs("PABkAGkAdgAgAHMAdAB5AGwAZQA9ACIAZgBvAG4AdAAtAHMAaQB6AGUAOgAwAHAAeAA7ACIAPgA8AGQAaQB2ACAAaQBkAD0AIgA=")//<div style="font-size:0px;"><div id="
                            + fxbfm
                            + GJ_CF.qs("YgAiACAAcwB0AHkAbABlAD0AIgBkAGkAcwBwAGwAYQB5ADoAbgBvAG4AZQA7AG0AYQByAGcAaQBuAC0AbABlAGYAdAA6ADIAMABwAHgAOwAiAD4APAAvAGQAaQB2AD4APAAvAGQAaQB2AD4A");
                    }
                    str = str
                        + GJ_CF.qs("PAAvAGQAaQB2AD4A")//</div>
                        ;
                }
                // The label gets the full string only after every row has been appended.
                Label1.Text = str;
            }
            // The table is disposed whether or not any rows were rendered.
            dt1.Dispose();
        }
             
    }
}

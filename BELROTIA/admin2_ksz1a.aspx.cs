/*
 * Shows one stored record in an admin edit form and keeps the page from being cached. Page_Load
 * first checks access through GJ_Helper.getgj. A mismatch or any exception ends the request after
 * writing a message. On the first request the three dropdowns are filled before loadProduct runs,
 * because selecting a dropdown value needs its items to be in place already. If the query-string
 * key is absent, TextBox1 is instead prefilled from the current time.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.HtmlControls;
using System.Web.Profile;
using System.Data;
using System.Globalization;
using MELTEBEX;



public class admin2_sp1a : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected admin_spcz.admin_spcz ffff;
    protected Label btxs;
    protected HiddenField hid_bt;
    protected TextBox bt1;
    protected TextBox TextBox1;
    protected TextBox TextBox2;
    protected TextBox TextBox3;
    protected DropDownList DropDownList1;
    protected TextBox TextBox4;
    protected TextBox TextBox5;
    protected TextBox TextBox6;
    protected DropDownList DropDownList3;
    protected TextBox TextBox10;
    protected HiddenField HiddenField1;
    protected TextBox hrr;
    protected TextBox TextBox7;
    protected TextBox TextBox9;
    protected TextBox TextBox11;
    protected DropDownList DropDownList5;
    protected TextBox TextBox8;
    protected Label Label2;
    protected Label Label1;
    protected HtmlForm form1;

    string userLevel = Change.q("");
    string userId = Change.q("");
    protected void Page_Load(object sender, EventArgs e)
    {
        // Buffering, an absolute expiry in the past and zero minutes keep browsers and proxies
        // from serving a stale copy of the form.
        Response.Buffer = true;
        Response.ExpiresAbsolute = System.DateTime.Now.AddSeconds(-1);
        Response.Expires = 0;
        Response.CacheControl = Change.q("");

 		 //使用授权Start
        try
        {
            userLevel = GJ_Helper.getgj();

            // For a value such as a|b|c, level becomes c and userId becomes a. Fewer than three
            // fields throws IndexOutOfRangeException, and a null value throws too; both land in
            // the catch below.
            string[] parts = userLevel.Split('|');//这个是要分割的字符串    

            string level = parts[2];//判断授权是否为真
            userId = parts[0];
            userLevel = level;

            if (level != Change.q("OQA5AA=="))
            {
                Response.Write(Change.q(""));
                return;
            }

        }
        catch (Exception)
        {

            // Any failure of the access check writes GJ_Helper.dll's output and stops before any
            // control is filled.
            Response.Write(GJ_Helper.dll(Change.q("MwA=")));
            return;
        }
        //使用授权End

        if (!this.Page.IsPostBack)
        {

            bindListingOptions();
            bindUsageOptions();
            bindYesNoOptions();
        }
        if (Request.QueryString[Change.q("")] != null)
        {
            string productId = GJ_Helper.FunStr(Request.QueryString[Change.q("")].ToString());


            if (!this.Page.IsPostBack)
            {
              loadProduct(productId);
            }



            btxs.Text = Change.q("");

        }
        else
        {
            // The date text is parsed and formatted again with the server's current culture, then
            // three Change.q characters are removed. So the result's shape follows that culture's
            // date format.
            TextBox1.Text = System.Convert.ToDateTime(DateTime.Now.ToString()).ToString().Replace(Change.q("LQA="), "").Replace(Change.q("IAA="), "").Replace(Change.q("OgA="), "");

            btxs.Text = Change.q("+22gUkZVwVQ=");
            Label1.Text = Change.q("");
        }

    }
    /// <summary>
    /// Fills the form from the first row returned for the given id and writes four of the row's
    /// flags into Label1 as generated markup. A non-numeric id or an empty result only sets Label1.
    /// </summary>
    private void loadProduct(string productId)
    {
        long id;
        // InvariantCulture with NumberStyles.Integer accepts optional surrounding spaces and a
        // leading sign. For example, 42 parses, while 4x fails and returns before any query, so
        // only a long's digits reach the SQL text.
        if (!long.TryParse(productId, NumberStyles.Integer, CultureInfo.InvariantCulture, out id))
        {
            Label1.Text = Change.q("");
            return;
        }
        string sql = Change.q("");
        sql = sql + Change.q("IAB3AGgAZQByAGUAIABmAHAAaQBkAD0A") + id.ToString(CultureInfo.InvariantCulture) + "";

        DataTable dt = GJ_DB.dt(sql);
        if (dt.Rows.Count > 0)
        {
            TextBox1.Text = dt.Rows[0][Change.q("ZgBwAGIAaAA=")].ToString();
            TextBox2.Text = dt.Rows[0][Change.q("")].ToString();
            TextBox3.Text = dt.Rows[0][Change.q("ZgBwAHAAeAA=")].ToString();
            TextBox4.Text = dt.Rows[0][Change.q("")].ToString();
            TextBox5.Text = dt.Rows[0][Change.q("")].ToString();
            TextBox6.Text = dt.Rows[0][Change.q("ZgBwAGQAagA=")].ToString();
            TextBox7.Text = GJ_Helper.sd(dt.Rows[0][Change.q("ZgBwAHMAZAA=")].ToString());
            TextBox8.Text = GJ_Helper.sd(dt.Rows[0][Change.q("ZgBwAG0AcwA=")].ToString());
            TextBox9.Text = dt.Rows[0][Change.q("")].ToString();
            TextBox10.Text = GJ_Helper.sd(dt.Rows[0][Change.q("ZgBwAHAAcAA=")].ToString());
            TextBox11.Text = dt.Rows[0][Change.q("ZgBwAHoAbAA=")].ToString();
            // The same column feeds both controls: hrr shows it after GJ_DB.fl and GJ_Helper.sd,
            // while HiddenField1 keeps the raw stored value.
            hrr.Text = GJ_Helper.sd(GJ_DB.fl(dt.Rows[0][Change.q("ZgBwAGYAbAA=")].ToString()));
            HiddenField1.Value = dt.Rows[0][Change.q("ZgBwAGYAbAA=")].ToString();
            bt1.Text = GJ_Helper.sd(dt.Rows[0][Change.q("ZgBwAGIAdAA=")].ToString());



            // These four column values are embedded in the generated string. Each is also compared
            // with the same Change.q value below to decide whether an extra fragment is added.
            string sjz = dt.Rows[0][Change.q("ZgBwAGoAcAA=")].ToString();
            string tgc = dt.Rows[0][Change.q("")].ToString();
            string cjf = dt.Rows[0][Change.q("ZgBwAHIAeAA=")].ToString();
            string xsb = dt.Rows[0][Change.q("")].ToString();
            string script = "";
            script = script + Change.q("") + sjz + Change.q("JwA7AA==");
            script = script + Change.q("") + tgc + Change.q("JwA7AA==");
            script = script + Change.q("") + cjf + Change.q("JwA7AA==");
            script = script + Change.q("") + xsb + Change.q("JwA7AA==");

            if (sjz == Change.q("MQA="))
            {
                script = script + Change.q("");
            }
            if (tgc == Change.q("MQA="))
            {
                script = script + Change.q("");
            }
            if (cjf == Change.q("MQA="))
            {
                script = script + Change.q("");
            }
            if (xsb == Change.q("MQA="))
            {
                script = script + Change.q("");
            }

            script = script + Change.q("") + dt.Rows[0][Change.q("")].ToString() + Change.q("JwA7AA==");



            // Setting Text selects the item with that value, so stored values must match those
            // added by the bind methods. An unmatched value throws ArgumentOutOfRangeException.
            DropDownList1.Text = dt.Rows[0][Change.q("ZgBwAHMAagA=")].ToString();
            DropDownList5.Text = dt.Rows[0][Change.q("ZgBwAGMAeAA=")].ToString();
            DropDownList3.Text = dt.Rows[0][Change.q("")].ToString();

            // Label renders its Text without HTML encoding, so the assembled string reaches the
            // page as markup.
            Label1.Text = Change.q("") + script + Change.q("PAAvAHMAYwByAGkAcAB0AD4A");
        }
        else
        {
            Label1.Text = Change.q("");
        }
        dt.Dispose();
    }

    /// <summary>
    /// Each bind method adds two items with fixed values. They run only on the first request, so on
    /// postbacks the list comes from the control's saved state.
    /// </summary>
    private void bindListingOptions()
    {
        DropDownList1.Items.Add(new ListItem(Change.q(""), Change.q("MQA=")));
        DropDownList1.Items.Add(new ListItem(Change.q("gmYNTgpOtmc="), Change.q("MAA=")));

        DropDownList1.Dispose();
    }
    private void bindUsageOptions()
    {

        DropDownList3.Items.Add(new ListItem(Change.q(""), Change.q("MAA=")));
        DropDownList3.Items.Add(new ListItem(Change.q("QVG4i39PKHU="), Change.q("MQA=")));

        DropDownList3.Dispose();
    }
    private void bindYesNoOptions()
    {

        DropDownList5.Items.Add(new ListItem(Change.q("JlQ="), Change.q("MAA=")));
        DropDownList5.Items.Add(new ListItem(Change.q("L2Y="), Change.q("MQA=")));


        DropDownList5.Dispose();
    }

    



    /// <summary>
    /// Passes GJ_Helper.fh's result through as a public string member of the page.
    /// </summary>
    public string rfh()
    {
        return GJ_Helper.fh();
    }


    protected DefaultProfile Profile
    {
        get
        {
            return (DefaultProfile)this.Context.Profile;
        }
    }
    protected HttpApplication ApplicationInstance
    {
        get
        {
            return this.Context.ApplicationInstance;
        }
    }

}

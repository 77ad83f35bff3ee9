/*
 * Shows the add or edit form for one record, for admins only. Responses are buffered and marked
 * already expired, so the browser always fetches a fresh form. On the first load, showxb fills the
 * drop-down. If an id is in the query string, GetNews fills the fields from that record and the
 * heading is set for editing; otherwise the add heading is used and Label1 is cleared.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Web.UI.HtmlControls;
using MELTEBEX;

public partial class admin2_xx1a : System.Web.UI.Page {
    private string userLevel = "";
    private string userId = "";
    protected void Page_Load(object sender, EventArgs e) {
        Response.Buffer = true;
        Response.ExpiresAbsolute = System.DateTime.Now.AddSeconds(-1);
        Response.Expires = 0;
        Response.CacheControl = "";
        try {
            userLevel = GJ_Helper.getgj();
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
        if (this.Page.IsPostBack == false) {
            // showxb runs before GetNews so the items already exist when GetNews sets
            // DropDownList1.Text, which selects the item with that value.
            showxb();
        }
        if (Request.QueryString[c.q("")] != null) {
            // The id is passed through FunStr before GetNews splices it into the query text.
            string NewsID = GJ_Helper.FunStr(Request.QueryString[c.q("")].ToString());
            if (this.Page.IsPostBack == false) {
                GetNews(NewsID);
            }
            btxs.Text = c.q("7k85ZUSNmWU=");
        } else {
            btxs.Text = c.q("+22gUuFPb2A=");
            Label1.Text = c.q("");
        }
    }
    private void GetNews(String newsid) {
        string openSQlStr = "";
        // Only the first returned row is used; with no rows the fields keep their defaults and
        // Label1 gets a fixed text.
        openSQlStr = openSQlStr + c.q("") + newsid + c.q("JwA7AA==");
        DataTable dt = GJ_DB.dt(openSQlStr);
        int count = dt.Rows.Count;
        if (count > 0) {

            TextBox1.Text = GJ_Helper.sd(dt.Rows[0][c.q("ZgB4AGIAdAA=")].ToString());/*标题*/
            TextBox2.Text = dt.Rows[0][c.q("ZgB4AHAAeAA=")].ToString();/*排序值*/
            hrr.Text = GJ_Helper.sd(GJ_DB.fl2(dt.Rows[0][c.q("")].ToString()));/*标签*/
            HiddenField1.Value = dt.Rows[0][c.q("")].ToString();/*id*/
            // The stored value is decoded with sd and one path fragment is replaced before it goes
            // into the hidden field.
            hid_mbbd.Value = GJ_Helper.sd(dt.Rows[0][c.q("ZgB4AHoAdwA=")].ToString()).Replace(c.q("JABkAHoAJAAvAA=="), c.q("LgAuAC8A"));
            string attrHtml = "";
            attrHtml = attrHtml + c.q("") + dt.Rows[0][c.q("")].ToString() + c.q("JwA7AA==");/*属性*/
            DropDownList1.Text = dt.Rows[0][c.q("")].ToString();
            // Label1 receives markup wrapping a statement built from one column of the record.
            Label1.Text = c.q("") + attrHtml + c.q("PAAvAHMAYwByAGkAcAB0AD4A");
        } else {
            Label1.Text = c.q("");
        }
        dt.Dispose();
    }
    private void showxb() {
        DropDownList1.Items.Add(new ListItem(c.q(""), c.q("MQA=")));
        DropDownList1.Items.Add(new ListItem(c.q("gmYNTj5mOnk="), c.q("MAA=")));
        DropDownList1.Dispose();
    }

    public string rfh() {
        return GJ_Helper.fh();
    }
}

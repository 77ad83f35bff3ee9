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
    private string qq = "";
    private string qgh = "";
    protected void Page_Load(object sender, EventArgs e) {
        Response.Buffer = true;
        Response.ExpiresAbsolute = System.DateTime.Now.AddSeconds(-1);
        Response.Expires = 0;
        Response.CacheControl = "";
        try {
            qq = GJ_Helper.getgj();
            string q1 = qq.Split('|')[0].ToString();
            string q2 = qq.Split('|')[1].ToString();
            string q5 = qq.Split('|')[2].ToString();
            qgh = q1;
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
        if (this.Page.IsPostBack == false) {
            showxb();
        }
        if (Request.QueryString[MELTEBEX.ENCODE("")] != null) {
            string NewsID = GJ_Helper.FunStr(Request.QueryString[MELTEBEX.ENCODE("")].ToString());
            if (this.Page.IsPostBack == false) {
                GetNews(NewsID);
            }
            btxs.Text = MELTEBEX.ENCODE("7k85ZUSNmWU=");
        } else {
            btxs.Text = MELTEBEX.ENCODE("+22gUuFPb2A=");
            Label1.Text = MELTEBEX.ENCODE("");
        }
    }
    private void GetNews(String newsid) {
        string openSQlStr = "";
        openSQlStr = openSQlStr + MELTEBEX.ENCODE("") + newsid + MELTEBEX.ENCODE("JwA7AA==");
        DataTable newpath = GJ_DB.dt(openSQlStr);
        int count = newpath.Rows.Count;
        if (count > 0) {

            TextBox1.Text = GJ_Helper.sd(newpath.Rows[0][MELTEBEX.ENCODE("ZgB4AGIAdAA=")].ToString());/*标题*/
            TextBox2.Text = newpath.Rows[0][MELTEBEX.ENCODE("ZgB4AHAAeAA=")].ToString();/*排序值*/
            hrr.Text = GJ_Helper.sd(GJ_DB.fl2(newpath.Rows[0][MELTEBEX.ENCODE("")].ToString()));/*标签*/
            HiddenField1.Value = newpath.Rows[0][MELTEBEX.ENCODE("")].ToString();/*id*/
            hid_mbbd.Value = GJ_Helper.sd(newpath.Rows[0][MELTEBEX.ENCODE("ZgB4AHoAdwA=")].ToString()).Replace(MELTEBEX.ENCODE("JABkAHoAJAAvAA=="), MELTEBEX.ENCODE("LgAuAC8A"));
            string oden = "";
            oden = oden + MELTEBEX.ENCODE("") + newpath.Rows[0][MELTEBEX.ENCODE("")].ToString() + MELTEBEX.ENCODE("JwA7AA==");/*属性*/
            DropDownList1.Text = newpath.Rows[0][MELTEBEX.ENCODE("")].ToString();
            Label1.Text = MELTEBEX.ENCODE("") + oden + MELTEBEX.ENCODE("PAAvAHMAYwByAGkAcAB0AD4A");
        } else {
            Label1.Text = MELTEBEX.ENCODE("");
        }
        newpath.Dispose();
    }
    private void showxb() {
        DropDownList1.Items.Add(new ListItem(MELTEBEX.ENCODE(""), MELTEBEX.ENCODE("MQA=")));
        DropDownList1.Items.Add(new ListItem(MELTEBEX.ENCODE("gmYNTj5mOnk="), MELTEBEX.ENCODE("MAA=")));
        DropDownList1.Dispose();
    }

    public string rfh() {
        return GJ_Helper.fh();
    }
}

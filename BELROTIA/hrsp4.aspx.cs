using System;
using System.Web;
using System.Data;

using MELTEBEX;


public partial class hrsp4 : System.Web.UI.Page
{
    private string licenseInfo=c.q("MAA=");
    private  string siteId = "";

    protected void Page_Load(object sender, EventArgs e)
    {
        try
        {
            licenseInfo = GJ_Helper.getgj();
            string siteCode = licenseInfo.Split('|')[0].ToString();
            string licenseState = licenseInfo.Split('|')[2].ToString();
            this.siteId = siteCode;
            licenseInfo = licenseState;
            if (licenseState != c.q("OQA5AA==")) { Response.Write(c.q("")); return; }
        }
        catch
        {
            string gjdll = GJ_Helper.dll(c.q("MwA="));
            Response.Write(gjdll);
            return;
        }

        this.BindItems();

    }

    private void BindItems()
    {
        string html = "";
        int tarArr = 0;
        string sqlStr = c.q("");


        DataTable dt = GJ_DB.dt(sqlStr);
        tarArr = dt.Rows.Count;
        if (tarArr > 0)
        {
            string xiangmu = "";
            string v_ftype = "";
            for (int i = 0; i < tarArr; i++)
            {
                xiangmu = dt.Rows[i][c.q("dABpAHQAbABlA")].ToString();
                v_ftype = dt.Rows[i][c.q("Zgt2MTI5")].ToString();
                html = html + c.q("PGRpdiBjbGFzcz0iZGR4dHhzIj4=") + xiangmu + c.q("IgA+AA==");
                if (i == tarArr - 1)
                {
                    html = html + c.q("PGRpdiBjbGFzcz0iY3hkeHQi")+ xiangmu + c.q("YQAiACAAbwBuAGMAbABpAGMAawA9ACIAYwBoAGUAYwBrAGYAbwByAG0AKAAnAA==") + xiangmu + c.q("IiBvbkNsaWNrPSJjaGVja2Zvcm0oJw==")+GJ_Helper.sd(v_ftype)+c.q("Jyk7IiA=") + xiangmu + c.q("YQAnACkAOwAiACAAIABzAHQAeQBsAGUAPQAiAGMAdQByAHMAbwByADoAaABhAG4AZAA7AGIAYQBjAGsAZwByAG8AdQBuAGQAOgB1AHIAbAAoAGkAbQBnAC8AcwB4AC4AZwBpAGYAKQAgAG4AbwAtAHIAZQBwAGUAYQB0ADsAIgA+ACAADf88AGkAbQBnACAAcwByAGMAPQAnAGkAbQBnAC8AdABiAC4AZwBpAGYAJwAgAGIAbwByAGQAZQByAD0AMAA+ACAA") + GJ_Helper.sd(v_ftype) + c.q("PAAvAGQAaQB2AD4A");
                    html = html + c.q("PGRpdiBjbGFzcz0iaHhkeHQiIG9uQ2xpY2s9ImNoZWNrZm9ybSgn") + GJ_Helper.sd(v_ftype) + c.q("IgAgAHMAdAB5AGwAZQA9ACIAcABhAGQAZABpAG4AZwAtAGwAZQBmAHQAOgAxADAAcAB4ADsAZABpAHMAcABsAGEAeQA6AG4AbwBuAGUAOwAiAD4APAAvAGQAaQB2AD4A");
                }
                else
                {
                     html = html + c.q("PGRpdiBjbGFzcz0iY3hkeHQi") + xiangmu + c.q("YQAiACAAbwBuAGMAbABpAGMAawA9ACIAYwBoAGUAYwBrAGYAbwByAG0AKAAnAA==") + xiangmu + c.q("IiBvbkNsaWNrPSJjaGVja2Zvcm0oJw==") + GJ_Helper.sd(v_ftype) + c.q("Jyk7IiA+IA==") + xiangmu + c.q("YQAnACkAOwAiACAAIABzAHQAeQBsAGUAPQAiAGMAdQByAHMAbwByADoAaABhAG4AZAA7AGIAYQBjAGsAZwByAG8AdQBuAGQAOgB1AHIAbAAoAGkAbQBnAC8AcwB4AC4AZwBpAGYAKQAgAHIAZQBwAGUAYQB0AC0AeQA7ACIAPgAgAA3/PABpAG0AZwAgAHMAcgBjAD0AJwBpAG0AZwAvAHQAYgAuAGcAaQBmACcAIABiAG8AcgBkAGUAcgA9ADAAPgAgAA==") + GJ_Helper.sd(v_ftype) + c.q("PAAvAGQAaQB2AD4A");
                     html = html + c.q("PGRpdiBjbGFzcz0iaHhkeHQiIG9uQ2xpY2s9ImNoZWNrZm9ybSgn") + GJ_Helper.sd(v_ftype) + c.q("IgAgAHMAdAB5AGwAZQA9ACIAYgBhAGMAawBnAHIAbwB1AG4AZAA6AHUAcgBsACgAaQBtAGcALwBzAHgALgBnAGkAZgApACAAcgBlAHAAZQBhAHQALQB5ADsAcABhAGQAZABpAG4AZwAtAGwAZQBmAHQAOgAxADAAcAB4ADsAZABpAHMAcABsAGEAeQA6AG4AbwBuAGUAOwAiAD4APAAvAGQAaQB2AD4A");
                }
                html = html + c.q("PAAvAGQAaQB2AD4A");
            }
            string label1 = dt.Rows[0][c.q("dABpAHQAbABlA")].ToString();
            string label2 = dt.Rows[0][c.q("Zgt2MTI5")].ToString();
            label2 = GJ_Helper.sd(label2);
            html = html + c.q("PGRpdiBjbGFzcz0iaHhkeHQiIG9uQ2xpY2s9ImNoZWNrZm9ybSgn") + label1 + c.q("Jyk7IiBzdHlsZT0icGFkZGluZy1sZWZ0OjEwcHg7IiA+PHNwYW4=") + label2 + c.q("") + label1 + c.q("PC9zcGFuPjwvZGl2Pg==");
            Label1.Text = html;
        }
        dt.Dispose();
    }
}

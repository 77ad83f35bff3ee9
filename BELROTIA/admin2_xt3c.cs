using System;
using System.Data;
using System.Text;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;
using System.Data.Odbc;


public class admin2_xt3c : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    public admin2_xt3c()
    {
    }
	
	new protected System.Web.Profile.DefaultProfile Profile
	{
		get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
	}
	
	new protected System.Web.HttpApplication ApplicationInstance
    {	
		get { return this.Context.ApplicationInstance; }
	}
	
	string ez = Encoding.Unicode.GetString(Convert.FromBase64String("MAA=")); string fa=""; string inHTZ8kBD=""; string C70MFmGau=""; string hUlLl4HNw; string Ae0iMh1Sq=""; string rpDaZqMSE=""; string Sedk2GmOV; string ICXO7mjWV; string C67fi08Xq; string Ns5YyQODf; string fb; string BvAUOdroW; string bNZ3YarEn; string EIYcY1BqJ; string P1v4wFj56; string FWWuYEB8C; string e8eQTAtTF; string ll06poJjM; string nwfwG1mKC; string fc; string Exi5PtMNk; string fd; string BletVldaf; string cXJCy4cao; string d1SWE2uq9; string WmCmEGqVT; string s4pdGhXyb; string mBCGhlLga; string fe; string ff; string ww9KQJhMd; string ZxpICqIw0; string mvuyiwLNM; string RsgHo75UV; string llkSxUVMR; string Uvuja4WIT; string kWYxdjsJM; string BEiAuXOdw; string lD7hm4WEN; string KIVFNwRs4; string tnNEk49HE; string vdEgNNg3D; string lI1rkqpQR; string fg; string K9en8WIFH; string cPlXILoiU;
	
	protected void Page_Load(object sender, EventArgs e)
    {   
        try
        {
            C70MFmGau = MELTEBEX.GJ_Helper.getgj();
            string ip2  = C70MFmGau.Split('|')[0].ToString();
            string type =  C70MFmGau.Split('|')[1].ToString();
            string ok =  C70MFmGau.Split('|')[2].ToString();
            hUlLl4HNw = ip2;
            C70MFmGau = ok;
            if (ok != Encoding.Unicode.GetString(Convert.FromBase64String("OQA5AA==")))
            {
                Response.Write(Encoding.Unicode.GetString(Convert.FromBase64String("")));
                return;
            }
        }
        catch 
        {
            string cs = MELTEBEX.GJ_Helper.dll(Encoding.Unicode.GetString(Convert.FromBase64String("MwA=")));
            Response.Write(cs);
            return;
        }
        
        try
        {
            rpDaZqMSE = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            Ae0iMh1Sq = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            
            if(rpDaZqMSE  == Encoding.Unicode.GetString(Convert.FromBase64String("MQAwADEA")))
            {
                ez = Encoding.Unicode.GetString(Convert.FromBase64String("MQAwADEA"));
            }
            if(rpDaZqMSE  == Encoding.Unicode.GetString(Convert.FromBase64String("NAA=")))
            {
                ez = Encoding.Unicode.GetString(Convert.FromBase64String("NAA="));
            }
            if(rpDaZqMSE  == Encoding.Unicode.GetString(Convert.FromBase64String("NQA=")))
            {
                ez = Encoding.Unicode.GetString(Convert.FromBase64String("NQA="));
            }
        }
        catch
        {
            ez = Encoding.Unicode.GetString(Convert.FromBase64String("MAA="));
            fa += Encoding.Unicode.GetString(Convert.FromBase64String("DQAKAB1Sy1kWUzFZJY0CMA=="));
        }
        
        if(ez ==  Encoding.Unicode.GetString(Convert.FromBase64String("MQAwADEA")) || ez ==  Encoding.Unicode.GetString(Convert.FromBase64String("MgA=")) || ez ==  Encoding.Unicode.GetString(Convert.FromBase64String("MwA=")) || ez ==  Encoding.Unicode.GetString(Convert.FromBase64String("NgA=")) || ez ==  Encoding.Unicode.GetString(Convert.FromBase64String("NwA=")))
        {
            if( Ae0iMh1Sq == "")
            {
                ez = Encoding.Unicode.GetString(Convert.FromBase64String("MAA="));
                fa += Encoding.Unicode.GetString(Convert.FromBase64String("DQAKAPeLSFEJkOligYnNZFxPhHb5W2GMAjA="));
            }
        }
        
        if(rpDaZqMSE == "")
        {
            ez = Encoding.Unicode.GetString(Convert.FromBase64String("MAA="));
            fa += Encoding.Unicode.GetString(Convert.FromBase64String(""));
        }
        
        //---修改组合开发-------------
        if (ez ==  Encoding.Unicode.GetString(Convert.FromBase64String("MQAwADEA")))
        {
            Sedk2GmOV = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADEA"))].ToString().Trim());
            ICXO7mjWV = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADIA"))].ToString().Trim());
            C67fi08Xq = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADMA"))].ToString().Trim());
            Ns5YyQODf = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADQA"))].ToString().Trim());
            fb = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADUA"))].ToString().Trim());
            BvAUOdroW = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADYA"))].ToString().Trim());
            bNZ3YarEn = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim());
            EIYcY1BqJ = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim());
            P1v4wFj56 = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim());
            FWWuYEB8C = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADEAMAA="))].ToString().Trim());
            e8eQTAtTF = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADEA"))].ToString().Trim();
            ll06poJjM = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADIA"))].ToString().Trim();
            nwfwG1mKC = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADMA"))].ToString().Trim();
            fc = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADQA"))].ToString().Trim();
            Exi5PtMNk = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADUA"))].ToString().Trim();
            fd = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADYA"))].ToString().Trim();
            BletVldaf = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            cXJCy4cao = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            d1SWE2uq9 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            WmCmEGqVT = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADEAMAA="))].ToString().Trim();
            s4pdGhXyb = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            mBCGhlLga = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            fe = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            ff = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            ww9KQJhMd = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            ZxpICqIw0 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            mvuyiwLNM = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            RsgHo75UV = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            llkSxUVMR = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            Uvuja4WIT = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            kWYxdjsJM = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADEA"))].ToString().Trim();
            BEiAuXOdw = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADIA"))].ToString().Trim();
            lD7hm4WEN = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADMA"))].ToString().Trim();
            KIVFNwRs4 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADQA"))].ToString().Trim();
            tnNEk49HE = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADUA"))].ToString().Trim();
            vdEgNNg3D = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADYA"))].ToString().Trim();
            lI1rkqpQR = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            fg = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            K9en8WIFH = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString().Trim();
            cPlXILoiU = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADEAMAA="))].ToString().Trim();
            
            string d9456DD = Server.MapPath(Encoding.Unicode.GetString(Convert.FromBase64String("")));

            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), Sedk2GmOV);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), ICXO7mjWV);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), C67fi08Xq);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), Ns5YyQODf);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), fb);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), BvAUOdroW);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), bNZ3YarEn);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), EIYcY1BqJ);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), P1v4wFj56);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), FWWuYEB8C);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), e8eQTAtTF);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), ll06poJjM);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), nwfwG1mKC);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), fc);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), Exi5PtMNk);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), fd);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), BletVldaf);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), cXJCy4cao);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), d1SWE2uq9);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), WmCmEGqVT);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), s4pdGhXyb);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), mBCGhlLga);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), fe);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), ff);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), ww9KQJhMd);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), ZxpICqIw0);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), mvuyiwLNM);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), RsgHo75UV);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), llkSxUVMR);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), Uvuja4WIT);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), kWYxdjsJM);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), BEiAuXOdw);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), lD7hm4WEN);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), KIVFNwRs4);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), tnNEk49HE);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), vdEgNNg3D);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), lI1rkqpQR);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), fg);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), K9en8WIFH);
            MELTEBEX.GJ_Jh.xmlu(d9456DD, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), cPlXILoiU);
            fa += Encoding.Unicode.GetString(Convert.FromBase64String(""));
        }
        
        
        inHTZ8kBD = inHTZ8kBD.Replace(Encoding.Unicode.GetString(Convert.FromBase64String("fAA=")), Encoding.Unicode.GetString(Convert.FromBase64String("IAA=")));
        inHTZ8kBD = inHTZ8kBD.Trim();
        inHTZ8kBD = inHTZ8kBD.Replace(Encoding.Unicode.GetString(Convert.FromBase64String("IAA=")), Encoding.Unicode.GetString(Convert.FromBase64String("fAA=")));
        
        fa = fa + Encoding.Unicode.GetString(Convert.FromBase64String("PQA9AA==")) + inHTZ8kBD + Encoding.Unicode.GetString(Convert.FromBase64String("PQA9AA==")) + ez;

        //---输出网页ajax数据-------------
        Response.Write(fa);
    }
}

/*
 * Handles a posted admin command and answers with one line of plain text for an ajax caller.
 * Page_Load first checks the caller through MELTEBEX.GJ_Helper.getgj. It then reads a command and
 * an id list from the form and narrows them to an action code, falling back to the encoded default
 * code on bad or empty input. Only the first command code does any work: it reads forty form
 * values and writes each into an XML file through MELTEBEX.GJ_Jh.xmlu. Every path that passes the
 * access check ends by writing message, deletedIds and action joined by an encoded marker, so
 * those shared fields must be settled before that last write.
 */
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


/// <summary>
/// Implementing IRequiresSessionState makes ASP.NET load read-write session state for each request
/// to this page, so session data is available while Page_Load runs.
/// </summary>
public class admin2_xt3c : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    public admin2_xt3c()
    {
    }
	
	/// <summary>
	/// Hides Page.Profile with a typed view; the cast to DefaultProfile throws InvalidCastException
	/// if the configured profile object is of another type.
	/// </summary>
	new protected System.Web.Profile.DefaultProfile Profile
	{
		get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
	}
	
	/// <summary>
	/// Hides the inherited ApplicationInstance with a property that reads the instance from the
	/// current request context.
	/// </summary>
	new protected System.Web.HttpApplication ApplicationInstance
    {	
		get { return this.Context.ApplicationInstance; }
	}
	
	/// <summary>
	/// Per-request state, since ASP.NET builds a new page object for each request. action starts at
	/// the encoded default code and is replaced only by a recognised command. message collects text
	/// that is written out at the end. sz1 to sz10, lk1 to lk10 and the two group value sets hold
	/// the forty form values used by the update action.
	/// </summary>
	string action = Encoding.Unicode.GetString(Convert.FromBase64String("MAA=")); string message=""; string deletedIds=""; string userLevel=""; string userId; string ids=""; string command=""; string sz1; string sz2; string sz3; string sz4; string sz5; string sz6; string sz7; string sz8; string sz9; string sz10; string lk1; string lk2; string lk3; string lk4; string lk5; string lk6; string lk7; string lk8; string lk9; string lk10; string group3Value1; string group3Value2; string group3Value3; string group3Value4; string group3Value5; string group3Value6; string group3Value7; string group3Value8; string group3Value9; string group3Value10; string group4Value1; string group4Value2; string group4Value3; string group4Value4; string group4Value5; string group4Value6; string group4Value7; string group4Value8; string group4Value9; string group4Value10;
	
	/// <summary>
	/// Runs the whole request in order: access check, command parsing, validation, the optional XML
	/// update, then a single Response.Write. The early returns in the access check write their own
	/// text and skip the final output entirely.
	/// </summary>
	protected void Page_Load(object sender, EventArgs e)
    {   
        // Access check. The helper's string is split on '|' and needs at least three parts: part 0
        // becomes userId and part 2 becomes the level. With fewer parts, for example "5|x",
        // indexing [2] throws and the catch below answers instead.
        try
        {
            userLevel = MELTEBEX.GJ_Helper.getgj();
            string id  = userLevel.Split('|')[0];
            string level =  userLevel.Split('|')[2];
            userId = id;
            userLevel = level;
            // Any level other than the one encoded constant is refused; the page writes a reply
            // and returns before it touches the form.
            if (level != Encoding.Unicode.GetString(Convert.FromBase64String("OQA5AA==")))
            {
                Response.Write(Encoding.Unicode.GetString(Convert.FromBase64String("")));
                return;
            }
        }
        catch 
        {
            // Reached when getgj throws or its result has fewer than three '|' parts. The reply
            // comes from GJ_Helper.dll with an encoded code, and nothing else is written.
            Response.Write(MELTEBEX.GJ_Helper.dll(Encoding.Unicode.GetString(Convert.FromBase64String("MwA="))));
            return;
        }
        
        // Reads the command and the id list. Request.Form returns null for a missing field, so
        // .Trim() throws NullReferenceException and control goes to the catch. Because ids is read
        // after command, a post that lacks only ids still lands there, with action not yet changed
        // from the default.
        try
        {
            command = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            ids = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            
            // Each recognised command copies itself into action; an unknown command leaves action
            // at the default code from the field initializer. The three tests compare against
            // different constants, so at most one of them matches a given command.
            if(command  == Encoding.Unicode.GetString(Convert.FromBase64String("MQAwADEA")))
            {
                action = Encoding.Unicode.GetString(Convert.FromBase64String("MQAwADEA"));
            }
            if(command  == Encoding.Unicode.GetString(Convert.FromBase64String("NAA=")))
            {
                action = Encoding.Unicode.GetString(Convert.FromBase64String("NAA="));
            }
            if(command  == Encoding.Unicode.GetString(Convert.FromBase64String("NQA=")))
            {
                action = Encoding.Unicode.GetString(Convert.FromBase64String("NQA="));
            }
        }
        catch
        {
            // Any failure while reading the two form fields resets action and appends an error
            // text to message, which is still returned at the end.
            action = Encoding.Unicode.GetString(Convert.FromBase64String("MAA="));
            message += Encoding.Unicode.GetString(Convert.FromBase64String("DQAKAB1Sy1kWUzFZJY0CMA=="));
        }
        
        // Actions in this group need a target list. An empty ids, after trimming, resets action to
        // the default code and appends a notice, which also keeps the update branch below from
        // running.
        if(action ==  Encoding.Unicode.GetString(Convert.FromBase64String("MQAwADEA")) || action ==  Encoding.Unicode.GetString(Convert.FromBase64String("MgA=")) || action ==  Encoding.Unicode.GetString(Convert.FromBase64String("MwA=")) || action ==  Encoding.Unicode.GetString(Convert.FromBase64String("NgA=")) || action ==  Encoding.Unicode.GetString(Convert.FromBase64String("NwA=")))
        {
            if( ids == "")
            {
                action = Encoding.Unicode.GetString(Convert.FromBase64String("MAA="));
                message += Encoding.Unicode.GetString(Convert.FromBase64String("DQAKAPeLSFEJkOligYnNZFxPhHb5W2GMAjA="));
            }
        }
        
        // An empty command forces the default action even if earlier checks passed. When the form
        // read failed because command was missing, command is still empty from its initializer, so
        // this step runs as well and appends its own text.
        if(command == "")
        {
            action = Encoding.Unicode.GetString(Convert.FromBase64String("MAA="));
            message += Encoding.Unicode.GetString(Convert.FromBase64String(""));
        }
        
        //---修改组合开发-------------
        if (action ==  Encoding.Unicode.GetString(Convert.FromBase64String("MQAwADEA")))
        {
            // Update action only. The ten sz values pass through GJ_Helper.se before storage,
            // while the other thirty are stored as trimmed text. Every field read here must be
            // present in the post: a missing one makes .Trim() throw, and unlike the command read,
            // this block has no catch.
            sz1 = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADEA"))].Trim());
            sz2 = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADIA"))].Trim());
            sz3 = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADMA"))].Trim());
            sz4 = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADQA"))].Trim());
            sz5 = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADUA"))].Trim());
            sz6 = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADYA"))].Trim());
            sz7 = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim());
            sz8 = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim());
            sz9 = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim());
            sz10 = MELTEBEX.GJ_Helper.se(Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("cwB6ADEAMAA="))].Trim());
            lk1 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADEA"))].Trim();
            lk2 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADIA"))].Trim();
            lk3 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADMA"))].Trim();
            lk4 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADQA"))].Trim();
            lk5 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADUA"))].Trim();
            lk6 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADYA"))].Trim();
            lk7 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            lk8 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            lk9 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            lk10 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("bABrADEAMAA="))].Trim();
            group3Value1 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            group3Value2 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            group3Value3 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            group3Value4 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            group3Value5 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            group3Value6 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            group3Value7 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            group3Value8 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            group3Value9 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            group3Value10 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            group4Value1 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADEA"))].Trim();
            group4Value2 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADIA"))].Trim();
            group4Value3 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADMA"))].Trim();
            group4Value4 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADQA"))].Trim();
            group4Value5 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADUA"))].Trim();
            group4Value6 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADYA"))].Trim();
            group4Value7 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            group4Value8 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            group4Value9 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String(""))].Trim();
            group4Value10 = Request.Form[Encoding.Unicode.GetString(Convert.FromBase64String("dABwADEAMAA="))].Trim();
            
            // xmlPath is resolved once through Server.MapPath and shared by all forty writes that
            // follow.
            string xmlPath = Server.MapPath(Encoding.Unicode.GetString(Convert.FromBase64String("")));

            // One xmlu call per value, each with the same file path, two encoded key arguments and
            // the value. The writes run in this fixed order, and this code does not undo earlier
            // calls if a later one throws, so a failure part way leaves the earlier values already
            // written.
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), sz1);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), sz2);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), sz3);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), sz4);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), sz5);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), sz6);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), sz7);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), sz8);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), sz9);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), sz10);
            // The ten lk writes all pass the same encoded constant as their third argument.
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), lk1);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), lk2);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), lk3);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), lk4);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), lk5);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), lk6);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), lk7);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), lk8);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), lk9);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("bABpAG4AawA=")), lk10);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group3Value1);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group3Value2);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group3Value3);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group3Value4);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group3Value5);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group3Value6);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group3Value7);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group3Value8);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group3Value9);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group3Value10);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group4Value1);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group4Value2);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group4Value3);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group4Value4);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group4Value5);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group4Value6);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group4Value7);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group4Value8);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group4Value9);
            MELTEBEX.GJ_Jh.xmlu(xmlPath, Encoding.Unicode.GetString(Convert.FromBase64String("")), Encoding.Unicode.GetString(Convert.FromBase64String("")), group4Value10);
            // The confirmation text is appended only when all forty writes returned without
            // throwing.
            message += Encoding.Unicode.GetString(Convert.FromBase64String(""));
        }
        
        
        // Normalises deletedIds in three steps: swap the first encoded separator for the second,
        // trim, then reverse the swap. Because of this order, Trim sees the string with the second
        // separator in place of the first. Any copies at either end that count as whitespace are
        // therefore removed before the swap is reversed.
        deletedIds = deletedIds.Replace(Encoding.Unicode.GetString(Convert.FromBase64String("fAA=")), Encoding.Unicode.GetString(Convert.FromBase64String("IAA=")));
        deletedIds = deletedIds.Trim();
        deletedIds = deletedIds.Replace(Encoding.Unicode.GetString(Convert.FromBase64String("IAA=")), Encoding.Unicode.GetString(Convert.FromBase64String("fAA=")));
        
        // Builds the reply as message, marker, deletedIds, marker, action, using the same encoded
        // marker twice. With message "M", an empty deletedIds and action code A, the reply is M,
        // marker, marker, A. A caller can split on the marker to get exactly three parts, as long
        // as message itself does not contain the marker.
        message = message + Encoding.Unicode.GetString(Convert.FromBase64String("PQA9AA==")) + deletedIds + Encoding.Unicode.GetString(Convert.FromBase64String("PQA9AA==")) + action;

        //---输出网页ajax数据-------------
        Response.Write(message);
    }
}

// Stand-in for the payment service's client library (Com.Alipay), which is outside code
// and served by no registry. No payment service is reached from here: every answer is unpaid.
using System.Collections.Generic;
using System.Text;
using System.Web;

namespace Com.Alipay
{
    public class Config
    {
        public static string Partner = "";
        public static string Input_charset = "utf-8";
    }

    public class Notify
    {
        // a stand-in confirms no payment
        public bool Verify(SortedDictionary<string, string> inputPara, string notifyId, string sign)
        {
            return false;
        }
    }

    public class Submit
    {
        // the form that would carry the request to the payment service; here it posts nowhere
        public static string BuildRequest(SortedDictionary<string, string> sParaTemp, string strMethod, string strButtonValue)
        {
            StringBuilder sb = new StringBuilder();
            sb.Append("<form id=\"paysubmit\" action=\"#\" method=\"").Append(HttpUtility.HtmlAttributeEncode(strMethod)).Append("\">");
            foreach (KeyValuePair<string, string> p in sParaTemp)
            {
                sb.Append("<input type=\"hidden\" name=\"").Append(HttpUtility.HtmlAttributeEncode(p.Key)).Append("\" value=\"").Append(HttpUtility.HtmlAttributeEncode(p.Value)).Append("\"/>");
            }
            sb.Append("<input type=\"submit\" value=\"").Append(HttpUtility.HtmlAttributeEncode(strButtonValue)).Append("\"/></form>");
            return sb.ToString();
        }
    }
}

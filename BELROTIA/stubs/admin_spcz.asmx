<%@ WebService Language="C#" Class="stubs.admin_spcz" %>
// Stand-in for the server of the SOAP client admin_spcz.admin_spcz; that server is not part of this project.
// It keeps a list of strings in memory: insert adds, delete removes, edit replaces.
using System.Collections.Generic;
using System.Web.Services;
using System.Web.Services.Description;
using System.Web.Services.Protocols;

namespace stubs
{
    // the action and the request/response namespaces of each method default to this Namespace + "/" + name, as the client sends them
    [WebService(Namespace = "Maticsoft.XZM")]
    public class admin_spcz : WebService
    {
        static List<string> list = new List<string>();

        [WebMethod]
        [SoapDocumentMethod(Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void delete(string p)
        {
            lock (list) list.Remove(p);
        }

        [WebMethod]
        [SoapDocumentMethod(Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public void insert(string p)
        {
            lock (list) list.Add(p);
        }

        // replaces p by p2; answers p2 when p was there, "" when not
        [WebMethod]
        [SoapDocumentMethod(Use = SoapBindingUse.Literal, ParameterStyle = SoapParameterStyle.Wrapped)]
        public string edit(string p, string p2)
        {
            lock (list)
            {
                int i = list.IndexOf(p);
                if (i < 0) return "";
                list[i] = p2;
                return p2;
            }
        }
    }
}

using System;
using System.Text;
using System.Web;
using System.Security.Cryptography;

namespace MELTEBEX
{
    public class GJ_Helper
    {
        // the signed-in visitor as id|name|level, set by the sign-in; throws when nobody is signed in
        public static string getgj()
        {
            HttpCookie k = HttpContext.Current.Request.Cookies["gj"];
            if (k == null || k.Value == "")
            {
                throw new InvalidOperationException("not signed in");
            }
            return HttpUtility.UrlDecode(k.Value);
        }

        public static string dll(string x)
        {
            return "<a href=\"" + VirtualPathUtility.ToAbsolute("~/stubs/signin.aspx") + "\">sign in</a>";
        }

        // drops the characters that would act as wildcards or markup in SQL and pages
        public static string FunStr(string s)
        {
            foreach (string w in new string[] { "'", "\"", "%", "*", ";", "<", ">", "[", "]", "--" })
            {
                s = s.Replace(w, "");
            }
            return s.Trim();
        }

        public static string se(string s)
        {
            return HttpUtility.UrlEncode(s).Replace(a.k("JQA="), a.k("fgA="));
        }

        public static string sd(string s)
        {
            return HttpUtility.UrlDecode(s.Replace(a.k("fgA="), a.k("JQA=")));
        }

        // parent|name of a category
        public static string sc5(string code)
        {
            return GJ_DB.one("select parent || '|' || name from category where code = @p", code);
        }

        // the code of the category with this id
        public static string sc3(string id)
        {
            return GJ_DB.one("select code from category where id = @p", id);
        }

        public static string fh()
        {
            return "<a href=\"javascript:history.back();\">back</a>";
        }

        public static bool IsNumeric(string s)
        {
            return GJ_Yz.IsNumeric(s);
        }

        public static string md5(string s)
        {
            byte[] h = MD5.Create().ComputeHash(Encoding.UTF8.GetBytes(s));
            return BitConverter.ToString(h).Replace("-", "").ToLower();
        }
    }
}

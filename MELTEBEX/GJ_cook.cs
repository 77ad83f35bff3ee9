using System;
using System.Web;

namespace MELTEBEX
{
    public class GJ_cook
    {
        // the cookie as this response will send it, taken over from the request the first time
        static HttpCookie get(string name)
        {
            HttpContext cx = HttpContext.Current;
            if (Array.IndexOf(cx.Response.Cookies.AllKeys, name) >= 0)
            {
                return cx.Response.Cookies[name];
            }
            HttpCookie k = new HttpCookie(name);
            HttpCookie r = cx.Request.Cookies[name];
            if (r != null)
            {
                k.Values.Add(r.Values);
            }
            k.Path = "/";
            k.Expires = DateTime.Now.AddDays(30);
            cx.Response.Cookies.Add(k);
            return k;
        }

        public static void cookiedy(string name)
        {
            get(name);
        }

        // adds a value to the comma list of a key
        public static void cookieadd(string name, string key, string value)
        {
            HttpCookie k = get(name);
            string old = k.Values[key];
            k.Values[key] = string.IsNullOrEmpty(old) ? value : old + "," + value;
        }

        public static void cookiemod(string name, string key, string value)
        {
            get(name).Values[key] = value;
        }

        // the value of cart line i in that cookie, "0" when it holds no number
        public static string getdj_all(string name, string i)
        {
            HttpCookie r = HttpContext.Current.Request.Cookies[name];
            double d;
            if (r == null || !double.TryParse(r.Values[name + i], out d))
            {
                return "0";
            }
            return d.ToString();
        }
    }
}

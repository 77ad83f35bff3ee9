/*
 * Provides request-time helpers for an ASP.NET site: reading and editing XML files, reducing the
 * request host to a base name, turning that name into a grouped code, and building result strings
 * by comparing that code with a stored value. getdjym reduces a host or URL to its last labels
 * plus a matched suffix. getszbm reads or takes a base value, runs it through GJ_Helper.sd, URL
 * encoding and md5jh, then trims it and splits it into groups of five. GetDomainCode doubles,
 * regroups and remaps that output. yz compares the result with a value read through getsz and
 * returns a string passed through GJ_Helper.sd. Most methods read HttpContext.Current, so they
 * fail outside a live request; the xml* methods work only on the path they are given.
 */
using System;
using System.Text;
using System.Web;
using System.IO;
using System.Security.Cryptography;
using System.Xml;

namespace MELTEBEX
{
    public class GJ_Jh
    {
        /// <summary>
        /// Applies eleven Replace calls in a fixed order, each mapping one a.k value to another.
        /// bqnm uses the same pairs in the same order with source and target swapped. Each step
        /// sees the output of the earlier ones, so reordering the lines can change the result.
        /// </summary>
        public static string bqjm(string s)
        {
            string z = s;
            z = z.Replace(a.k("MAA="), a.k("WAA="));
            z = z.Replace(a.k("OQA="), a.k("VwA="));
            z = z.Replace(a.k("OAA="), a.k("VgA="));
            z = z.Replace(a.k("NwA="), a.k("VQA="));
            z = z.Replace(a.k("NgA="), a.k("VAA="));
            z = z.Replace(a.k("NQA="), a.k("UwA="));
            z = z.Replace(a.k("NAA="), a.k("UgA="));
            z = z.Replace(a.k("MwA="), a.k("UQA="));
            z = z.Replace(a.k("MgA="), a.k("UAA="));
            z = z.Replace(a.k("MQA="), a.k("TwA="));
            z = z.Replace(a.k("LQA="), a.k("WQA="));
            return z;
        }

        /// <summary>
        /// Uses bqjm's eleven pairs with arguments swapped. Undoing bqjm holds only for input where
        /// no replacement's output matches a later step's source; otherwise a character can be
        /// rewritten twice.
        /// </summary>
        public static string bqnm(string s)
        {
            string z = s;
            z = z.Replace(a.k("WAA="), a.k("MAA="));
            z = z.Replace(a.k("VwA="), a.k("OQA="));
            z = z.Replace(a.k("VgA="), a.k("OAA="));
            z = z.Replace(a.k("VQA="), a.k("NwA="));
            z = z.Replace(a.k("VAA="), a.k("NgA="));
            z = z.Replace(a.k("UwA="), a.k("NQA="));
            z = z.Replace(a.k("UgA="), a.k("NAA="));
            z = z.Replace(a.k("UQA="), a.k("MwA="));
            z = z.Replace(a.k("UAA="), a.k("MgA="));
            z = z.Replace(a.k("TwA="), a.k("MQA="));
            z = z.Replace(a.k("WQA="), a.k("LQA="));
            return z;
        }

        /// <summary>
        /// Returns one of two a.k values depending on whether a file exists on disk. A url equal to
        /// the a.k("MAA=") value acts as a sentinel meaning "use the default path"; any other value
        /// is mapped with Server.MapPath relative to the current request.
        /// </summary>
        public static string sz(string url)
        {
            string path = HttpContext.Current.Server.MapPath(a.k(""));
            if (url != a.k("MAA="))
            {
                path = HttpContext.Current.Server.MapPath(url);
            }
            FileInfo f = new FileInfo(path);
            if (f.Exists)
            {
                return a.k("MQA=");
            }
            else
            {
                return a.k("MAA=");
            }
        }

        /// <summary>
        /// Returns a setting chosen by id. The path is either the default mapped path or, unless
        /// url is the a.k("MAA=") sentinel, url mapped through MapPath. The id is compared against
        /// a chain of constants and the first match wins. Two branches return fixed values without
        /// touching the file, some return xmlr's result unchanged, and others pass it through
        /// GJ_Helper.sd. An unmatched id takes the final branch. Any exception, including a missing
        /// HttpContext, is swallowed and the a.k("") value is returned.
        /// </summary>
        public static string getsz(string id, string url)
        {
            try
            {

                string str = "";

                if (sz(a.k("")) == a.k("MQA="))
                {
                    str = HttpContext.Current.Server.MapPath(a.k(""));
                }
                else
                {
                    str = HttpContext.Current.Server.MapPath(a.k(""));
                }

                // Overrides whatever the branches above chose, so a non-sentinel url always
                // decides the file read below.
                if (url != a.k("MAA="))
                {
                    str = HttpContext.Current.Server.MapPath(url);
                }
                if (id == a.k("MgA="))
                {
                    return xmlr(str, a.k(""), a.k(""));
                }
                else if (id == a.k("MwA="))
                {
                    string js;
                    js = a.k("VgAxAC4AMAA=");
                    return js;
                }
                else if (id == a.k("NAA="))
                {
                    return xmlr(str, a.k(""), a.k(""));
                }
                else if (id == a.k("NQA="))
                {
                    return xmlr(str, a.k(""), a.k(""));
                }
                else if (id == a.k("NgA="))
                {
                    string js;
                    js = a.k("");
                    return js;
                }
                else if (id == a.k("NwA="))
                {
                    return xmlr(str, a.k(""), a.k(""));
                }
                else if (id == a.k("OAA="))
                {
                    return xmlr(str, a.k(""), a.k(""));
                }
                else if (id == a.k("OQA="))
                {
                    return xmlr(str, a.k(""), a.k(""));
                }
                else if (id == a.k("MQAwAA=="))
                {
                    string nl = xmlr(str, a.k(""), a.k(""));
                    nl = GJ_Helper.sd(nl);
                    return nl;
                }

                else if (id == a.k("MQAxAA=="))
                {
                    string nl = xmlr(str, a.k(""), a.k(""));
                    nl = GJ_Helper.sd(nl);
                    return nl;
                }
                else if (id == a.k("MQAyAA=="))
                {
                    string nl = xmlr(str, a.k(""), a.k(""));
                    nl = GJ_Helper.sd(nl);
                    return nl;
                }
                else if (id == a.k("MQAzAA=="))
                {
                    string nl = xmlr(str, a.k(""), a.k(""));
                    nl = GJ_Helper.sd(nl);
                    return nl;
                }
                else if (id == a.k("MQA4AA=="))
                {
                    string nl = xmlr(str, a.k(""), a.k(""));
                    nl = GJ_Helper.sd(nl);
                    return nl;
                }
                else if (id == a.k("MQA5AA=="))
                {
                    string nl = xmlr(str, a.k(""), a.k(""));
                    nl = GJ_Helper.sd(nl);
                    return nl;
                }
                else if (id == a.k("MgAwAA=="))
                {
                    return xmlr(str, a.k(""), a.k(""));
                }
                else if (id == a.k("MgAxAA=="))
                {
                    return xmlr(str, a.k(""), a.k(""));
                }
                else
                {
                    string nl = xmlr(str, a.k(""), a.k(""));
                    nl = GJ_Helper.sd(nl);
                    return nl;
                }
            }
            catch
            {
                return a.k("");
            }
        }

        /// <summary>
        /// Loads the file, selects the first node matching the XPath node, and returns its inner
        /// text when attribute is empty or that attribute's value otherwise. Every failure becomes
        /// an empty string, so callers cannot tell a missing file from an empty value. Failures
        /// include a missing file, bad XML, an XPath with no match (xn is null) and a missing
        /// attribute.
        /// </summary>
        public static string xmlr(string path, string node, string attribute)
        {
            string retStr = "";
            try
            {
                XmlDocument xml = new XmlDocument();
                // A null resolver stops Load from fetching external DTDs or entities referenced by
                // the file.
                xml.XmlResolver = null;
                xml.Load(path);
                XmlNode xn = xml.SelectSingleNode(node);
                if (attribute.Equals(""))
                    retStr = xn.InnerText;
                else
                    retStr = xn.Attributes[attribute].Value;
            }
            catch { }
            return retStr;
        }

        /// <summary>
        /// Edits the first node matching node and saves the document back over the same path. With
        /// element empty, the node gets attribute set to value; if attribute is also empty, nothing
        /// changes but the file is still rewritten. With element set, a new child carrying value as
        /// text or as the attribute is appended. Exceptions are rethrown unchanged.
        /// </summary>
        public static void xmli(string path, string node, string element, string attribute, string value)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load(path);
                XmlNode xn = xml.SelectSingleNode(node);
                if (element.Equals(""))
                {
                    if (!attribute.Equals(""))
                    {
                        // This cast throws InvalidCastException if the matched node is not an
                        // element. A null match only fails at SetAttribute, with
                        // NullReferenceException.
                        XmlElement xe = (XmlElement)xn;
                        xe.SetAttribute(attribute, value);
                    }
                }
                else
                {
                    XmlElement xe = xml.CreateElement(element);
                    if (attribute.Equals(""))
                        xe.InnerText = value;
                    else
                        xe.SetAttribute(attribute, value);
                    xn.AppendChild(xe);
                }
                // Saving rewrites the whole file, so formatting or a declaration that XmlDocument
                // does not preserve is lost even on a no-op call.
                xml.Save(path);
            }
            catch { throw; }
        }

        /// <summary>
        /// Replaces the inner text, or sets one attribute, on the first node matching node, then
        /// rewrites the file. Setting InnerText discards any child elements the node had.
        /// </summary>
        public static void xmlu(string path, string node, string attribute, string value)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load(path);
                XmlNode xn = xml.SelectSingleNode(node);
                XmlElement xe = (XmlElement)xn;
                if (attribute.Equals(""))
                    xe.InnerText = value;
                else
                    xe.SetAttribute(attribute, value);
                xml.Save(path);
            }
            catch { throw; }
        }

        /// <summary>
        /// Deletes the first node matching node when attribute is empty, otherwise removes just
        /// that attribute, then rewrites the file.
        /// </summary>
        public static void xmld(string path, string node, string attribute)
        {
            try
            {
                XmlDocument xml = new XmlDocument();
                xml.XmlResolver = null;
                xml.Load(path);
                XmlNode xn = xml.SelectSingleNode(node);
                // The cast runs before the branch, so even removing the whole node needs the match
                // to be an element or null; a text or comment match throws here.
                XmlElement xe = (XmlElement)xn;
                if (attribute.Equals(""))
                    xn.ParentNode.RemoveChild(xn);
                else
                    xe.RemoveAttribute(attribute);
                xml.Save(path);
            }
            catch { throw; }
        }

        /// <summary>
        /// Builds a display string. A URL is made from an a.k prefix and the request's host server
        /// variable, wrapped between two markup fragments, and embedded once among further fixed
        /// fragments. It reads no files and depends only on the current request.
        /// </summary>
        public static string jspd()
        {
            string jsaddress = a.k("aAB0AHQAcAA6AC8ALwA=") + HttpContext.Current.Request.ServerVariables[a.k("SABUAFQAUABfAEgATwBTAFQA")];
            jsaddress = a.k("IAA8AGYAbwBuAHQAIABjAG8AbABvAHIAPQBiAGwAdQBlAD4A") + jsaddress + a.k("PAAvAGYAbwBuAHQAPgAgAA==");
            string cs;
            cs = a.k("");
            cs = cs + a.k("");
            cs = cs + a.k("PABiAHIAPgBJAEUAT23IiWhW+22gUrll1Wwa/yhXT23IiWhWLU5+YjBSHCDlXXdRHSAtAC0APgAcIEkAbgB0AGUAcgBuAGUAdAAgAAmQeZgdIC0ALQA+ABwgiVtoUR0g");
            cs = cs + a.k("") + jsaddress + a.k("LQAtAD4AHCBueJpbHSAtAC0APgAcIG54mlsdIC0ALQA+ADdSsGV1mGKX");
            cs = cs + a.k("");
            cs = cs + a.k("PAAvAGQAaQB2AD4A");
            cs = cs + a.k("");
            cs = cs + a.k("");
            return cs;
        }

        /// <summary>
        /// Lowercases the input and then runs thirty-six Replace calls in a fixed order, one per
        /// single-character source. Each later call also sees characters inserted by earlier ones,
        /// so the output depends on this exact sequence. getszbm strips several characters from the
        /// result afterwards.
        /// </summary>
        public static string md5jh(string c)
        {
            c = c.ToLower();
            c = c.Replace(a.k("MQA="), a.k("SgBJACoA"));
            c = c.Replace(a.k("MgA="), a.k("SQAqAEgA"));
            c = c.Replace(a.k("MwA="), a.k("KgBIAEcA"));
            c = c.Replace(a.k("NAA="), a.k("RwAqAEYA"));
            c = c.Replace(a.k("NQA="), a.k("RgBFACoA"));
            c = c.Replace(a.k("NgA="), a.k("RQAqAEQA"));
            c = c.Replace(a.k("NwA="), a.k("KgBEAEMA"));
            c = c.Replace(a.k("OAA="), a.k("QwAqAEIA"));
            c = c.Replace(a.k("OQA="), a.k("QgBBACoA"));
            c = c.Replace(a.k("MAA="), a.k("QQAqAEoA"));
            c = c.Replace(a.k("YQA="), a.k("KgBCAEYARQA="));
            c = c.Replace(a.k("YgA="), a.k("QgAqAEUARAA="));
            c = c.Replace(a.k("YwA="), a.k(""));
            c = c.Replace(a.k("ZAA="), a.k("QgBDAEIAKgA="));
            c = c.Replace(a.k("ZQA="), a.k("QgBCACoAQQA="));
            c = c.Replace(a.k("ZgA="), a.k("QgAqAEEASgA="));
            c = c.Replace(a.k("ZwA="), a.k("KgBCAEoASQA="));
            c = c.Replace(a.k("aAA="), a.k("QQAqAEkASAA="));
            c = c.Replace(a.k("aQA="), a.k("QQBIACoARwA="));
            c = c.Replace(a.k("agA="), a.k("QQBHAEYAKgA="));
            c = c.Replace(a.k("awA="), a.k("QQBGACoARQA="));
            c = c.Replace(a.k("bAA="), a.k("QQAqAEUARAA="));
            c = c.Replace(a.k("bQA="), a.k("KgBBAEQAQwA="));
            c = c.Replace(a.k("bgA="), a.k("QQAqAEMAQgA="));
            c = c.Replace(a.k("bwA="), a.k("QQBCACoAQQA="));
            c = c.Replace(a.k("cAA="), a.k("QQBBAEoAKgA="));
            c = c.Replace(a.k("cQA="), a.k("QQBKACoASQA="));
            c = c.Replace(a.k("cgA="), a.k("SgAqAEkASAA="));
            c = c.Replace(a.k("cwA="), a.k(""));
            c = c.Replace(a.k("dAA="), a.k(""));
            c = c.Replace(a.k("dQA="), a.k("SgBGACoARQA="));
            c = c.Replace(a.k("dgA="), a.k("SgBFAEQAKgA="));
            c = c.Replace(a.k("dwA="), a.k(""));
            c = c.Replace(a.k("eAA="), a.k("SgAqAEMAQgA="));
            c = c.Replace(a.k("eQA="), a.k("KgBKAEIAQQA="));
            c = c.Replace(a.k("egA="), a.k("SgAqAEEASgA="));
            return c;
        }

        /// <summary>
        /// Derives a grouped code. The base value is read with xmlr, or xs is used unless it is the
        /// a.k("MAA=") sentinel. A suffix chosen by a getsz flag is appended, then the value goes
        /// through GJ_Helper.sd, UrlEncode, md5jh and character stripping. It is trimmed to a
        /// middle slice, split into five-character groups and truncated to 25 characters. Finally
        /// it is uppercased and nine ordered replacements are applied.
        /// </summary>
        public static string getszbm(string xs)
        {
            string appSettingsPath = HttpContext.Current.Server.MapPath(a.k(""));
            string appcode = xmlr(appSettingsPath, a.k(""), a.k(""));

            if (xs != a.k("MAA="))
            {
                appcode = xs;
            }

            if (getsz(a.k("MgAwAA=="), a.k("MAA=")) == a.k("MQA="))
            {
                appcode = appcode + a.k("");
            }
            else
            {
                appcode = appcode + a.k("YQBjAGMAZQBzAHMA");
            }

            appcode = GJ_Helper.sd(appcode);
            appcode = HttpContext.Current.Server.UrlEncode(appcode);
            // Strips the escape character UrlEncode may introduce, so only the remaining encoded
            // characters reach md5jh.
            appcode = appcode.Replace(a.k("JQA="), "");
            appcode = md5jh(appcode).Replace(a.k("KgA="), "").Replace(a.k("IAA="), "").Replace(a.k("LQA="), "").Replace(a.k("LgA="), "");
            appcode = appcode.Replace(a.k("SgA="), "");
            int oold, odd;
            // Keeps a middle slice when the string is longer than 32 characters. For length 50:
            // oold = 25, odd = 12, and Substring(12, 24) keeps 24 characters. For any length n
            // above 32, start plus length is 3 * odd, at most about 3n/4, so the Substring never
            // overruns. Strings of 32 or fewer characters are kept whole.
            if (appcode.Length > 32)
            {
                oold = appcode.Length / 2;
                odd = oold / 2;
                appcode = appcode.Substring(odd, (odd * 2));
            }
            int lenallsj = appcode.Length;
            string strallsj = appcode;
            string strcode3le = "";
            // Inserts the a.k("LQA=") separator after each full group except the last, so no
            // separator trails. For 24 characters: groups at 0, 5, 10 and 15 get a separator, and
            // 20 takes the last 4, giving 28 characters. For exactly 10 characters, the second
            // group ends the string and gets none. Empty input leaves the result empty.
            for (int i = 0; i < lenallsj; i = i + 5)
            {
                if (i + 5 < lenallsj)
                {
                    strcode3le = strcode3le + strallsj.Substring(i, 5) + a.k("LQA=");
                }
                else
                {
                    strcode3le = strcode3le + strallsj.Substring(i, lenallsj - i);
                }
            }
            appcode = strcode3le.Trim();
            // Truncation can cut the last group short or end on a separator. For the 28-character
            // example, 25 characters remain.
            if (appcode.Length > 25)
            {
                appcode = appcode.Substring(0, 25);
            }
            appcode = appcode.ToUpper();
            appcode = appcode.Replace(a.k("QQA="), a.k("MAA="));
            appcode = appcode.Replace(a.k("QgA="), a.k("OQA="));
            appcode = appcode.Replace(a.k("QwA="), a.k("OAA="));
            appcode = appcode.Replace(a.k("RAA="), a.k("NwA="));
            appcode = appcode.Replace(a.k("RQA="), a.k("NgA="));
            appcode = appcode.Replace(a.k("RgA="), a.k("NQA="));
            appcode = appcode.Replace(a.k("RwA="), a.k("MwA="));
            appcode = appcode.Replace(a.k("SAA="), a.k("MgA="));
            appcode = appcode.Replace(a.k("SQA="), a.k("MQA="));
            return appcode;
        }

        /// <summary>
        /// Builds the code that yz compares against the stored value, from the current request's
        /// host. It takes getszbm's output, removes its separators and writes every character
        /// twice. It then cuts to 25 characters, regroups in fives and applies ten ordered
        /// replacements. Any exception yields a fixed fallback constant, which yz tests for
        /// explicitly.
        /// </summary>
        private static string GetDomainCode()
        {
            try
            {
                string url = getdjym(a.k("MAA="));
                string codermd5 = getszbm(url);

                codermd5 = codermd5.Replace(a.k("LQA="), "");

                string str2 = codermd5;

                string code3le = "";

                // str2 is the same string as codermd5, so minlen keeps its full length and the
                // loop below emits each character twice. For example, "AB" becomes "AABB".
                int minlen = codermd5.Length;

                if (str2.Length < minlen)
                {
                    minlen = str2.Length;
                }

                for (int i = 0; i < minlen; i++)
                {
                    code3le = code3le + codermd5.Substring(i, 1) + str2.Substring(i, 1);
                }

                if (code3le.Length > 25)
                {
                    code3le = code3le.Substring(0, 25);
                }

                minlen = code3le.Length;
                codermd5 = code3le;

                string strcode3le = "";
                // Uses the same grouping as getszbm. A 25-character input gives five groups and
                // four separators, 29 characters, with no further truncation.
                for (int i = 0; i < minlen; i = i + 5)
                {
                    if (i + 5 < minlen)
                    {
                        strcode3le = strcode3le + codermd5.Substring(i, 5) + a.k("LQA=");
                    }
                    else
                    {
                        strcode3le = strcode3le + codermd5.Substring(i, minlen - i);
                    }
                }

                code3le = strcode3le.Trim();

                code3le = code3le.Replace(a.k("MAA="), a.k("SwA="));
                code3le = code3le.Replace(a.k("OQA="), a.k("SQA="));
                code3le = code3le.Replace(a.k("OAA="), a.k("SAA="));
                code3le = code3le.Replace(a.k("NwA="), a.k("RwA="));
                code3le = code3le.Replace(a.k("NgA="), a.k("RgA="));
                code3le = code3le.Replace(a.k("NQA="), a.k("RQA="));
                code3le = code3le.Replace(a.k("NAA="), a.k("RAA="));
                code3le = code3le.Replace(a.k("MwA="), a.k("QwA="));
                code3le = code3le.Replace(a.k("MgA="), a.k("QgA="));
                code3le = code3le.Replace(a.k("MQA="), a.k("QQA="));

                return code3le;
            }
            catch
            {
                return a.k("MAAwADAAMAAwAC0AMAAwADAAMAAwAC0AMAAwADAAMAAwAC0ALQAwADAAMAAwADAALQAwADAAMAAwADAA");
            }
        }

        /// <summary>
        /// Returns a status string selected by comparing GetDomainCode's result with the value
        /// getsz returns for id a.k("NQA="). An id equal to the a.k("MAA=") sentinel yields short
        /// status values; other ids yield longer strings, some embedding the host and the stored
        /// value. The result always passes through GJ_Helper.sd. getdjym runs before the try, so
        /// its exceptions reach the caller.
        /// </summary>
        public static string yz(string id)
        {
            string str;
            str = a.k("MAA=");

            string url = getdjym(a.k("MAA="));

            try
            {
                string code3le = GetDomainCode();

                string jckj = getsz(a.k("NQA="), a.k("MAA="));

                string appSettingsPath = HttpContext.Current.Server.MapPath(a.k(""));


                // The first constant is GetDomainCode's failure fallback, so a failed code
                // derivation lands in this branch rather than the mismatch branch.
                if ((code3le == a.k("MAAwADAAMAAwAC0AMAAwADAAMAAwAC0AMAAwADAAMAAwAC0ALQAwADAAMAAwADAALQAwADAAMAAwADAA")) || (code3le == a.k("QQBKAEEASgBBAC0ASgBBAEoAQQBKAC0AQQBKAEEASgBBAC0ASgBBAEoAQQBKAC0AQQBKAEEASgBBAA==")))
                {
                    if (id == a.k("MAA="))
                    {
                        str = a.k("MAA=");
                    }
                    else
                    {
                        str = a.k("fgAzAGMAQgByAH4AMgBmAH4AMwBlAH4AMwBjAGYAbwBuAHQAKwBjAG8AbABvAHIAfgAzAGQAcgBlAGQAfgAzAGUAfgBlADYAfgA4AGEAfgBiADEAfgBlADYAfgBhAGQAfgA4ADkAfgBlAGYAfgBiAGMAfgA4AGMAfgBlADYAfgA4ADIAfgBhADgAfgBlADcAfgA5AGEAfgA4ADQAfgBlADcAfgBiADMAfgBiAGIAfgBlADcAfgBiAGIAfgA5AGYAfgBlADkAfgA4ADUAfgA4AGQAfgBlADcAfgBiAGQAfgBhAGUAfgBlADkAfgA5ADQAfgA5ADkAfgBlADgAfgBhAGYAfgBhAGYAfgBlAGYAfgBiAGMAfgA4AGMAfgBlADgAfgBhAGYAfgBiADcAfgBlADYAfgBhAGQAfgBhADMAfgBlADcAfgBhADEAfgBhAGUAfgBlADkAfgA4ADUAfgA4AGQAfgBlADcAfgBiAGQAfgBhAGUAfgBlADYAfgA4ADIAfgBhADgAfgBlADcAfgA5AGEAfgA4ADQAfgBlADcAfgBiADMAfgBiAGIAfgBlADcAfgBiAGIAfgA5AGYAfgBlADMAfgA4ADAAfgA4ADIAfgAzAGMAfgAyAGYAZgBvAG4AdAB+ADMAZQA=");
                    }

                }
                else if (code3le == jckj)
                {
                    if (id == a.k("MAA="))
                    {
                        str = a.k("MQA=");
                    }
                    else
                    {
                        // A getsz flag decides whether the match yields a message carrying the
                        // host and stored value or a different fixed value.
                        if (getsz(a.k("MgAxAA=="), a.k("MAA=")) != a.k("MQA="))
                        {
                            str = a.k("fgBlADYAfgBhAGQAfgBhADQAfgBlADcAfgBiAGMAfgA5ADYAfgBlADUAfgA4AGYAfgBiADcAfgBlADcAfgBiADMAfgBiAGIAfgBlADcAfgBiAGIAfgA5AGYAfgBlADUAfgBiADcAfgBiADIAfgBlADgAfgBhAGUAfgBiADgAfgBlADUAfgA4AGYAfgBhAGYAfgBlADIAfgA4ADAAfgA5AGMAfgAzAGMAZgBvAG4AdAArAGMAbwBsAG8AcgB+ADMAZAAnAGcAcgBlAGUAbgAnACsAcwB0AHkAbABlAH4AMwBkACcAZgBvAG4AdAAtAGYAYQBtAGkAbAB5ADoAIgBBAHIAaQBhAGwAIgB+ADMAYgAnAH4AMwBlAH4AMwBjAGIAfgAzAGUA") + url + a.k("fgAzAGMAfgAyAGYAYgB+ADMAZQB+ADMAYwB+ADIAZgBmAG8AbgB0AH4AMwBlAH4AZQAyAH4AOAAwAH4AOQBkAH4AZQA0AH4AYgBkAH4AYgBmAH4AZQA3AH4AOQA0AH4AYQA4AH4AMwBjAGkAbQBnACsAcwByAGMAfgAzAGQAJwBpAG0AZwB+ADIAZgByAGUAZwAxAC4AZwBpAGYAJwB+ADMAZQB+ADMAYwBCAHIAfgAyAGYAfgAzAGUAfgBlADgAfgBhAGUAfgBiADgAfgBlADUAfgA4AGYAfgBhAGYAfgBlADcAfgBhADAAfgA4ADEAfgBlAGYAfgBiAGMAfgA5AGEAfgAzAGMAfgAyAGYAZgBvAG4AdAB+ADMAZQA=") + jckj;

                        }
                        else
                        {
                            str = a.k("YgA=");
                        }
                    }

                }
                else
                {
                    if (id == a.k("MAA="))
                    {
                        str = a.k("MAA=");
                    }
                    else
                    {
                        str = a.k("fgBlADYAfgBhAGQAfgBhADQAfgBlADcAfgBiAGMAfgA5ADYAfgBlADUAfgA4AGYAfgBiADcAfgBlADcAfgBiADMAfgBiAGIAfgBlADcAfgBiAGIAfgA5AGYAfgBlADYAfgA5AGMAfgBhAGEAfgBlADgAfgBhAGUAfgBiADgAfgBlADUAfgA4AGYAfgBhAGYAfgBlADIAfgA4ADAAfgA5AGMAfgAzAGMAZgBvAG4AdAArAGMAbwBsAG8AcgB+ADMAZAAnAGIAbAB1AGUAJwArAHMAdAB5AGwAZQB+ADMAZAAnAGYAbwBuAHQALQBmAGEAbQBpAGwAeQA6ACIAQQByAGkAYQBsACIAfgAzAGIAJwB+ADMAZQB+ADMAYwBiAH4AMwBlAA==") + url + a.k("fgAzAGMAfgAyAGYAYgB+ADMAZQB+ADMAYwB+ADIAZgBmAG8AbgB0AH4AMwBlAH4AZQAyAH4AOAAwAH4AOQBkAH4AZQA0AH4AYgBkAH4AYgBmAH4AZQA3AH4AOQA0AH4AYQA4AH4AMwBjAGkAbQBnACsAcwByAGMAfgAzAGQAJwBpAG0AZwB+ADIAZgByAGUAZwAyAC4AZwBpAGYAJwB+ADMAZQB+ADMAYwBCAHIAfgAyAGYAfgAzAGUAfgAzAGMAYQArAGgAcgBlAGYAfgAzAGQAIgBqAGgAZwAuAGEAcwBwAHgAfgAzAGYAaQBkAH4AMwBkAHgAawAiACAAcwB0AHkAbABlAH4AMwBkACIAYwBvAGwAbwByAH4AMwBhAH4AMgAzAGYAZgAwADAAMAAwAH4AMwBiACIAfgAzAGUAfgBlADcAfgA4ADIAfgBiADkAfgBlADYAfgBhAGQAfgBhADQAfgBlADgAfgBhADcAfgBhADMAfgBlADUAfgA4ADYAfgBiADMAfgBlADYAfgBhAGQAfgBhADQAfgBlADkAfgA5ADcAfgBhAGUAfgBlADkAfgBhADIAfgA5ADgAfgAzAGMAfgAyAGYAYQB+ADMAZQA=");
                    }
                }

                // This flag check runs after all three branches and overwrites str whenever the
                // flag differs from the a.k("MQA=") value, whatever the comparison found.
                if (getsz(a.k("MgAwAA=="), a.k("MAA=")) != a.k("MQA="))
                {
                    str = a.k("MQA=");
                }
            }
            catch
            {
                // Any failure in the comparison block, such as getsz, MapPath or a missing
                // request, selects this fixed string.
                str = a.k("fgAzAGMAQgByAH4AMgBmAH4AMwBlAH4AMwBjAGYAbwBuAHQAKwBjAG8AbABvAHIAfgAzAGQAcgBlAGQAfgAzAGUAfgBlADYAfgA4AGEAfgBiADEAfgBlADYAfgBhAGQAfgA4ADkAfgBlAGYAfgBiAGMAfgA4AGMAfgBlADYAfgA4ADIAfgBhADgAfgBlADcAfgA5AGEAfgA4ADQAfgBlADcAfgBiADMAfgBiAGIAfgBlADcAfgBiAGIAfgA5AGYAfgBlADkAfgA4ADUAfgA4AGQAfgBlADcAfgBiAGQAfgBhAGUAfgBlADkAfgA5ADQAfgA5ADkAfgBlADgAfgBhAGYAfgBhAGYAfgBlAGYAfgBiAGMAfgA4AGMAfgBlADgAfgBhAGYAfgBiADcAfgBlADYAfgBhAGQAfgBhADMAfgBlADcAfgBhADEAfgBhAGUAfgBlADkAfgA4ADUAfgA4AGQAfgBlADcAfgBiAGQAfgBhAGUAfgBlADYAfgA4ADIAfgBhADgAfgBlADcAfgA5AGEAfgA4ADQAfgBlADcAfgBiADMAfgBiAGIAfgBlADcAfgBiAGIAfgA5AGYAfgBlADMAfgA4ADAAfgA4ADIAfgAzAGMAfgAyAGYAZgBvAG4AdAB+ADMAZQA=");
            }

            // Tests write access by creating, writing and deleting a file in the site's mapped
            // folder. If any step throws, str is replaced by an id-dependent value, so this check
            // overrides every earlier result.
            try
            {
                string filepath = HttpContext.Current.Server.MapPath(a.k("MQAuAGQAbABsAA=="));
                StreamWriter myfilesw = new StreamWriter(filepath, false, System.Text.Encoding.Default);
                myfilesw.Write(a.k("MQA="));
                myfilesw.Close();
                System.IO.File.Delete(filepath);
            }
            catch
            {
                if (id == a.k("MAA="))
                {
                    str = a.k("MAA=");
                }
                else
                {
                    str = a.k("");
                }
            }

            str = GJ_Helper.sd(str);

            return str;
        }

        /// <summary>
        /// Reduces a URL to a base host name. The sentinel a.k("MAA=") means "use the current
        /// request's host server variable", and any other value is used as given. The value is
        /// lowercased, two prefixes are stripped, and everything from the first '/' is dropped. It
        /// is then matched against a list of suffixes. With no match, the host is returned as is;
        /// with a match, the leading label is dropped and the suffix is re-appended.
        /// </summary>
        public static string getdjym(string url)
        {
            string djym = "";

            if (url == a.k("MAA="))
            {
                djym = a.k("aAB0AHQAcAA6AC8ALwA=") + HttpContext.Current.Request.ServerVariables[a.k("SABUAFQAUABfAEgATwBTAFQA")];
            }
            else
            {
                djym = url;
            }

            djym = djym.ToLower();
            // The first prefix is removed before the second. Because each Replace removes every
            // occurrence anywhere in the string, this order decides which prefix text is stripped.
            djym = djym.Replace(a.k("aAB0AHQAcAA6AC8ALwB3AHcAdwAuAA=="), "");
            djym = djym.Replace(a.k("aAB0AHQAcAA6AC8ALwA="), "");

            djym = djym.Split('/')[0];

            string strym = a.k("MAA=");


            // Tests run in order and the first hit sets strym. The check is > 0 rather than >= 0,
            // so a suffix found only at position 0 does not count as a match.
            if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("LgBuAGUAdAAuAGMAbgA=")) > 0)
            {
                strym = a.k("LgBuAGUAdAAuAGMAbgA=");
            }
            else if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("LgBnAG8AdgAuAGMAbgA=")) > 0)
            {
                strym = a.k("LgBnAG8AdgAuAGMAbgA=");
            }
            else if (djym.IndexOf(a.k("LgBjAG8AbQA=")) > 0)
            {
                strym = a.k("LgBjAG8AbQA=");
            }
            else if (djym.IndexOf(a.k("LgBuAGUAdAA=")) > 0)
            {
                strym = a.k("LgBuAGUAdAA=");
            }
            else if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("LgBjAGMA")) > 0)
            {
                strym = a.k("LgBjAGMA");
            }
            else if (djym.IndexOf(a.k("LgB0AHYA")) > 0)
            {
                strym = a.k("LgB0AHYA");
            }
            else if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("LgBtAGUA")) > 0)
            {
                strym = a.k("LgBtAGUA");
            }
            else if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("LgBwAHIAbwA=")) > 0)
            {
                strym = a.k("LgBwAHIAbwA=");
            }
            else if (djym.IndexOf(a.k("")) > 0)
            {
                strym = a.k("");
            }
            else if (djym.IndexOf(a.k("LgBsAGEA")) > 0)
            {
                strym = a.k("LgBsAGEA");
            }
            else
            {

            }

            // strym still holding the sentinel means no suffix matched, so the host is returned
            // unchanged.
            if (strym == a.k("MAA="))
            {
                djym = djym;
            }
            else
            {
                // Every occurrence of the suffix is replaced and the text is cut at the first '~',
                // leaving only what precedes the first occurrence for the label handling below.
                djym = djym.Replace(strym, a.k("fgA="));
                djym = djym.Split('~')[0];
                int kgs = djym.Split('.').Length;

                string strdj = djym;
                // With more than one label, the first is dropped and the rest are rejoined with
                // the a.k("LgA=") separator. Labels p, q and r give kgs = 3 and the result q,
                // separator, r, then strym is appended. A single label is kept whole.
                if (kgs > 1)
                {
                    strdj = "";
                    //对url进行切割
                    for (int i = 1; i < kgs; i++)
                    {
                        if (i == 1)
                        {
                            strdj = djym.Split('.')[1];
                        }
                        else
                        {
                            strdj = strdj + a.k("LgA=") + djym.Split('.')[i];
                        }
                    }
                }

                djym = strdj + strym;
            }



            return djym;
        }
    }
}

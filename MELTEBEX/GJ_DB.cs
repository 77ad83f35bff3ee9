/*
 * Reads and writes the SQLite database in App_Data and builds HTML fragments for pages from what
 * it finds. Every helper opens its own connection through open and disposes of it before
 * returning, so no connection is shared between calls. The query helpers swallow failures and
 * return empty results, while Sqlc lets exceptions reach the caller. BuildPagers and link make the
 * pager links, and dqw follows a category's parent chain to build a breadcrumb.
 */
using System;
using System.Data;
using System.Text;
using System.Web;
using Mono.Data.Sqlite;

namespace MELTEBEX
{
    public class GJ_DB
    {
        static SqliteConnection open()
        {
            // The file path is resolved through the current HTTP request, so open works only while
            // a request is being served.
            SqliteConnection cn = new SqliteConnection("Data Source=" + HttpContext.Current.Server.MapPath("~/App_Data/belrotia.db"));
            cn.Open();
            return cn;
        }

        // the rows of a query; an empty table when the statement fails
        public static DataTable dt(string sql)
        {
            DataTable t = new DataTable();
            try
            {
                using (SqliteConnection cn = open())
                using (SqliteDataAdapter da = new SqliteDataAdapter(sql, cn))
                {
                    da.Fill(t);
                }
            }
            catch
            {
                // Fill may have partly loaded rows before it failed, so the table is replaced. A
                // failed query and a query with no rows both come back as an empty table.
                t = new DataTable();
            }
            return t;
        }

        // runs a statement, its ? marks taking the values in order; throws when it fails
        public static void Sqlc(string sql, params string[] values)
        {
            using (SqliteConnection cn = open())
            using (SqliteCommand cm = new SqliteCommand(sql, cn))
            {
                foreach (string v in values)
                {
                    // Parameters are added without names, so they bind to the ? marks by position,
                    // and the values must match them in count and order.
                    cm.Parameters.Add(new SqliteParameter { Value = v });
                }
                cm.ExecuteNonQuery();
            }
        }

        // the first value of a lookup with one parameter, or "" when there is none
        internal static string one(string sql, string p)
        {
            try
            {
                using (SqliteConnection cn = open())
                using (SqliteCommand cm = new SqliteCommand(sql, cn))
                {
                    cm.Parameters.AddWithValue("@p", p);
                    object o = cm.ExecuteScalar();
                    // A missing row and a NULL column both give "", the same as a failure caught
                    // below.
                    return o == null || o == DBNull.Value ? "" : o.ToString();
                }
            }
            catch
            {
                return "";
            }
        }

        // stored name of a category of the item pages
        public static string fl(string code)
        {
            return one("select name from category where code = @p", code);
        }

        // stored name of a category of the xx pages
        public static string fl2(string code)
        {
            return one("select name from xx_category where code = @p", code);
        }

        public static string BuildPagers(int count, int page, string query, int size)
        {
            // This is ceiling division: count 45 and size 20 give (45+19)/20 = 3 pages. A count of
            // 0 gives 0, which is raised to 1 below. Size must be above zero, or the division
            // throws.
            int pages = (count + size - 1) / size;
            if (pages < 1)
            {
                pages = 1;
            }
            StringBuilder sb = new StringBuilder();
            sb.Append("<span class=\"pager\">").Append(count).Append(" | ").Append(page).Append('/').Append(pages);
            // First and previous links appear only after page 1, and next and last only before the
            // final page, so page 1 of 1 shows just the counts.
            if (page > 1)
            {
                sb.Append(' ').Append(link(query, 1, "&laquo;")).Append(' ').Append(link(query, page - 1, "&lsaquo;"));
            }
            if (page < pages)
            {
                sb.Append(' ').Append(link(query, page + 1, "&rsaquo;")).Append(' ').Append(link(query, pages, "&raquo;"));
            }
            return sb.Append("</span>").ToString();
        }

        static string link(string query, int page, string text)
        {
            // An empty query gives "?name=page" with no leading &. The href is attribute-encoded,
            // but the link text is written as is so entities like &laquo; render.
            string q = query == "" ? "" : query + "&";
            return "<a href=\"?" + HttpUtility.HtmlAttributeEncode(q + HttpUtility.UrlEncode(c.q("")) + "=" + page) + "\">" + text + "</a>";
        }

        // breadcrumb of a category and its parents
        public static string dqw(string code)
        {
            string html = "";
            // Capped at ten levels so that a cyclic parent chain cannot loop forever. It also
            // stops when code becomes "" or no row is found.
            for (int i = 0; i < 10 && code != ""; i++)
            {
                string row = GJ_Helper.sc5(code);
                if (row == "")
                {
                    break;
                }
                // The row is split at its first '|': the text after it becomes the label through
                // GJ_Helper.sd, and the text before it is the parent code for the next pass.
                string name = GJ_Helper.sd(row.Substring(row.IndexOf('|') + 1));
                // Each level is prepended, so the outermost parent ends up first, right after the
                // home link.
                html = " &gt; <a href=\"?" + HttpUtility.UrlEncode(Bl.L("bABiAA==")) + "=" + HttpUtility.UrlEncode(code) + "\">" + name + "</a>" + html;
                code = row.Substring(0, row.IndexOf('|'));
            }
            return "<a href=\"products2.aspx\">home</a>" + html;
        }
    }
}

/*
 * Lists records for an administrator page. Page_Load first checks the caller's level from the
 * pipe-separated string returned by getgj. It then reads an optional query value that selects a
 * category, and BindList binds the matching rows to Repeater1. The public methods are called from
 * the page markup to build links and labels from categoryId, categoryFilter and categoryInfo, so
 * they depend on Page_Load having set those fields first.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class admin2_sp3 : System.Web.UI.Page
{
	protected Label btxs;
	protected Repeater Repeater1;
	protected Label nodate;
	protected HtmlGenericControl PageInfo;
	protected HtmlForm form1;

	string categoryFilter = Str.q("MAA=");
	string userLevel = Str.q("MAA=");
	string userId = "";
	string categoryId = Str.q("MAA=");
	string categoryInfo = Str.q("");
	public admin2_sp3()
	{
	}

	protected void Page_Load(object sender, EventArgs e)
	{
		try
		{
			userLevel = MELTEBEX.GJ_Helper.getgj();
			// The result of getgj is split on '|': index 0 is the user id and index 2 is the
			// level. Fewer than three parts throws, and the catch below handles it.
			string[] parts = userLevel.Split('|');
			string level = parts[2];
			userId = parts[0];
			userLevel = level;
			// Any level other than the fixed value ends the request after writing a response, so
			// nothing is bound.
			if (level != Str.q("OQA5AA=="))
			{
				Response.Write(Str.q(""));
				return;
			}
		}
		catch
		{
			Response.Write(MELTEBEX.GJ_Helper.dll(Str.q("MwA=")));
			return;
		}

		if (Request.QueryString[Str.q("bABiAA==")] != null)
		{
			categoryId = Request.QueryString[Str.q("bABiAA==")].ToString();
			// The query value is passed through FunStr and then serves as both the category id and
			// the list filter.
			categoryId = MELTEBEX.GJ_Helper.FunStr(categoryId);
			categoryFilter = categoryId;
			categoryInfo = MELTEBEX.GJ_Helper.sc5(categoryId);
			try
			{
				// The second pipe-separated field of categoryInfo, passed through sd, becomes the
				// heading. If there is no second field, the exception is swallowed and the label
				// keeps its markup text.
				btxs.Text = MELTEBEX.GJ_Helper.sd(categoryInfo.Split('|')[1]);
			}
			catch
			{
			}
		}
		BindList();
	}

	private void BindList()
	{
		string sql = Str.q("cwBlAGwAZQBjAHQAIAB0AG8AcAAgADEAMAAwACAAKgAgAGYAcgBvAG0AIABHAEoAXwBTAHAARwA=");
		// Single quotes in the filter are doubled so the value stays inside the quoted literal,
		// and a null filter becomes an empty string.
		sql = sql + Str.q("IAB3AGgAZQByAGUAIABmAHMAYgBmAG0AIAA9ACcA") + (categoryFilter ?? "").Replace("'", "''") + Str.q("JwA=");
		sql += Str.q("");
		DataTable table = MELTEBEX.GJ_DB.dt(sql);
		if (table.Rows.Count == 0)
		{
			nodate.Text = Str.q("");
		}
		table.Dispose();
		Repeater1.DataSource = table.DefaultView;
		Repeater1.DataBind();
		Repeater1.Dispose();
	}

	public string scxs()
	{
		return categoryId;
	}

	public string sscxs()
	{
		string parent = categoryInfo.Split('|')[0];
		string link = Str.q("PABhACAAaAByAGUAZgA9ACIAcwBwADMALgBhAHMAcAB4AD8AbABiAD0A") + parent + Str.q("");
		// When categoryId still holds its default, no query value was given, so the parent link is
		// suppressed.
		if (categoryId == Str.q("MAA="))
		{
			link = "";
		}
		return link;
	}

	public string zfl()
	{
		string text = Str.q("UFs=");
		if (categoryId == Str.q("MAA="))
		{
			text = "";
		}
		return text;
	}

	public string ghxs(string p)
	{
		// Builds the per-row action markup. p is the row id, and categoryFilter is carried along
		// in the link so the caller can return to the same category.
		string html = string.Concat(Str.q("WwA8AGEAIABoAHIAZQBmAD0AIgBzAHAAMwBhAC4AYQBzAHAAeAA/AGkAZAA9AA=="), p, Str.q("JgBzAGMAPQA="), categoryFilter, Str.q("IgA+AO5POWU8AC8AYQA+AF0AIAA="));
		html = html + Str.q("WwA8AGEAIABoAHIAZQBmAD0AIgBqAGEAdgBhAHMAYwByAGkAcAB0ADoAOwAiACAAbwBuAGMAbABpAGMAawA9ACIAaQBmACgAYwBvAG4AZgBpAHIAbQAoACcAbniaWyBSZJZka0ZVwVQGUnt8F1Q/ACcAKQApAHsAeAB6ADIAKAAnAA==") + p + Str.q("");
		return html;
	}

	public string xz(string id)
	{
		return Str.q("") + id + Str.q("");
	}

	public string rfh()
	{
		return MELTEBEX.GJ_Helper.fh();
	}

	public string rsd(string s)
	{
		return MELTEBEX.GJ_Helper.sd(s);
	}
}

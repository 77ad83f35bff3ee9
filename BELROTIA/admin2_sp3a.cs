/*
 * Shows the add or edit form for one record. After the same level check as the list page,
 * Page_Load fills DropDownList3 on the first request. If a record id is in the query, it loads
 * that record into the text boxes. Otherwise it prefills TextBox1 with a value made from the
 * current time, for a new record. lbh and rfh are read from the markup.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class admin2_sp3a : System.Web.UI.Page
{
	protected Label btxs;
	protected TextBox TextBox1;
	protected Label Lmm;
	protected TextBox TextBox2;
	protected TextBox TextBox3;
	protected DropDownList DropDownList3;
	protected Label Label1;
	protected HtmlForm form1;

    string userLevel = "";
    string userId = "";
	string categoryId = Str.q("MAA=");
	public admin2_sp3a()
	{
	}

	protected void Page_Load(object sender, EventArgs e)
	{
		try
		{
			userLevel = MELTEBEX.GJ_Helper.getgj();
			string[] parts = userLevel.Split('|');
			string level = parts[2];
			userId = parts[0];
			userLevel = level;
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

		if (Request.QueryString[Str.q("")] != null)
		{
			categoryId = Request.QueryString[Str.q("")].ToString();
		}
		// Categories are bound only on the first request. On postback the list and its selection
		// come back from view state.
		if (!IsPostBack)
		{
			BindCategories();
		}
		if (Request.QueryString[Str.q("")] != null)
		{
			string id = MELTEBEX.GJ_Helper.FunStr(Request.QueryString[Str.q("")].ToString());
			// The record is loaded only on the first request, so values the user typed into the
			// text boxes are not overwritten on postback.
			if (!IsPostBack)
			{
				LoadItem(id);
			}
			btxs.Text = Str.q("7k85ZUSNmWU=");
		}
		else
		{
			DateTime now = Convert.ToDateTime(DateTime.Now.ToString());
			// The current time is formatted and three fixed strings are stripped from it to give a
			// default code. The result depends on the server culture's date format.
			TextBox1.Text = now.ToString().Replace(Str.q("LQA="), "").Replace(Str.q("IAA="), "").Replace(Str.q("OgA="), "");
			Lmm.Text = Str.q("6Gwa//ttoFIQYp9SDlQWf/dTDU79gO5POWUCMA==");
			btxs.Text = Str.q("+22gUkZVwVQGUnt8");
			Label1.Text = Str.q("");
		}
	}

	private void LoadItem(string id)
	{
		long numericId;
		// The id is appended to the query without quotes, so it must parse as a long first. A
		// non-numeric id stops here with only a label message.
		if (!long.TryParse(id, out numericId))
		{
			Label1.Text = Str.q("");
			return;
		}
		string sql = Str.q("");
		sql = sql + Str.q("IAB3AGgAZQByAGUAIABmAHMAYgBpAGQAPQA=") + id;
		DataTable table = MELTEBEX.GJ_DB.dt(sql);
		if (table.Rows.Count > 0)
		{
			DataRow row = table.Rows[0];
			TextBox1.Text = row[Str.q("")].ToString();
			TextBox2.Text = MELTEBEX.GJ_Helper.sd(row[Str.q("")].ToString());
			string category = row[Str.q("")].ToString();
			TextBox3.Text = row[Str.q("ZgBzAGIAcAB4AA==")].ToString();
			// The stored category value is wrapped in script text placed in Label1, so the browser
			// receives it when the page renders.
			string script = Str.q("") + category + Str.q("JwA7AA==");
			Label1.Text = Str.q("") + script + Str.q("PAAvAHMAYwByAGkAcAB0AD4A");
		}
		else
		{
			Label1.Text = Str.q("");
		}
		table.Dispose();
	}

	private void BindCategories()
	{
		// This fixed first item uses the same value as the default categoryId, so the default
		// selection always matches an item.
		DropDownList3.Items.Add(new ListItem(Str.q("dpinfgZSe3w="), Str.q("MAA=")));
		string sql = Str.q("");
		sql += Str.q("IABvAHIAZABlAHIAIABiAHkAIABmAHMAYgBtAGMA");
		DataTable table = MELTEBEX.GJ_DB.dt(sql);
		for (int i = 0; i < table.Rows.Count; i++)
		{
			DropDownList3.Items.Add(new ListItem(MELTEBEX.GJ_Helper.sd(table.Rows[i][Str.q("")].ToString()), table.Rows[i][Str.q("")].ToString()));
		}
		// If categoryId came from the query and matches no item, this setter throws
		// ArgumentOutOfRangeException.
		DropDownList3.SelectedValue = categoryId;
		table.Dispose();
		DropDownList3.Dispose();
	}

	public string lbh()
	{
		return categoryId;
	}

	public string rfh()
	{
		return MELTEBEX.GJ_Helper.fh();
	}
}

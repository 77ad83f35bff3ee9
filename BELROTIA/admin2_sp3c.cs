/*
 * Handles record commands and answers with plain text. After the level check, Page_Load reads a
 * command and an id list from the request and maps the recognised commands to action codes. It
 * then validates the input and deletes each listed id, adds a record, or updates one. Every step
 * appends to message. The response joins message, the deleted ids and the final action with a
 * fixed marker, so the caller gets the whole outcome in one string. Any failed check resets action
 * to its default, which stops all database writes.
 */
using System;
using System.Data;
using System.Web;
using System.Web.Security;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

public class admin2_sp3c : System.Web.UI.Page
{
	protected HtmlForm form1;

	/// <summary>
	/// The action code defaults to the do-nothing value and changes only when a recognised command
	/// is read.
	/// </summary>
	string action = Str.q("MAA=");
	string message = "";
	string deletedIds = "";
    string userLevel = "";
    string userId = "";
    string ids = "";
    string command = "";
    string itemCode = ""; 
    string itemName = "";
    string categoryId = Str.q("MAA=");
    string sortOrder = "";

	public admin2_sp3c()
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

		try
		{
			// A missing key makes the Request indexer return null, and Trim then throws. The catch
			// resets action and records a message.
			command = Request[Str.q("")].Trim();
			ids = Request[Str.q("")].Trim();
			if (command == Str.q("MQA="))
			{
				action = Str.q("MQA=");
			}
			if (command == Str.q("NAA="))
			{
				action = Str.q("NAA=");
			}
			if (command == Str.q("NQA="))
			{
				action = Str.q("NQA=");
			}
		}
		catch
		{
			action = Str.q("MAA=");
			message += Str.q("DQAKAB1Sy1kWUzFZJY0CMA==");
		}

		// Actions that need ids are cancelled when the id list is empty.
		if (action == Str.q("MQA=") || action == Str.q("MgA=") || action == Str.q("MwA=") || action == Str.q("NgA=") || action == Str.q("NwA="))
		{
			if (ids == "")
			{
				action = Str.q("MAA=");
				message += Str.q("DQAKAPeLSFEJkOligYnNZFxPhHb5W2GMAjA=");
			}
		}
		if (command == "")
		{
			action = Str.q("MAA=");
			message += Str.q("");
		}

		if (action == Str.q("MQA="))
		{
			// Ids are split on single spaces and deleted one at a time, so one failure does not
			// stop the rest. Empty entries from doubled spaces fail the numeric check in
			// DeleteItem.
			foreach (string id in ids.Split(' '))
			{
				DeleteItem(id);
			}
		}

		if (action == Str.q("NAA=") || action == Str.q("NQA="))
		{
			try
			{
				itemCode = Request[Str.q("VABlAHgAdABCAG8AeAAxAA==")].Trim();
				itemName = Request[Str.q("VABlAHgAdABCAG8AeAAyAA==")].Trim();
				// A missing DropDownList3 field makes ToString throw on null, which lands in the
				// catch below.
				categoryId = Request.Form[Str.q("RAByAG8AcABEAG8AdwBuAEwAaQBzAHQAMwA=")].ToString();
				sortOrder = Request[Str.q("VABlAHgAdABCAG8AeAAzAA==")].Trim();
			}
			catch
			{
				action = Str.q("MAA=");
				message += Str.q("DQAKAB1Sy1kWUzFZJY0CMA==");
			}
			// Each failed check resets action and appends its own message. With an empty name and
			// an empty code, both messages are appended.
			if (itemName == "")
			{
				action = Str.q("MAA=");
				message += Str.q("DQAKAPeLk49lUQ1U8HkCMA==");
			}
			if (itemCode == "")
			{
				action = Str.q("MAA=");
				message += Str.q("DQAKAPeLk49lURZ/91MCMA==");
			}
			else if (!MELTEBEX.GJ_Yz.IsValidString(itemCode))
			{
				action = Str.q("MAA=");
				message += Str.q("DQAKABZ/91OUXjpOcGVXWxZiV1vNaxZixH4IVAIw");
			}
			else if (!MELTEBEX.GJ_Yz.IsNumeric(sortOrder))
			{
				action = Str.q("MAA=");
				message += Str.q("");
			}
			if (action == Str.q("NAA="))
			{
				AddItem();
			}
			if (action == Str.q("NQA="))
			{
				UpdateItem();
			}
		}

		// Each deleted id is prepended with a separator after it. The swap, Trim and swap back
		// remove the separator from the ends, so deleting 3 then 7 reports 7 before 3.
		deletedIds = deletedIds.Replace(Str.q("fAA="), Str.q("IAA="));
		deletedIds = deletedIds.Trim();
		deletedIds = deletedIds.Replace(Str.q("IAA="), Str.q("fAA="));
		message = string.Concat(message, Str.q("PQA9AA=="), deletedIds, Str.q("PQA9AA=="), action);
		Response.Write(message);
	}

	private void UpdateItem()
	{
		// The name is URL-encoded and one fixed character in the encoded text is replaced before
		// it is put inside a quoted SQL literal.
		itemName = Server.UrlEncode(itemName);
		itemName = itemName.Replace(Str.q("JQA="), Str.q("fgA="));
		long numericId;
		// ids must parse as a single long, so a space-separated list of several ids makes the
		// update stop here.
		if (!long.TryParse(ids, out numericId))
		{
			message += Str.q("");
			return;
		}
		string sql = Str.q("dQBwAGQAYQB0AGUAIABHAEoAXwBTAHAARwAgAHMAZQB0ACAA");
		sql = sql + Str.q("") + sortOrder + Str.q("JwAsAA==");
		sql = sql + Str.q("") + itemName + Str.q("JwA=");
		sql = sql + Str.q("IAB3AGgAZQByAGUAIABmAHMAYgBpAGQAPQA=") + ids;
		try
		{
			MELTEBEX.GJ_DB.Sqlc(sql);
			message += Str.q("DQAKAO5POWUQYp9S");
		}
		catch
		{
			message += Str.q("");
		}
	}

	private void AddItem()
	{
		itemName = Server.UrlEncode(itemName);
		itemName = itemName.Replace(Str.q("JQA="), Str.q("fgA="));
		// A lookup on the code runs before inserting. Any existing row counts as a duplicate and
		// no insert is made.
		string sql = Str.q("") + itemCode + Str.q("JwA=");
		DataTable table = MELTEBEX.GJ_DB.dt(sql);
		int count = table.Rows.Count;
		table.Dispose();
		if (count > 0)
		{
			message += Str.q("");
		}
		else
		{
			// The insert is built from the checked code, the encoded name, the category with
			// quotes doubled, and the numeric sort order.
			sql = string.Concat(new string[]
			{
				Str.q(""), itemCode,
				Str.q("JwAsACAAJwA="), itemName,
				Str.q("JwAsACAAJwA="), categoryId.Replace("'", "''"),
				Str.q("JwAsACAAJwA="), sortOrder,
				Str.q("JwApAA==")
			});
			try
			{
				MELTEBEX.GJ_DB.Sqlc(sql);
				message += Str.q("DQAKABBin1KeWKBS");
			}
			catch
			{
				message += Str.q("sWJJawz/nligUjFZJY0B/w==");
			}
		}
	}

	private void DeleteItem(string id)
	{
		long numericId;
		if (!long.TryParse(id, out numericId))
		{
			message = message + HttpUtility.HtmlEncode(id) + Str.q("");
			return;
		}
		// sc3 gives a category code that is added to a lookup. Any row returned means the record
		// is still referenced, and it is kept.
		string categoryCode = MELTEBEX.GJ_Helper.sc3(id);
		string sql = Str.q("cwBlAGwAZQBjAHQAIAAqACAAZgByAG8AbQAgAEcASgBfAFMAcAAgAGEALABHAEoAXwBTAHAARwAgAGIAIAB3AGgAZQByAGUAIABhAC4AZgBwAGYAbAA9AGIALgBmAHMAYgBsAGIA");
		sql = sql + Str.q("IABhAG4AZAAgAGYAcwBiAGkAZAA9ACAA") + id;
		sql = sql + Str.q("") + categoryCode + Str.q("JwA=");
		DataTable table = MELTEBEX.GJ_DB.dt(sql);
		if (table.Rows.Count > 0)
		{
			message = message + id + Str.q("");
		}
		else
		{
			sql = Str.q("RABFAEwARQBUAEUAIABGAFIATwBNACAAWwBHAEoAXwBTAHAARwBdACAAVwBIAEUAUgBFACAAWwBmAHMAYgBpAGQAXQAgAD0AIAA=") + id;
			try
			{
				MELTEBEX.GJ_DB.Sqlc(sql);
				message = message + id + Str.q("8l0QYp9SIFJklgIwDQAKAA==");
				// Only ids whose delete command completed without an exception are added to the
				// reported list.
				deletedIds = id + Str.q("fAA=") + deletedIds;
			}
			catch
			{
				message = message + id + Str.q("");
			}
		}
		table.Dispose();
	}
}

/*
 * Serves an upload form for one admin level. Page_Load checks the caller the same way as the
 * command page and takes a file number and a name prefix from the query string, and Button1_Click
 * saves the posted file under that name. On a postback ASP.NET runs Page_Load before the button's
 * click handler, so fileNumber and fileNamePrefix are already set when the click is handled. The
 * save path is checked with IsInsideFolder before SaveAs, and the label then carries markup built
 * from the saved name.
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
using System.IO;

public class admin2_xt3u : System.Web.UI.Page, System.Web.SessionState.IRequiresSessionState
{
    protected System.Web.UI.WebControls.FileUpload FileUpload1;
    protected System.Web.UI.WebControls.Button Button1;
    protected System.Web.UI.WebControls.Label Label1;
    protected System.Web.UI.HtmlControls.HtmlForm form1;

    /// <summary>
    /// Extensions are matched as separator + extension + separator. Every allowed extension in this
    /// list must therefore be lowercase and wrapped by the encoded separator on both sides.
    /// </summary>
    string allowedExtensions = Encoding.Unicode.GetString(Convert.FromBase64String(""));
    string userLevel="";
    string userId="";
    /// <summary>
    /// fileNumber stays empty unless the query value passes IsNumeric. fileNamePrefix stays null
    /// when the query keys are absent, and string concatenation then treats it as empty.
    /// </summary>
    string fileNumber="";
    string fileNamePrefix;

    protected System.Web.Profile.DefaultProfile Profile
	{
		get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
	}
	
	protected System.Web.HttpApplication ApplicationInstance
    {	
		get { return this.Context.ApplicationInstance; }
	}
	
	/// <summary>
	/// Same access check as the command page: the helper string needs three '|' parts and part 2
	/// must equal the encoded level; otherwise the page writes a reply and stops.
	/// </summary>
	protected void Page_Load(object sender, EventArgs e)
    {   
        try
        {
            userLevel = MELTEBEX.GJ_Helper.getgj();
            string id  = userLevel.Split('|')[0];
            string level =  userLevel.Split('|')[2];
            userId = id;
            userLevel = level;
            if (level != Encoding.Unicode.GetString(Convert.FromBase64String("OQA5AA==")))
            {
                Response.Write(Encoding.Unicode.GetString(Convert.FromBase64String("")));
                return;
            }
        }
        catch 
        {
            Response.Write(MELTEBEX.GJ_Helper.dll(Encoding.Unicode.GetString(Convert.FromBase64String("MwA="))));
            return;
        }
        
        // Both query keys must be present before either is used; otherwise the label shows a
        // notice and the fields keep their defaults.
        if(Request.QueryString[Encoding.Unicode.GetString(Convert.FromBase64String(""))] != null && Request.QueryString[Encoding.Unicode.GetString(Convert.FromBase64String(""))] != null)
        {
            // A non-numeric value is dropped and fileNumber stays empty, so the saved name is then
            // the prefix alone.
            if (MELTEBEX.GJ_Helper.IsNumeric(Request.QueryString[Encoding.Unicode.GetString(Convert.FromBase64String(""))]))
            {
                fileNumber = MELTEBEX.GJ_Helper.FunStr(Request.QueryString[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString());
            }
             
            fileNamePrefix = MELTEBEX.GJ_Helper.FunStr(Request.QueryString[Encoding.Unicode.GetString(Convert.FromBase64String(""))].ToString());
        }
        else
        {
            Label1.Text = Encoding.Unicode.GetString(Convert.FromBase64String(""));
        }
	}
	
	protected void Button1_Click(object sender, EventArgs e)
    {
        if (FileUpload1.HasFile)
        {
            string extension = Path.GetExtension(FileUpload1.FileName);
            // A name without an extension, such as "readme", gives an empty string, and the click
            // ends silently.
            if (extension.Length < 1)
            {
                return;
            }
            // Lowercasing makes "Photo.JPG" match as ".jpg".
            extension = extension.ToLower();
            int FileSize = FileUpload1.PostedFile.ContentLength;
            if (allowedExtensions.IndexOf(Encoding.Unicode.GetString(Convert.FromBase64String("fAA=")) + extension + Encoding.Unicode.GetString(Convert.FromBase64String("fAA="))) == -1)
            {
                return;
            }
            // The limit is in bytes, so a 1,000,000-byte file is accepted and a 1,000,001-byte
            // file is refused with a label message.
            if (FileSize > 1000000)
            {
                Label1.Text = Encoding.Unicode.GetString(Convert.FromBase64String(""));
                
            }
            else
            {
                //判断目录是否存在，不存在则创建
                Directory.CreateDirectory(Server.MapPath(Encoding.Unicode.GetString(Convert.FromBase64String(""))));
                // The saved name joins prefix, number and extension: prefix "p", number "7" and
                // ".png" give "p7.png".
                string baseName = fileNamePrefix + fileNumber;
                string savepath = Server.MapPath(Encoding.Unicode.GetString(Convert.FromBase64String(""))) + baseName + extension;
                // Refuses a save path that resolves outside the upload folder, for example when
                // the prefix holds "..\" segments.
                if (!IsInsideFolder(Server.MapPath(Encoding.Unicode.GetString(Convert.FromBase64String(""))), savepath))
                {
                    return;
                }
                FileUpload1.SaveAs(savepath);
                
                // The label text is built from encoded fragments with fileNumber and the saved
                // file name inserted, so the markup it renders refers to the same number and name
                // as the file just written.
                string labelText = Encoding.Unicode.GetString(Convert.FromBase64String(""));
                labelText = labelText + Encoding.Unicode.GetString(Convert.FromBase64String("cABhAHIAZQBuAHQALgBkAG8AYwB1AG0AZQBuAHQALgBnAGUAdABFAGwAZQBtAGUAbgB0AEIAeQBJAGQAKAAnAHQAcAB4AHMA"));
                labelText = labelText + fileNumber;
                labelText = labelText + Encoding.Unicode.GetString(Convert.FromBase64String("JwApAC4AaQBuAG4AZQByAEgAVABNAEwAPQAnADwAYQAgAGgAcgBlAGYAPQAiAC4ALgAvAHUAcABsAG8AYQBkAC8AYQBkAC8A"));
                labelText = labelText + baseName;
                labelText = labelText + extension;
                labelText = labelText + Encoding.Unicode.GetString(Convert.FromBase64String("IgAgAHQAYQByAGcAZQB0AD0AYgBsAGEAbgBrACAAPgA8AGkAbQBnACAAcwByAGMAPQAiAC4ALgAvAHUAcABsAG8AYQBkAC8AYQBkAC8A"));
                labelText = labelText + baseName;
                labelText = labelText + extension;
                labelText = labelText + Encoding.Unicode.GetString(Convert.FromBase64String("IgAgAGIAbwByAGQAZQByAD0AMAAgAHcAaQBkAHQAaAA9ACIANQAwAHAAeAAiACAAaABlAGkAZwBoAHQAPQAiADIAOQBwAHgAIgA+ADwALwBhAD4AJwA7AA=="));
                labelText = labelText + Encoding.Unicode.GetString(Convert.FromBase64String("cABhAHIAZQBuAHQALgBkAG8AYwB1AG0AZQBuAHQALgBnAGUAdABFAGwAZQBtAGUAbgB0AEIAeQBJAGQAKAAnAHQAcAA="));
                labelText = labelText + fileNumber;
                labelText = labelText + Encoding.Unicode.GetString(Convert.FromBase64String(""));
                labelText = labelText + baseName;
                labelText = labelText + extension;
                labelText = labelText + Encoding.Unicode.GetString(Convert.FromBase64String("JwA7AA=="));
                labelText = labelText + Encoding.Unicode.GetString(Convert.FromBase64String("PAAvAHMAYwByAGkAcAB0AD4A"));
                Label1.Text = labelText;
            }

        }
	}

    private static bool IsInsideFolder(string folder, string file)
    {
        string root = Path.GetFullPath(folder).TrimEnd(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar) + Path.DirectorySeparatorChar;
        string full = Path.GetFullPath(file);
        return full.StartsWith(root, StringComparison.OrdinalIgnoreCase);
    }
}

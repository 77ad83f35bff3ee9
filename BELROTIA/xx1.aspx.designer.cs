public partial class admin2_xx1
{
    protected global::System.Web.UI.WebControls.Label btxs;

    protected global::System.Web.UI.WebControls.TextBox TextBox1;

    protected global::System.Web.UI.WebControls.Button Button1;

    protected global::System.Web.UI.WebControls.Repeater Repeater1;

    protected global::System.Web.UI.WebControls.Label nodate;

    protected global::System.Web.UI.HtmlControls.HtmlGenericControl PageInfo;
}

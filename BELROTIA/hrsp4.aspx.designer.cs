public partial class hrsp4
{
    protected global::System.Web.UI.WebControls.Label Label1;
}

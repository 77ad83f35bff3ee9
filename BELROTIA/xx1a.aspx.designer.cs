public partial class admin2_xx1a
{
    protected global::System.Web.UI.WebControls.Label btxs;

    protected global::System.Web.UI.WebControls.TextBox TextBox1;

    protected global::System.Web.UI.WebControls.TextBox TextBox2;

    protected global::System.Web.UI.WebControls.TextBox hrr;

    protected global::System.Web.UI.WebControls.HiddenField HiddenField1;

    protected global::System.Web.UI.WebControls.HiddenField hid_mbbd;

    protected global::System.Web.UI.WebControls.DropDownList DropDownList1;

    protected global::System.Web.UI.WebControls.Label Label1;
}

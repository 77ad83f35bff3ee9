public partial class admin2_xt3
{
    protected global::System.Web.UI.WebControls.TextBox sz1;

    protected global::System.Web.UI.WebControls.TextBox sz2;

    protected global::System.Web.UI.WebControls.TextBox sz3;

    protected global::System.Web.UI.WebControls.TextBox sz4;

    protected global::System.Web.UI.WebControls.TextBox sz5;

    protected global::System.Web.UI.WebControls.TextBox sz6;

    protected global::System.Web.UI.WebControls.TextBox sz7;

    protected global::System.Web.UI.WebControls.TextBox sz8;

    protected global::System.Web.UI.WebControls.TextBox sz9;

    protected global::System.Web.UI.WebControls.TextBox sz10;

    protected global::System.Web.UI.WebControls.TextBox lk1;

    protected global::System.Web.UI.WebControls.TextBox lk2;

    protected global::System.Web.UI.WebControls.TextBox lk3;

    protected global::System.Web.UI.WebControls.TextBox lk4;

    protected global::System.Web.UI.WebControls.TextBox lk5;

    protected global::System.Web.UI.WebControls.TextBox lk6;

    protected global::System.Web.UI.WebControls.TextBox lk7;

    protected global::System.Web.UI.WebControls.TextBox lk8;

    protected global::System.Web.UI.WebControls.TextBox lk9;

    protected global::System.Web.UI.WebControls.TextBox lk10;

    protected global::System.Web.UI.WebControls.Label jsss;
}

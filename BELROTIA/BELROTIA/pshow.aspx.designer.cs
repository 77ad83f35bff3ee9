namespace BELROTIA
{
    public partial class pshow
    {
        protected global::System.Web.UI.WebControls.Label dqwz;

        protected global::System.Web.UI.WebControls.Label s1;

        protected global::System.Web.UI.WebControls.Label s2;

        protected global::System.Web.UI.WebControls.Label s3;

        protected global::System.Web.UI.WebControls.Label s4;

        protected global::System.Web.UI.WebControls.Label s5;

        protected global::System.Web.UI.WebControls.Label s6;

        protected global::System.Web.UI.WebControls.Label ggxs;

        protected global::System.Web.UI.WebControls.Label pxxs;

        protected global::System.Web.UI.WebControls.Label Label1;

        protected global::System.Web.UI.WebControls.Repeater Repeater2;

        protected global::System.Web.UI.WebControls.Label Label3;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl PageInfo;

        protected global::System.Web.UI.WebControls.Label Labeljs;

        protected global::System.Web.UI.WebControls.TextBox TextBox1;

        protected global::System.Web.UI.WebControls.Button Button1;

        protected global::System.Web.UI.WebControls.Label Labeljs2;
    }
}

namespace BELROTIA
{
    public partial class products2
    {
        protected global::System.Web.UI.WebControls.Repeater Repeater1;

        protected global::System.Web.UI.WebControls.Label nodate;

        protected global::System.Web.UI.HtmlControls.HtmlGenericControl PageInfo;

        protected global::System.Web.UI.WebControls.Label dqys;

        protected global::System.Web.UI.WebControls.Label spsm;

        protected global::System.Web.UI.WebControls.Label jsxs;
    }
}

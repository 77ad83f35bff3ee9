namespace BELROTIA
{
    public partial class mzf1
    {
        protected control_dh Mydh1;
        protected System.Web.UI.WebControls.Label bank;
        protected System.Web.UI.WebControls.Label Labeljs;
    }
}

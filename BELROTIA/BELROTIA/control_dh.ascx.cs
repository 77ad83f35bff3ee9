namespace BELROTIA
{
    public partial class control_dh : System.Web.UI.UserControl
    {
    }
}

namespace LorriLia.UserControl
{
    public partial class FloMenu
    {
        protected global::System.Web.UI.WebControls.Literal lit;
    }
}

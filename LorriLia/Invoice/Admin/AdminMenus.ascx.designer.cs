namespace LorriLia.Invoice.Admin
{
    public partial class AdminMenus
    {
        protected global::LorriLia.UserControl.Framework.Buttonbar buttonBar;
    }
}

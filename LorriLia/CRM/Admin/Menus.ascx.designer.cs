namespace LorriLia.CRM.Admin
{
    public partial class Menus
    {
        protected global::LorriLia.UserControl.Framework.Buttonbar buttonBar;
    }
}

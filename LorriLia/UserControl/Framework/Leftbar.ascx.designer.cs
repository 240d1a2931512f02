namespace LorriLia.UserControl.Framework
{
    public partial class Leftbar
    {
        protected global::LorriLia.Component.Web.UI.OCMultiPage leftbar;
    }
}

namespace LorriLia.UserControl.Framework
{
    public partial class Menubar
    {
        protected global::LorriLia.Component.Web.UI.OCMenu sM;
    }
}

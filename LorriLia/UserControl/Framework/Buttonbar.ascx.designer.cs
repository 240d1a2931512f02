namespace LorriLia.UserControl.Framework
{
    public partial class Buttonbar
    {
        protected global::Telerik.Web.UI.RadToolBar radToolBar1;
    }
}

namespace LorriLia.Desktop.Email
{
    public partial class Menus
    {
        protected global::LorriLia.UserControl.Framework.Buttonbar buttonBar;
    }
}

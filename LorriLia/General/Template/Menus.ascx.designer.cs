namespace LorriLia.General.Template {
    
    
    public partial class Menus {

        protected global::LorriLia.UserControl.Framework.Buttonbar buttonBar;
    }
}

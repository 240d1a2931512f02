namespace LorriLia.General {
    public partial class Menus {
        protected LorriLia.Utils.OCResources ocr;
        protected LorriLia.UserControl.Framework.Buttonbar buttonBar;
    }
}

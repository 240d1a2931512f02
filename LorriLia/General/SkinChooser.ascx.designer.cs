namespace LorriLia.General
{
    public partial class SkinChooser
    {
        protected global::Telerik.Web.UI.RadFormDecorator RadFormDecorator1;
        protected global::System.Web.UI.UserControl skinChooser1;
        protected global::System.Web.UI.WebControls.Label lblBlockWarning;
    }
}

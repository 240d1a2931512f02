namespace LorriLia.Setup.Site
{
    public partial class Applications
    {
        protected global::LorriLia.Component.Web.UI.OcButton butSave;
        protected global::LorriLia.Component.Web.UI.OcSmallButton hypCancel;
        protected global::System.Web.UI.WebControls.Localize loc1;
    }
}

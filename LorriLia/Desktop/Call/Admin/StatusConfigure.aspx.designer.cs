namespace LorriLia.Desktop.Call.Admin
{
    public partial class StatusConfigure
    {
        protected Menus menuup;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::System.Web.UI.UserControl statusConfigCtrl;
    }
}

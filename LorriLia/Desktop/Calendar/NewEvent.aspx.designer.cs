namespace LorriLia.Desktop.Calendar
{
    public partial class NewEvent
    {
        protected Menus menuup;
        protected global::LorriLia.General.Calendar.EditEventCrtl eventCrtl;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::System.Web.UI.WebControls.Label lblProxiedNewEvent;
    }
}

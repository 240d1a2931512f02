namespace LorriLia.CRM.Admin
{
    public partial class EntityChildren
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.CRM.Admin.Menus menuup;
    }
}

namespace LorriLia.CRM.Admin
{
    public partial class RelationTypesEdit
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected global::LorriLia.CRM.Admin.Menus menuup;
        protected global::LorriLia.UserControl.GuardWarning free;
        protected global::LorriLia.General.QuickHelp quickhelp;
        protected global::LorriLia.UserControl.Notify notifyMsg;
        protected global::LorriLia.Component.Web.UI.OcButton btnBack;
        protected global::System.Web.UI.WebControls.Localize loc1;
        protected global::LorriLia.Component.Web.UI.OcButton hypNext;
        protected global::LorriLia.Component.Web.UI.OcButton btnAdd;
        protected global::LorriLia.Component.Web.UI.OCGrid grdRelations;
    }
}

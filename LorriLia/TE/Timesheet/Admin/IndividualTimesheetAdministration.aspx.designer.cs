namespace LorriLia.TE.Timesheet.Admin
{
    public partial class IndividualTimesheetAdministration
    {
        protected global::LorriLia.TE.Timesheet.Admin.Menus menuup;
        protected global::LorriLia.TE.ManageItemsResults manageItemsResultsCtrl;
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        protected global::LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
    }
}

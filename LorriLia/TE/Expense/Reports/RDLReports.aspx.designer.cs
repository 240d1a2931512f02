namespace LorriLia.TE.Expense.Reports
{
    public partial class RDLReports
    {
        protected Menus menuup;
        protected LorriLia.General.Reports.ReportCategories repGrids;
        protected System.Web.UI.HtmlControls.HtmlHead head;
        protected System.Web.UI.HtmlControls.HtmlForm ocform;
        protected LorriLia.CustomControl.ZenreNoResource ZenreNoResource1;
        protected LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        protected LorriLia.Component.Web.UI.OCScriptBlock RadScriptBlock1;
        protected LorriLia.Component.Web.UI.OcButton hypAddReport;
        protected LorriLia.Component.Web.UI.OcButton hypScheduledReports;
        protected LorriLia.Component.Web.UI.OcButton hypSharedReports;
        protected System.Web.UI.WebControls.HyperLink hypCrystalReports;
        protected Telerik.Web.UI.RadWindow radWizardWindow;
    }
}

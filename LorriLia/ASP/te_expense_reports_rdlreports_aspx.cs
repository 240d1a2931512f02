namespace ASP
{
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetRdlParts;

    /// <summary>
    /// Page class for ~/TE/Expense/Reports/RDLReports.aspx (the expense menu's Reports button), which
    /// no part holds: the menu and the report list of TimesheetRdlParts (the new, scheduled and shared
    /// reports buttons, the old reports link, the report categories and the report wizard's window).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_expense_reports_rdlreports_aspx : global::LorriLia.TE.Expense.Reports.RDLReports, System.Web.SessionState.IRequiresSessionState
    {
        public te_expense_reports_rdlreports_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Expense/Reports/RDLReports.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new te_expense_menus_ascx(), "menuup");
            List(this, menuup, out head, out ocform, out ZenreNoResource1, out ScriptManager1, out RadScriptBlock1, out hypAddReport, out hypScheduledReports,
                out hypSharedReports, out hypCrystalReports, out repGrids, out radWizardWindow, out Body);
        }

        public override int GetTypeHashCode()
        {
            return 1774300101;
        }
    }
}

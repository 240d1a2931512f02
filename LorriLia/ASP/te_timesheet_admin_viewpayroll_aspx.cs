namespace ASP
{
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/Admin/viewpayroll.aspx (a payroll or time-off category, from the
    /// payroll and category pages), which no part holds: the timesheet and time-off admin menus over
    /// the category view (the payroll view control, served at ~/General/Payroll/ViewPayroll.ascx).
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_admin_viewpayroll_aspx : global::LorriLia.TE.Timesheet.Admin.ViewPayroll, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_admin_viewpayroll_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/Admin/viewpayroll.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            menuup = Uc(this, new te_timesheet_admin_menus_ascx(), "menuup");
            menuTimeOff = Uc(this, new te_timeoff_admin_menus_ascx(), "menuTimeOff");
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            viewPayrollCtrl = Uc(this, new general_payroll_viewpayroll_ascx(), "viewPayrollCtrl");
            form1 = Frame(this, "form1", out _, out Body, ScriptManager1, menuup, menuTimeOff, Rows(new Control[] { viewPayrollCtrl }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150404;
        }
    }
}

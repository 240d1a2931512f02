namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/timesheetBulkExport.aspx (the bulk CSV export, after the users and
    /// dates are chosen), which no part holds: the menu, the heading, the no-timesheet notice and the
    /// CSV mapping, as the expense bulk export page lays them out.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_timesheetbulkexport_aspx : global::LorriLia.TE.Timesheet.timesheetBulkExport, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_timesheetbulkexport_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/timesheetBulkExport.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new te_timesheet_menus_ascx(), "menuup");
            lblHdrMsg = new Label { ID = "lblHdrMsg" };
            lblNoTimeSheet = new Label { ID = "lblNoTimeSheet", Visible = false };
            csvMapping = Uc(this, new general_csvgenerator_ascx(), "csvMapping");
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, menuup, Rows(new Control[] { lblHdrMsg }, new Control[] { lblNoTimeSheet }, new Control[] { csvMapping }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150508;
        }
    }
}

namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/selectQBTimesheets.aspx (the timesheet step of the QuickBooks
    /// export wizard, between the export and mapping steps), which no part holds: the menu, the date
    /// range or all unexported timesheets, and the wizard buttons.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_selectqbtimesheets_aspx : global::LorriLia.TE.Timesheet.SelectQBTimesheets, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_selectqbtimesheets_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/selectQBTimesheets.aspx";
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
            radSelectFromRange = new RadioButton { ID = "radSelectFromRange", GroupName = "select", Checked = true };
            FromDate = Date(this, "FromDate");
            ToDate = Date(this, "ToDate");
            radShowAllUnexported = new RadioButton { ID = "radShowAllUnexported", GroupName = "select" };
            btnPrevious = Templated("btnPrevious", "<i class=\"icon-oc-previous buttonIcon\"></i>Previous&nbsp;");
            btnNext = Templated("btnNext", "<i class=\"icon-oc-next buttonIcon\"></i>Next&nbsp;");
            btnNext.Primary = true;
            btnCancel = new LinkButton { ID = "btnCancel", CssClass = "cancel-link", Text = "Cancel" };
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, menuup, Rows(new Control[] { radSelectFromRange, FromDate, ToDate }, new Control[] { radShowAllUnexported },
                new Control[] { btnPrevious, btnNext, btnCancel }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150505;
        }
    }
}

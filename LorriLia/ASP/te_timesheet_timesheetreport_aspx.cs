namespace ASP
{
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using static global::ASP.ParsedContent;
    using static global::ASP.TimesheetPageParts;
    using System;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/TE/Timesheet/timesheetReport.aspx (the timesheets of an individual export or
    /// report, after the users and dates are chosen), which no part holds: the preview script, the
    /// menu, the heading, the timesheet grid with the status and the row's comments, attachments,
    /// preview link and export button its code-behind finds, the no-timesheet notice and the cancel
    /// button, as the expense report page lays them out.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_timesheetreport_aspx : global::LorriLia.TE.Timesheet.TimesheetReport, System.Web.SessionState.IRequiresSessionState
    {
        public te_timesheet_timesheetreport_aspx()
        {
            AppRelativeVirtualPath = "~/TE/Timesheet/timesheetReport.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private OCGrid BuildGrid()
        {
            grdTimesheets = new OCGrid { ID = "grdTimesheets" };
            GridColumnCollection columns = grdTimesheets.MasterTableView.Columns;
            columns.Add(Column("Status", c => Add(c, Bound(null, row => Convert.ToString(DataBinder.Eval(row, "status"))))));
            columns.Add(Column("Comments", c => Add(c, Uc(this, new tecomments(), "comments"))));
            columns.Add(Column("Attachments", c => Add(c, new Label { ID = "lblAttachments" })));
            columns.Add(Column("Actions", c =>
            {
                var id = new TextBox { ID = "txtTimesheetId" };
                id.Style["display"] = "none";
                id.DataBinding += (s, e) => id.Text = Convert.ToString(DataBinder.Eval(DataBinder.GetDataItem(id.NamingContainer), "timesheetId"));
                var export = new LinkButton { ID = "btnExport" };
                export.DataBinding += (s, e) => export.CommandArgument = GetTimeSheetId(DataBinder.Eval(DataBinder.GetDataItem(export.NamingContainer), "timesheetId"));
                Add(c, new HyperLink { ID = "hlPreview" }, id, export);
            }));
            return grdTimesheets;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            popupScript = new Literal { ID = "popupScript" };
            menuup = Uc(this, new te_timesheet_menus_ascx(), "menuup");
            lblHdrMsg = new Label { ID = "lblHdrMsg" };
            lblNoTimeSheet = new Label { ID = "lblNoTimeSheet" };
            btnCancel = Templated("btnCancel", "<i class=\"icon-oc-cancel buttonIcon\"></i>Cancel&nbsp;");
            btnCancel.ButtonType = RadButtonType.LinkButton;
            ocform = Frame(this, "ocform", out head, out Body, ScriptManager1, popupScript, menuup,
                Rows(new Control[] { lblHdrMsg }, new Control[] { BuildGrid() }, new Control[] { lblNoTimeSheet }, new Control[] { btnCancel }));
        }

        public override int GetTypeHashCode()
        {
            return 1774150509;
        }
    }
}

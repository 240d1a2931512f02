namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::Telerik.Web.UI;

    /// <remarks>The compiled markup of /General/Reports/RDLSchedulerGrid.ascx: the guard warning, and the
    /// grid of scheduled reports (name, period, recipients, format, remove link) or its empty notice.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_reports_rdlschedulergrid_ascx : global::LorriLia.General.Reports.RDLSchedulerGrid {

        public general_reports_rdlschedulergrid_ascx() {
            this.AppRelativeVirtualPath = "~/General/Reports/RDLSchedulerGrid.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            IParserAccessor p = this;
            var guard = new global::ASP.usercontrol_guardwarning_ascx();
            guard.InitializeAsUserControl(this.Page);
            guard.ID = "free";
            this.free = guard;
            p.AddParsedSubObject(guard);
            this.divSchedulerGrid = new HtmlGenericControl("div") { ID = "divSchedulerGrid" };
            this.lblNoRecords = new Label() { ID = "lblNoRecords" };
            this.gvReports = new global::LorriLia.Component.Web.UI.OCGrid() { ID = "gvReports", CssClass = "ocGrid", AutoGenerateColumns = false, Width = Unit.Percentage(100) };
            this.gvReports.ApplyStyleSheetSkin(this.Page);
            var columns = this.gvReports.MasterTableView.Columns;
            columns.Add(new global::LorriLia.Component.Web.UI.OCGridBoundColumn() { DataField = "report_name", HeaderText = "Report Name" });
            var period = new GridTemplateColumn() { HeaderText = "Period" };
            period.ItemTemplate = new CompiledTemplateBuilder(c => {
                var lit = new Literal();
                lit.DataBinding += (s, e) => lit.Text = this.Period(DataBinder.Eval(((GridItem)lit.NamingContainer).DataItem, "runInterval"));
                c.Controls.Add(lit);
            });
            columns.Add(period);
            columns.Add(new global::LorriLia.Component.Web.UI.OCGridBoundColumn() { DataField = "toAddress", HeaderText = "Send To" });
            columns.Add(new global::LorriLia.Component.Web.UI.OCGridBoundColumn() { DataField = "exportFormat", HeaderText = "Format" });
            var remove = new GridTemplateColumn() { HeaderText = "Remove" };
            remove.ItemTemplate = new CompiledTemplateBuilder(c => {
                var lb = new LinkButton() { ID = "btnRemove" };
                lb.DataBinding += (s, e) => lb.CommandArgument = System.Convert.ToString(DataBinder.Eval(((GridItem)lb.NamingContainer).DataItem, "reportScheduleId"));
                c.Controls.Add(lb);
            });
            columns.Add(remove);
            this.divSchedulerGrid.Controls.Add(this.lblNoRecords);
            this.divSchedulerGrid.Controls.Add(this.gvReports);
            p.AddParsedSubObject(this.divSchedulerGrid);
        }
    }
}

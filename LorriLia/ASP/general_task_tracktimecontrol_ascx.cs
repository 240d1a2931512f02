namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::Telerik.Web.UI;

    /// <remarks>The compiled markup of /General/Task/TrackTimeControl.ascx (its markup stands in
    /// LorriLia/General/task/TrackTimeControl.ascx): clock, estimate/spent grid, work notes and the
    /// popup window. The code behind wires its handlers itself, so they are not wired by name again.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_task_tracktimecontrol_ascx : global::LorriLia.General.task.TrackTimeControl {

        public general_task_tracktimecontrol_ascx() {
            this.AppRelativeVirtualPath = "~/General/Task/TrackTimeControl.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private GridTemplateColumn TimeColumn(string header, string uniqueName, string field, string group) {
            var column = new GridTemplateColumn() { HeaderText = header, UniqueName = uniqueName, ColumnGroupName = group };
            column.ItemTemplate = new CompiledTemplateBuilder(c => {
                var lit = new Literal();
                lit.DataBinding += (s, e) => lit.Text = this.ShowTime(DataBinder.Eval(((GridItem)lit.NamingContainer).DataItem, field));
                c.Controls.Add(lit);
            });
            return column;
        }

        private void __BuildNote(Control c) {
            c.Controls.Add(new LiteralControl("<div class=\"m-t-4 p-l-4 p-r-4\"><div>"));
            c.Controls.Add(new Literal() { ID = "litWorkIcon" });
            c.Controls.Add(new Literal() { ID = "litNotes" });
            c.Controls.Add(new LiteralControl("</div><div class=\"m-t-4\"><div class=\"f-left f-small\"><div>"));
            c.Controls.Add(new Label() { ID = "lbldur" });
            c.Controls.Add(new LiteralControl("<span class=\"ocPrimary r-4 p-r-2 p-b-4 p-l-4 \">"));
            c.Controls.Add(new Literal() { ID = "litType" });
            c.Controls.Add(new LiteralControl("</span>"));
            c.Controls.Add(new HyperLink() { ID = "hypEdit", Text = "<i class=\"icon-oc-edit HyperLinkIcon\"></i>" });
            c.Controls.Add(new LiteralControl("</div></div><div style=\"float: right; font-size: small\"><div>for: "));
            c.Controls.Add(new Label() { ID = "lbluser" });
            c.Controls.Add(new LiteralControl("</div></div></div><div style=\"clear: both\"></div></div><hr class=\"thin-rule\" />"));
        }

        private void __BuildControlTree(general_task_tracktimecontrol_ascx __ctrl) {
            IParserAccessor p = __ctrl;
            this.RadScriptBlock1 = new RadScriptBlock() { ID = "RadScriptBlock1" };
            this.RadScriptBlock1.SetRenderMethodDelegate((w, c) => w.Write(
                "<script type=\"text/javascript\">$ = $telerik.$; var isTrackTime = '" + this.IsTrackTime + "'; $(document).ready(function () { onClockInit(); });\r\n" +
                "function displayTrackTimePopUp(url, height, width, title) { var oWnd = $find('" + this.radTrackTime.ClientID + "'); oWnd.setUrl(url); oWnd.show(); }</script>"));
            p.AddParsedSubObject(this.RadScriptBlock1);
            var clock = new global::ASP.general_task_clockchildframe_ascx();
            clock.InitializeAsUserControl(this.Page);
            clock.ID = "clkCtrl";
            this.clkCtrl = clock;
            p.AddParsedSubObject(new LiteralControl("<div>"));
            p.AddParsedSubObject(clock);
            p.AddParsedSubObject(new LiteralControl("</div><div style=\"padding-top: 10px\"><div>"));

            this.grdTracktime = new global::LorriLia.Component.Web.UI.OCGrid() { ID = "grdTracktime", CssClass = "ocGrid", EnableViewState = false, Width = Unit.Percentage(100) };
            this.grdTracktime.ApplyStyleSheetSkin(this.Page);
            this.grdTracktime.MasterTableView.AllowPaging = false;
            this.grdTracktime.MasterTableView.NoMasterRecordsText = "no time tracked yet!";
            this.grdTracktime.MasterTableView.Columns.Add(new global::LorriLia.Component.Web.UI.OCGridBoundColumn() { DataField = "FullName", HeaderText = "Name" });
            this.grdTracktime.MasterTableView.Columns.Add(TimeColumn("First", "First", "FirstEstimate", "Estimate"));
            this.grdTracktime.MasterTableView.Columns.Add(TimeColumn("Final", "Final", "FinalEstimate", "Estimate"));
            this.grdTracktime.MasterTableView.Columns.Add(TimeColumn("Spent time", "Total", "TotalTime", null));
            this.grdTracktime.MasterTableView.Columns.Add(TimeColumn("Balance", "Left", "TotalTimeLeft", null));
            p.AddParsedSubObject(this.grdTracktime);
            p.AddParsedSubObject(new LiteralControl("</div></div>"));

            this.divWorkNotes = new HtmlGenericControl("div") { ID = "divWorkNotes" };
            this.divWorkNotes.Attributes["class"] = "m-t-12";
            this.tblWorkNotes = new HtmlTable() { ID = "tblWorkNotes" };
            this.tblWorkNotes.Attributes["class"] = "w-100";
            var head = new HtmlTableCell();
            head.Attributes["class"] = "p-l-4";
            this.hypTrackTime = new HyperLink() { ID = "hypTrackTime", Text = "<i class=\"icon-oc-add\"></i> Spent Time" };
            this.hypEstimate = new HyperLink() { ID = "hypEstimate", Text = "<i class=\"icon-oc-add\"></i> Estimate Time" };
            head.Controls.Add(new LiteralControl("<div class=\"oc-subheader f-left\">Work Notes:</div><div class=\"f-right m-t-4\">"));
            head.Controls.Add(this.hypTrackTime);
            head.Controls.Add(new LiteralControl(" | "));
            head.Controls.Add(this.hypEstimate);
            head.Controls.Add(new LiteralControl("</div><div class=\"clear\"></div>"));
            var headRow = new HtmlTableRow();
            headRow.Cells.Add(head);
            this.tblWorkNotes.Rows.Add(headRow);
            var body = new HtmlTableCell();
            this.rptWorkNotes = new Repeater() { ID = "rptWorkNotes", ItemTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.__BuildNote)) };
            this.litEmptyNotes = new Literal() { ID = "litEmptyNotes", Text = "-No work notes-", Visible = false };
            this.lnkShowAll = new LinkButton() { ID = "lnkShowAll", Text = "Show All Notes" };
            this.lnkShowLess = new LinkButton() { ID = "lnkShowLess", Text = "Show Less Notes" };
            body.Controls.Add(new LiteralControl("<div class=\"m-t-4 m-b-4\" style=\"border: solid 1px #CCC;\">"));
            foreach (Control c in new Control[] { this.rptWorkNotes, new LiteralControl("<div>"), this.litEmptyNotes, this.lnkShowAll, this.lnkShowLess, new LiteralControl("</div></div>") })
                body.Controls.Add(c);
            var bodyRow = new HtmlTableRow();
            bodyRow.Cells.Add(body);
            this.tblWorkNotes.Rows.Add(bodyRow);
            this.divWorkNotes.Controls.Add(this.tblWorkNotes);
            p.AddParsedSubObject(this.divWorkNotes);

            this.radTrackTime = new RadWindow() { ID = "radTrackTime", Behaviors = WindowBehaviors.Close | WindowBehaviors.Move, Width = Unit.Pixel(700), Height = Unit.Pixel(540), Modal = true, Title = "Track Time", VisibleStatusbar = false, ShowContentDuringLoad = false };
            p.AddParsedSubObject(this.radTrackTime);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /General/Reports/Controls/FilterSelect.ascx (the wizard's
    /// permissions step): a table of the "no filters" row, the select all / clear all links and the
    /// list of the type's filters that the report's users may change.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_reports_controls_filterselect_ascx : global::LorriLia.General.Reports.Controls.FilterSelect {

        public general_reports_controls_filterselect_ascx() {
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/FilterSelect.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private static HtmlTableRow Row(string id, params Control[] controls) {
            var row = new HtmlTableRow() { ID = id };
            var cell = new HtmlTableCell();
            foreach (Control control in controls)
                cell.Controls.Add(control);
            row.Cells.Add(cell);
            return row;
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.lblFilterSelect = new Label() { ID = "lblFilterSelect", Text = "Select the filters that users of the report may change:" };
            this.noFilters = new Label() { ID = "noFilters", Text = "No filters are available for selection" };
            this.btnSelectAll = new HyperLink() { ID = "btnSelectAll", Text = "Select All" };
            this.btnClearAll = new HyperLink() { ID = "btnClearAll", Text = "Clear All" };
            this.CheckBoxList1 = new CheckBoxList() { ID = "CheckBoxList1" };
            var table = new HtmlTable();
            table.Rows.Add(Row(null, this.lblFilterSelect));
            table.Rows.Add(this.trNofilters = Row("trNofilters", this.noFilters));
            table.Rows.Add(this.trSelectAll = Row("trSelectAll", this.btnSelectAll, new LiteralControl(" | "), this.btnClearAll));
            table.Rows.Add(this.trCheckBox = Row("trCheckBox", this.CheckBoxList1));
            ((IParserAccessor)this).AddParsedSubObject(table);
        }
    }
}

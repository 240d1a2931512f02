namespace ASP {
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /General/Metabase/ReportOptions.ascx, which no part holds: a table
    /// of the report's name, scope, filter, fields and visibility, then its grouping (three fields, each
    /// with its order), sums, sorting (three fields, each with its order), description, margin, header
    /// and footer. The code-behind fills every list.</remarks>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_metabase_reportoptions_ascx : global::LorriLia.General.Metabase.ReportOptions {

        public general_metabase_reportoptions_ascx() {
            this.AppRelativeVirtualPath = "~/General/Metabase/ReportOptions.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        private static Localize Caption(string id, string text) {
            return new Localize() { ID = id, Text = text };
        }

        private DropDownList List(string id) {
            var list = new DropDownList() { ID = id };
            list.ApplyStyleSheetSkin(this.Page);
            return list;
        }

        private TextBox Text(string id, bool multiLine) {
            var box = new TextBox() { ID = id, Width = Unit.Percentage(100) };
            if (multiLine) {
                box.TextMode = TextBoxMode.MultiLine;
                box.Rows = 3;
            }
            box.ApplyStyleSheetSkin(this.Page);
            return box;
        }

        // A row of a caption cell and a value cell holding the given controls, a space between each.
        private static HtmlTableRow Line(Control caption, params Control[] values) {
            var row = new HtmlTableRow();
            var head = new HtmlTableCell();
            head.Attributes["class"] = "gray11";
            head.Controls.Add(caption);
            row.Cells.Add(head);
            var cell = new HtmlTableCell();
            cell.Attributes["class"] = "light1-m1";
            foreach (Control value in values) {
                if (cell.Controls.Count > 0) cell.Controls.Add(new LiteralControl("&nbsp;"));
                cell.Controls.Add(value);
            }
            row.Cells.Add(cell);
            return row;
        }

        private void __BuildControlTree(general_metabase_reportoptions_ascx __ctrl) {
            var table = new HtmlTable() { Width = "100%" };
            table.Attributes["class"] = "boxBorder";
            table.Rows.Add(Line(this.loc1 = Caption("loc1", "Report Name"), this.lblName = new Label() { ID = "lblName" }));
            table.Rows.Add(Line(this.loc2 = Caption("loc2", "Scope"), this.lblScope = new Label() { ID = "lblScope" }));
            table.Rows.Add(Line(this.loc3 = Caption("loc3", "Filter"), this.lblFilter = new Label() { ID = "lblFilter" }));
            table.Rows.Add(Line(this.loc4 = Caption("loc4", "Fields"), this.lblFields = new Label() { ID = "lblFields" }));
            table.Rows.Add(Line(this.loc5 = Caption("loc5", "Visibility"), this.lblVisibility = new Label() { ID = "lblVisibility" }));
            table.Rows.Add(Line(this.loc6 = Caption("loc6", "Group By"),
                this.ddlGroupBy1 = List("ddlGroupBy1"), this.ddlGroupBy1Sort = List("ddlGroupBy1Sort"), new LiteralControl("<br />"),
                this.ddlGroupBy2 = List("ddlGroupBy2"), this.ddlGroupBy2Sort = List("ddlGroupBy2Sort"), new LiteralControl("<br />"),
                this.ddlGroupBy3 = List("ddlGroupBy3"), this.ddlGroupBy3Sort = List("ddlGroupBy3Sort")));
            table.Rows.Add(Line(this.loc7 = Caption("loc7", "Sum"), this.ddlSum1 = List("ddlSum1"), this.ddlSum2 = List("ddlSum2")));
            table.Rows.Add(Line(this.loc8 = Caption("loc8", "Sort By"),
                this.ddlSort1 = List("ddlSort1"), this.ddlSortOrder1 = List("ddlSortOrder1"), new LiteralControl("<br />"),
                this.ddlSort2 = List("ddlSort2"), this.ddlSortOrder2 = List("ddlSortOrder2"), new LiteralControl("<br />"),
                this.ddlSort3 = List("ddlSort3"), this.ddlSortOrder3 = List("ddlSortOrder3")));
            table.Rows.Add(Line(this.loc9 = Caption("loc9", "Description"), this.txtDesc = Text("txtDesc", true)));
            table.Rows.Add(Line(this.loc10 = Caption("loc10", "Page Layout"),
                this.loc11 = Caption("loc11", "Margin (pixels)"), this.ddlMargin = List("ddlMargin")));
            table.Rows.Add(Line(this.loc12 = Caption("loc12", "Header"), this.txtHeader = Text("txtHeader", false)));
            table.Rows.Add(Line(this.loc13 = Caption("loc13", "Footer"), this.txtFooter = Text("txtFooter", false)));
            ((IParserAccessor)__ctrl).AddParsedSubObject(table);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

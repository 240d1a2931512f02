namespace ASP
{
    using System;
    using System.Web;
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::LorriLia.UserControl;
    using global::Telerik.Web.UI;

    /// <summary>
    /// The layout of the CRM report lists (crm_*_reportlist_aspx), from the markup of the
    /// opportunity report list (LorriLia/CRM/Opportunities/reportlist.aspx): the pre-defined reports item, the
    /// user-defined reports item over their grid (with its templates) or the no-data row, and the
    /// track time item.
    /// </summary>
    internal static class ReportListLayout
    {
        private static usercontrol_reportsitem_ascx Item(PageFrame frame, string id)
        {
            return frame.Control(new usercontrol_reportsitem_ascx(), id);
        }

        private static GridTemplateColumn Column(string headerText, BuildTemplateMethod build)
        {
            return new GridTemplateColumn { HeaderText = headerText, ItemTemplate = new CompiledBindableTemplateBuilder(build, null) };
        }

        /// <summary>The grid of user-defined reports, bound through the page's Eval and url methods.</summary>
        private static OCGrid Grid(Func<string, object> eval, Func<object, object, string> navigateUrl, Func<object, string> visibility,
            Func<object, string> editUrl)
        {
            var grid = new OCGrid { ID = "grdReportList" };
            GridColumnCollection columns = grid.MasterTableView.Columns;
            columns.Add(Column("Name", c =>
            {
                var link = new HyperLink();
                link.DataBinding += (s, e) =>
                {
                    link.Text = HttpUtility.HtmlEncode(Convert.ToString(eval("reportName")));
                    link.NavigateUrl = navigateUrl(eval("reportId"), eval("reportName"));
                };
                Add(c, link);
            }));
            columns.Add(new OCGridBoundColumn { HeaderText = "Description", DataField = "description", HtmlEncode = true });
            columns.Add(Column("Visibility", c =>
            {
                var text = new Literal();
                text.DataBinding += (s, e) => text.Text = visibility(eval("isPrivate"));
                Add(c, text);
            }));
            columns.Add(Column(null, c =>
            {
                var hypEdit = new HyperLink { ID = "hypEdit", ToolTip = "Edit this Report" };
                hypEdit.DataBinding += (s, e) => hypEdit.NavigateUrl = editUrl(eval("reportId"));
                Add(c, hypEdit);
            }));
            return grid;
        }

        internal static void Build(PageFrame frame, System.Web.UI.UserControl menu, string predefinedId, out ReportsItem predefined,
            out ReportsItem itmUserDefined, out ReportsItem itmTrackTime, out Localize loc1, out Localize loc2, out Localize loc3, out Localize loc22,
            out HtmlTableRow trNoData, out OCGrid grdReportList, Func<string, object> eval, Func<object, object, string> navigateUrl,
            Func<object, string> visibility, Func<object, string> editUrl)
        {
            loc1 = new Localize { ID = "loc1", Text = "Pre-Defined Reports" };
            loc2 = new Localize { ID = "loc2", Text = "User-Defined Reports" };
            loc3 = new Localize { ID = "loc3", Text = "No user-defined reports are currently available" };
            loc22 = new Localize { ID = "loc22", Text = "Track Time Reports" };
            predefined = Item(frame, predefinedId);
            itmUserDefined = Item(frame, "itmUserDefined");
            itmTrackTime = Item(frame, "itmTrackTime");
            grdReportList = Grid(eval, navigateUrl, visibility, editUrl);
            trNoData = new HtmlTableRow { ID = "trNoData" };
            var noDataCell = new HtmlTableCell();
            noDataCell.Attributes["class"] = "light-m2";
            Add(noDataCell, "<br />\r\n<strong>", loc3, ".</strong><br />\r\n<br />");
            trNoData.Cells.Add(noDataCell);
            const string rule = "\r\n<tr>\r\n<td>\r\n<br />\r\n<hr>\r\n<br />\r\n</td>\r\n</tr>\r\n";
            frame.Add(menu,
                "\r\n<table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n<tr>\r\n<td style=\"width: 10px\">\r\n</td>\r\n<td>\r\n<table class=\"topgap\">\r\n<tr>\r\n<td class=\"bold\">\r\n", loc1,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n<table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n", predefined,
                "\r\n</table>\r\n</td>\r\n</tr>" + rule + "<tr>\r\n<td class=\"bold\">\r\n", loc2,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n<table style=\"width: 100%\" cellpadding=\"1\" cellspacing=\"1\">\r\n", itmUserDefined,
                "\r\n</table>\r\n<br />\r\n", grdReportList, "\r\n</td>\r\n</tr>\r\n", trNoData, rule + "<tr>\r\n<td class=\"bold\">\r\n", loc22,
                "\r\n<br />\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n<table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n", itmTrackTime,
                "\r\n</table>\r\n</td>\r\n</tr>\r\n</table>\r\n</td>\r\n</tr>\r\n</table>\r\n");
        }
    }

    /// <summary>
    /// Page class for ~/CRM/Opportunities/ReportList.aspx, which the first commit does not hold: the
    /// opportunities menu in the layout of <see cref="ReportListLayout.Build"/>.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_opportunities_reportlist_aspx : global::LorriLia.CRM.Opportunities.ReportList, System.Web.SessionState.IRequiresSessionState
    {
        public crm_opportunities_reportlist_aspx()
        {
            AppRelativeVirtualPath = "~/CRM/Opportunities/ReportList.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            var frame = new PageFrame(this, out head, out ocform, out Body);
            ScriptManager1 = frame.ScriptManager();
            menuup = frame.Control(new crm_opportunities_menus_ascx(), "menuup");
            ReportListLayout.Build(frame, menuup, "itmOpportunityReports", out itmOpportunityReports, out itmUserDefined, out itmTrackTime,
                out loc1, out loc2, out loc3, out loc22, out trNoData, out grdReportList, Eval, GetNavigateUrl, ShowPrivate, GetEditUrl);
        }

        public override int GetTypeHashCode()
        {
            return 407716851;
        }
    }
}

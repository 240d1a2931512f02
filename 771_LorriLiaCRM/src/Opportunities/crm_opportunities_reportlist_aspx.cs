namespace ASP
{
    using System;
    using System.Web.UI;
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;
    using global::Telerik.Web.UI;

    /// <summary>
    /// Page class for ~/CRM/Opportunities/ReportList.aspx, which the first commit does not hold: the
    /// controls of its markup (338 reportlist.aspx) with the user-defined report grid's templates.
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


        private usercontrol_reportsitem_ascx Item(string id)
        {
            var item = new usercontrol_reportsitem_ascx();
            item.InitializeAsUserControl(this);
            item.ID = id;
            return item;
        }

        private static GridTemplateColumn Column(string headerText, BuildTemplateMethod build)
        {
            return new GridTemplateColumn { HeaderText = headerText, ItemTemplate = new CompiledBindableTemplateBuilder(build, null) };
        }

        private OCGrid BuildGrid()
        {
            grdReportList = new OCGrid { ID = "grdReportList" };
            GridColumnCollection columns = grdReportList.MasterTableView.Columns;
            columns.Add(Column("Name", c =>
            {
                var link = new HyperLink();
                link.DataBinding += (s, e) =>
                {
                    link.Text = Server.HtmlEncode(Convert.ToString(Eval("reportName")));
                    link.NavigateUrl = GetNavigateUrl(Eval("reportId"), Eval("reportName"));
                };
                Add(c, link);
            }));
            columns.Add(new OCGridBoundColumn { HeaderText = "Description", DataField = "description", HtmlEncode = true });
            columns.Add(Column("Visibility", c =>
            {
                var text = new Literal();
                text.DataBinding += (s, e) => text.Text = ShowPrivate(Eval("isPrivate"));
                Add(c, text);
            }));
            columns.Add(Column(null, c =>
            {
                var hypEdit = new HyperLink { ID = "hypEdit", ToolTip = "Edit this Report" };
                hypEdit.DataBinding += (s, e) => hypEdit.NavigateUrl = GetEditUrl(Eval("reportId"));
                Add(c, hypEdit);
            }));
            return grdReportList;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            var menu = new crm_opportunities_menus_ascx();
            menuup = menu;
            menu.InitializeAsUserControl(this);
            menu.ID = "menuup";
            loc1 = new Localize { ID = "loc1", Text = "Pre-Defined Reports" };
            loc2 = new Localize { ID = "loc2", Text = "User-Defined Reports" };
            loc3 = new Localize { ID = "loc3", Text = "No user-defined reports are currently available" };
            loc22 = new Localize { ID = "loc22", Text = "Track Time Reports" };
            itmOpportunityReports = Item("itmOpportunityReports");
            itmUserDefined = Item("itmUserDefined");
            itmTrackTime = Item("itmTrackTime");
            trNoData = new HtmlTableRow { ID = "trNoData" };
            var noDataCell = new HtmlTableCell();
            noDataCell.Attributes["class"] = "light-m2";
            Add(noDataCell, "<br />\r\n<strong>", loc3, ".</strong><br />\r\n<br />");
            trNoData.Cells.Add(noDataCell);
            const string rule = "\r\n<tr>\r\n<td>\r\n<br />\r\n<hr>\r\n<br />\r\n</td>\r\n</tr>\r\n";
            Add(ocform, ScriptManager1, menu,
                "\r\n<table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\" border=\"0\">\r\n<tr>\r\n<td style=\"width: 10px\">\r\n</td>\r\n<td>\r\n<table class=\"topgap\">\r\n<tr>\r\n<td class=\"bold\">\r\n", loc1,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n<table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n", itmOpportunityReports,
                "\r\n</table>\r\n</td>\r\n</tr>" + rule + "<tr>\r\n<td class=\"bold\">\r\n", loc2,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n<table style=\"width: 100%\" cellpadding=\"1\" cellspacing=\"1\">\r\n", itmUserDefined,
                "\r\n</table>\r\n<br />\r\n", BuildGrid(), "\r\n</td>\r\n</tr>\r\n", trNoData, rule + "<tr>\r\n<td class=\"bold\">\r\n", loc22,
                "\r\n<br />\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n<table style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\">\r\n", itmTrackTime,
                "\r\n</table>\r\n</td>\r\n</tr>\r\n</table>\r\n</td>\r\n</tr>\r\n</table>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, ocform);
            Add(this, "<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n", head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 407716851;
        }
    }
}

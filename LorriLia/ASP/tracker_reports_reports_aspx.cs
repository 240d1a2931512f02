namespace ASP
{
    using static global::ASP.ParsedContent;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using global::LorriLia.Component.Web.UI;

    /// <summary>
    /// Page class for ~/Tracker/Reports/reports.aspx (the list of a binder's reports, the cancel
    /// path of the track time report), built from the markup LorriLia/Tracker/Reports/reports.aspx: the tracker
    /// menu, the Crystal notice, and the report links with their bullets and descriptions.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_reports_reports_aspx : global::LorriLia.Tracker.Reports.Reports, System.Web.SessionState.IRequiresSessionState
    {
        public tracker_reports_reports_aspx()
        {
            AppRelativeVirtualPath = "~/Tracker/Reports/reports.aspx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        private static HtmlTableCell Cell(string cssClass, params object[] parts)
        {
            var cell = new HtmlTableCell();
            if (cssClass != null)
                cell.Attributes["class"] = cssClass;
            Add(cell, parts);
            return cell;
        }

        /// <summary>A server row of a bullet cell and a cell with its content.</summary>
        private static HtmlTableRow ServerRow(string id, HtmlTableCell first, HtmlTableCell second)
        {
            var row = new HtmlTableRow { ID = id };
            row.Cells.Add(first);
            row.Cells.Add(second);
            return row;
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            InitializeCulture();
            head = new HtmlHead("head") { ID = "head" };
            Add(head, new HtmlTitle());
            ocform = new HtmlForm { ID = "ocform" };
            ScriptManager1 = new OCScriptManager { ID = "ScriptManager1" };
            menuup = Uc(this, new tracker_menus_ascx(), "menuup");
            error = Uc(this, new usercontrol_notify_ascx(), "error");
            error.Text = "Error: Crystal Reports is disabled or not installed on this site. This may prevent some reports to be displayed properly";
            error.Visible = false;
            loc1 = new Localize { ID = "loc1", Text = "Binder:" };
            loc71 = new Localize { ID = "loc71" };
            imgBullet2 = new Image { ID = "imgBullet2" };
            hypUserDefined = new HyperLink { ID = "hypUserDefined", Text = "User Defined Report" };
            loc2 = new Localize { ID = "loc2", Text = "Creates report by allowing user to select filter and view." };
            imgBullet = new Image { ID = "imgBullet" };
            hypDetReport = new HyperLink { ID = "hypDetReport", Text = "Detail Report" };
            loc3 = new Localize { ID = "loc3", Text = "Use this report to review all the cases in the project in detail." };
            imgBullet1 = new Image { ID = "imgBullet1" };
            hypStatReport = new HyperLink { ID = "hypStatReport", Text = "Statistical Report" };
            loc4 = new Localize { ID = "loc4", Text = "Use this report to review statistics of all the cases in this project." };
            imgBullet3 = new Image { ID = "imgBullet3" };
            hypTracktime = new HyperLink { ID = "hypTracktime", Text = "Track Time Report" };
            trTracktime = ServerRow("trTracktime", Cell("clear-t3", imgBullet3), Cell("clear-t1", hypTracktime));
            loc5 = new Localize { ID = "loc5", Text = "Report for tracking time across all the items" };
            trTracktimeDesc = ServerRow("trTracktimeDesc", Cell(null), Cell("clear-t1", loc5));
            imgBullet4 = new Image { ID = "imgBullet4" };
            hypCustomReports = new HyperLink { ID = "hypCustomReports", Text = "Custom Reports" };
            tr1 = ServerRow("tr1", Cell("clear-t3", imgBullet4), Cell("clear-t1", hypCustomReports));
            Localize1 = new Localize { ID = "Localize1", Text = "Contains custom reports for tracking time across all the items" };
            tr2 = ServerRow("tr2", Cell(null), Cell("clear-t1", Localize1));
            Add(ocform, "\r\n", ScriptManager1, "\r\n", menuup,
                "\r\n<table class=\"topgap\" border=\"0\">\r\n<tr>\r\n<td>\r\n", error,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n<b>\r\n", loc1, "\r\n", loc71,
                "\r\n</b>\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n<table border=\"0\">\r\n<tr>\r\n<td class=\"clear-t3\">\r\n", imgBullet2,
                "\r\n</td>\r\n<td class=\"clear-t1\">\r\n", hypUserDefined,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n</td>\r\n<td class=\"clear-t1\">\r\n", loc2,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td class=\"clear-t3\">\r\n", imgBullet,
                "\r\n</td>\r\n<td class=\"clear-t1\">\r\n", hypDetReport,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n</td>\r\n<td class=\"clear-t1\">\r\n", loc3,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td class=\"clear-t3\">\r\n", imgBullet1,
                "\r\n</td>\r\n<td class=\"clear-t1\">\r\n", hypStatReport,
                "\r\n</td>\r\n</tr>\r\n<tr>\r\n<td>\r\n</td>\r\n<td class=\"clear-t1\">\r\n", loc4,
                "\r\n</td>\r\n</tr>\r\n", trTracktime, "\r\n", trTracktimeDesc,
                "\r\n</tr>\r\n", tr1, "\r\n", tr2, "\r\n</table>\r\n");
            Body = new HtmlGenericControl("body") { ID = "Body" };
            Add(Body, "\r\n", ocform, "\r\n");
            Add(this, "\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n",
                head, "\r\n", Body, "\r\n</html>\r\n");
        }

        public override int GetTypeHashCode()
        {
            return 1735340101;
        }
    }
}

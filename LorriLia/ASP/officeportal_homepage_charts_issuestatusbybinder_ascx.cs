namespace ASP {
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /OfficePortal/HomePage/Charts/IssueStatusbyBinder.ascx: the chart its code behind draws and the no-data notice.</remarks>
    public class officeportal_homepage_charts_issuestatusbybinder_ascx : LorriLia.OfficePortal.HomePage.Charts.IssueStatusbyBinder {

        public officeportal_homepage_charts_issuestatusbybinder_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/Charts/IssueStatusbyBinder.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.litNoData = new Literal { ID = "litNoData" };
            this.Chart1 = new System.Web.UI.DataVisualization.Charting.Chart { ID = "Chart1" };
            ParsedContent.Add(this, this.litNoData, this.Chart1);
        }
    }
}

namespace ASP {
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /OfficePortal/HomePage/Charts/ProjectBudgetByTime.ascx: the chart its code behind draws and the no-data notice.</remarks>
    public class officeportal_homepage_charts_projectbudgetbytime_ascx : LorriLia.OfficePortal.HomePage.Charts.ProjectBudgetByTime {

        public officeportal_homepage_charts_projectbudgetbytime_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/Charts/ProjectBudgetByTime.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.lblNoData = new Label { ID = "lblNoData" };
            this.Chart1 = new System.Web.UI.DataVisualization.Charting.Chart { ID = "Chart1" };
            ParsedContent.Add(this, this.lblNoData, this.Chart1);
        }
    }
}

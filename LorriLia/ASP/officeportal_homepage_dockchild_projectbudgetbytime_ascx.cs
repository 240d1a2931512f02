namespace ASP
{
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/ProjectBudgetByTime.ascx (a dock of
    /// the home page, at the path its dock catalogue gives), which no part holds: the notice and the
    /// budget chart its code-behind fills.</remarks>
    public class officeportal_homepage_dockchild_projectbudgetbytime_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.ProjectBudgetByTime
    {
        public officeportal_homepage_dockchild_projectbudgetbytime_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/ProjectBudgetByTime.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litEmptyData = new Literal { ID = "litEmptyData" };
            chartProj = new RadHtmlChart { ID = "chartProj" };
            ParsedContent.Add(this, litEmptyData, chartProj);
        }
    }
}

namespace ASP
{
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/MyTimeOffInfo.ascx (a dock of the home
    /// page, at the path its dock catalogue gives), which no part holds: the notice and the time-off
    /// chart its code-behind fills.</remarks>
    public class officeportal_homepage_dockchild_mytimeoffinfo_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.MyTimeOffInfo
    {
        public officeportal_homepage_dockchild_mytimeoffinfo_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/MyTimeOffInfo.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litEmptyData = new Literal { ID = "litEmptyData" };
            barChart = new RadHtmlChart { ID = "barChart" };
            ParsedContent.Add(this, litEmptyData, barChart);
        }
    }
}

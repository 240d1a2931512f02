namespace ASP
{
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/IssuesByBinder.ascx (a dock of the
    /// home page, at the path its dock catalogue gives), which no part holds: the notice and the issue
    /// chart its code-behind fills.</remarks>
    public class officeportal_homepage_dockchild_issuesbybinder_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.IssuesByBinder
    {
        public officeportal_homepage_dockchild_issuesbybinder_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/IssuesByBinder.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litNoData = new Literal { ID = "litNoData" };
            pieChart = new RadHtmlChart { ID = "pieChart" };
            ParsedContent.Add(this, litNoData, pieChart);
        }
    }
}

namespace ASP
{
    using Telerik.Web.UI;

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/IssueStatusByTime.ascx (a dock of the
    /// home page, at the path its dock catalogue gives), which no part holds: the issue chart its
    /// code-behind fills.</remarks>
    public class officeportal_homepage_dockchild_issuestatusbytime_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.IssueStatusByTime
    {
        public officeportal_homepage_dockchild_issuestatusbytime_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/IssueStatusByTime.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            issueStatusByTime = new RadHtmlChart { ID = "issueStatusByTime" };
            ParsedContent.Add(this, issueStatusByTime);
        }
    }
}

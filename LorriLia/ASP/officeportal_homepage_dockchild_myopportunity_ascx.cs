namespace ASP
{

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/MyOpportunity.ascx (a dock of the home
    /// page, at the path its dock catalogue gives), which no part holds: the user's opportunities,
    /// laid out as the portlets' lists.</remarks>
    public class officeportal_homepage_dockchild_myopportunity_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.MyOpportunity
    {
        public officeportal_homepage_dockchild_myopportunity_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/MyOpportunity.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            PortletMarkup.Opportunities(this, GetUrl, GetFormatDate, out litNothing, out rpt, out hypViewAll, out litNoEntry);
        }
    }
}

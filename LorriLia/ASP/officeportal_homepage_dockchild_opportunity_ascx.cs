namespace ASP
{

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/Opportunity.ascx (a dock of the home
    /// page, at the path its dock catalogue gives), which no part holds: the latest opportunities,
    /// laid out as the portlets' lists.</remarks>
    public class officeportal_homepage_dockchild_opportunity_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.Opportunity
    {
        public officeportal_homepage_dockchild_opportunity_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/Opportunity.ascx";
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

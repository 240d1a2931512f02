namespace ASP
{

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/Account.ascx (a dock of the home page,
    /// at the path its dock catalogue gives), which no part holds: the latest accounts, laid out as
    /// the portlets' lists.</remarks>
    public class officeportal_homepage_dockchild_account_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.Account
    {
        public officeportal_homepage_dockchild_account_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/Account.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            PortletMarkup.Accounts(this, GetUrl, GetCreatedDate, out litNothing, out rpt, out hypViewAll, out litNoEntry);
        }
    }
}

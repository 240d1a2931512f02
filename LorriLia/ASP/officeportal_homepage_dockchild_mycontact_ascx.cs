namespace ASP
{

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/MyContact.ascx (a dock of the home
    /// page, at the path its dock catalogue gives), which no part holds: the user's contacts, laid out
    /// as the portlets' lists.</remarks>
    public class officeportal_homepage_dockchild_mycontact_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.MyContact
    {
        public officeportal_homepage_dockchild_mycontact_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/MyContact.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            PortletMarkup.Contacts(this, GetUrl, GetName, GetCreatedDate, out litNothing, out rpt, out hypViewAll, out litNoEntry);
        }
    }
}

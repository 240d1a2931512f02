namespace ASP {
    /// <remarks>The compiled markup of /OfficePortal/HomePage/CRM/MyContact.ascx: the list its code behind fills.</remarks>
    public class officeportal_homepage_crm_mycontact_ascx : LorriLia.OfficePortal.HomePage.CRM.MyContact {

        public officeportal_homepage_crm_mycontact_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/CRM/MyContact.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            PortletMarkup.Contacts(this, GetUrl, GetName, GetCreatedDate, out this.litNothing, out this.rpt, out this.hypViewAll, out this.litNoEntry);
        }
    }
}

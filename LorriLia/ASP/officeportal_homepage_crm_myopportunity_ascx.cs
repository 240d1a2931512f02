namespace ASP {
    /// <remarks>The compiled markup of /OfficePortal/HomePage/CRM/MyOpportunity.ascx: the list its code behind fills.</remarks>
    public class officeportal_homepage_crm_myopportunity_ascx : LorriLia.OfficePortal.HomePage.CRM.MyOpportunity {

        public officeportal_homepage_crm_myopportunity_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/CRM/MyOpportunity.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            PortletMarkup.Opportunities(this, GetUrl, GetFormatDate, out this.litNothing, out this.rpt, out this.hypViewAll, out this.litNoEntry);
        }
    }
}

namespace ASP {
    /// <remarks>The compiled markup of /OfficePortal/HomePage/CRM/Account.ascx: the list its code behind fills.</remarks>
    public class officeportal_homepage_crm_account_ascx : LorriLia.OfficePortal.HomePage.CRM.Account {

        public officeportal_homepage_crm_account_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/CRM/Account.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            PortletMarkup.Accounts(this, GetUrl, GetCreatedDate, out this.litNothing, out this.rpt, out this.hypViewAll, out this.litNoEntry);
        }
    }
}

namespace ASP {
    using System.Web.UI.WebControls;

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
            this.litNothing = new Literal { ID = "litNothing" };
            this.rpt = PortletMarkup.Repeater("rpt", c => "<tr>" + PortletMarkup.LinkCell(GetUrl(c("accountId")), c("accountName")) + PortletMarkup.Cell(GetCreatedDate(c("createdTimestamp"))) + "</tr>");
            this.hypViewAll = new HyperLink { ID = "hypViewAll" };
            this.litNoEntry = new Literal { ID = "litNoEntry" };
            PortletMarkup.List(this, "<td>Name</td><td>Entered</td>", this.litNothing, this.rpt, this.hypViewAll, this.litNoEntry);
        }
    }
}

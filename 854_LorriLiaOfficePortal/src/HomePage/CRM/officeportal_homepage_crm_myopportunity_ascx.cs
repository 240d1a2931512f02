namespace ASP {
    using System.Web.UI.WebControls;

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
            this.litNothing = new Literal { ID = "litNothing" };
            this.rpt = PortletMarkup.Repeater("rpt", c => "<tr>" + PortletMarkup.LinkCell(GetUrl(c("opportunityId")), c("opportunityTitle")) + PortletMarkup.Cell(GetFormatDate(c("EstimatedCloseDate"))) + PortletMarkup.Cell(c("NextStep")) + PortletMarkup.Cell(GetFormatDate(c("createdTimestamp"))) + "</tr>");
            this.hypViewAll = new HyperLink { ID = "hypViewAll" };
            this.litNoEntry = new Literal { ID = "litNoEntry" };
            PortletMarkup.List(this, "<td>Title</td><td>Est. Close Date</td><td>Next Step</td><td>Entered</td>", this.litNothing, this.rpt, this.hypViewAll, this.litNoEntry);
        }
    }
}

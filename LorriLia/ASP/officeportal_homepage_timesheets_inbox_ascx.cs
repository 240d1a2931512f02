namespace ASP {
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /OfficePortal/HomePage/Timesheets/Inbox.ascx: the in box list its code
    /// behind fills (the columns of the TE in/out box list).</remarks>
    public class officeportal_homepage_timesheets_inbox_ascx : LorriLia.OfficePortal.HomePage.Timesheets.Inbox {

        public officeportal_homepage_timesheets_inbox_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/Timesheets/Inbox.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.litNothing = new Literal { ID = "litNothing" };
            this.rpt = PortletMarkup.Repeater("rpt", c => "<tr>"
                + PortletMarkup.LinkCell(getDetailsButtonNavigateUrl(c("itemType"), c("itemId"), c("stageId"), c("workflowTypeId")), GetWeekStartingDate(c("weekStarting")))
                + PortletMarkup.Cell(GetName(c("lastName"), c("firstName"))) + PortletMarkup.Cell(GetTotal(c("totalValue"), c("currencyCode"))) + "</tr>");
            this.hypViewAll = new HyperLink { ID = "hypViewAll" };
            this.litNoEntry = new Literal { ID = "litNoEntry" };
            PortletMarkup.List(this, "<td>Week Starting</td><td>From</td><td>Total</td>", this.litNothing, this.rpt, this.hypViewAll, this.litNoEntry);
        }
    }
}

namespace ASP
{

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/upcomingevents.ascx (a dock of the
    /// home page, at the path its dock catalogue gives), which no part holds: the week's events (each
    /// one's name, linked to its editor, and start), the notice and the new event link.</remarks>
    public class officeportal_homepage_dockchild_upcomingevents_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.upcomingevents
    {
        public officeportal_homepage_dockchild_upcomingevents_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/upcomingevents.ascx";
        }

        protected override bool SupportAutoEvents
        {
            get { return false; }
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litNothing = new System.Web.UI.WebControls.Literal { ID = "litNothing" };
            ruc = PortletMarkup.Repeater("ruc", c => "<tr>" + PortletMarkup.LinkCell(GetEditEventUrl(c("eventId")), c("eventName")) + PortletMarkup.Cell(c("startDatetime")) + "</tr>");
            hypNewEvent = new System.Web.UI.WebControls.HyperLink { ID = "hypNewEvent" };
            ParsedContent.Add(this, "<table>", ruc, "</table>", litNothing, hypNewEvent);
        }
    }
}

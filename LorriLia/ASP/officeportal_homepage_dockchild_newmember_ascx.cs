namespace ASP
{

    /// <remarks>The compiled markup of ~/OfficePortal/HomePage/DockChild/NewMember.ascx (a dock of the home
    /// page, at the path its dock catalogue gives), which no part holds: the latest members, as the
    /// new members portlet lists them, and the notice.</remarks>
    public class officeportal_homepage_dockchild_newmember_ascx : global::LorriLia.OfficePortal.HomePage.DockChild.NewMember
    {
        public officeportal_homepage_dockchild_newmember_ascx()
        {
            AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockChild/NewMember.ascx";
        }

        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            litNothing = new System.Web.UI.WebControls.Literal { ID = "litNothing" };
            rld = PortletMarkup.Repeater("rld", c => "<tr>" + PortletMarkup.LinkCell(GetMemberUrl(c("userId")), GetMemberName(c("firstName"), c("lastName")))
                + PortletMarkup.Cell(TimeStamp(c("createdTimestamp"))) + "</tr>");
            ParsedContent.Add(this, "<table>", rld, "</table>", litNothing);
        }
    }
}

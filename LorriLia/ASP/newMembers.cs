namespace ASP {
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /OfficePortal/HomePage/NewMembers.ascx: the latest members of the group.</remarks>
    public class newMembers : LorriLia.OfficePortal.HomePage.NewMembers {

        public newMembers() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/NewMembers.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.lblNothing = new Label { ID = "lblNothing" };
            this.rld = PortletMarkup.Repeater("rld", c => "<tr>" + PortletMarkup.LinkCell(GetMemberUrl(c("userId")), GetMemberName(c("firstName"), c("lastName")))
                + PortletMarkup.Cell(GetCreatedTime(c("createdTimestamp"))) + "</tr>");
            ParsedContent.Add(this, "<table style=\"width: 100%\">", this.rld, "</table>", this.lblNothing);
        }

        protected override void OnPreRender(System.EventArgs e) {
            // the notice is known only once the list is bound
            this.lblNothing.Text = this.nothing;
            base.OnPreRender(e);
        }
    }
}

namespace ASP {
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /OfficePortal/HomePage/LorriLiaPicks.ascx: the picked links
    /// (officeportal/LorriLiaPicks.xml) and the notice when there are none.</remarks>
    public class officeportal_homepage_lorriliapicks_ascx : LorriLia.OfficePortal.HomePage.LorriLiaPicks {

        public officeportal_homepage_lorriliapicks_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/LorriLiaPicks.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.lblNothing = new Label { ID = "lblNothing" };
            this.rptBusinessPicks = PortletMarkup.Repeater("rptBusinessPicks", c => "<tr>" + PortletMarkup.LinkCell(getUrl(c("url")), c("name")) + "</tr>");
            ParsedContent.Add(this, "<table style=\"width: 100%\">", this.rptBusinessPicks, "</table>", this.lblNothing);
        }

        protected override void OnPreRender(System.EventArgs e) {
            // the notice is known only once the list is bound
            this.lblNothing.Text = this.nothing;
            base.OnPreRender(e);
        }
    }
}

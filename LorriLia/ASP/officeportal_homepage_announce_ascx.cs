namespace ASP {
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /OfficePortal/HomePage/Announce.ascx: the literal its code behind writes the announcements to.</remarks>
    public class officeportal_homepage_announce_ascx : LorriLia.OfficePortal.HomePage.Announce {

        public officeportal_homepage_announce_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/Announce.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.litOutputStr = new Literal { ID = "litOutputStr" };
            ParsedContent.Add(this, this.litOutputStr);
        }
    }
}

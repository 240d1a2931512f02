namespace ASP {
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /OfficePortal/HomePage/Polls.ascx: the label its code behind writes the polls to.</remarks>
    public class officeportal_homepage_polls_ascx : LorriLia.OfficePortal.HomePage.Polls {

        public officeportal_homepage_polls_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/Polls.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.lblOutputStr = new Label { ID = "lblOutputStr" };
            ParsedContent.Add(this, this.lblOutputStr);
        }
    }
}

namespace ASP {
    using System.Web.UI.WebControls;

    /// <remarks>The compiled markup of /OfficePortal/HomePage/WhatsNew.ascx: one line a kind of news
    /// (the columns the dock version binds) and the "Nothing New" notice.</remarks>
    public class officeportal_homepage_whatsnew_ascx : LorriLia.OfficePortal.HomePage.WhatsNew {

        public officeportal_homepage_whatsnew_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/WhatsNew.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.rptNew = PortletMarkup.Repeater("rptNew", c => "<div>" + System.Web.HttpUtility.HtmlEncode(
                GetWhatsNew(c("Count"), c("Type"), c("ApplicationId"), c("SecondaryName"), c("SecondaryId"))) + "</div>");
            this.notFound = new global::ASP.usercontrol_notfound_ascx();
            this.notFound.InitializeAsUserControl(this.Page);
            this.notFound.ID = "notFound";
            ParsedContent.Add(this, this.rptNew, this.notFound);
        }
    }
}

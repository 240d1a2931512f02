namespace ASP {
    /// <remarks>The compiled markup of /OfficePortal/Rss/Menus.ascx: the button bar its code behind fills.</remarks>
    public class officeportal_rss_menus_ascx : LorriLia.OfficePortal.Rss.Menus {

        public officeportal_rss_menus_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/Rss/Menus.ascx";
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.buttonBar = global::ASP.usercontrol_framework_buttonbar_ascx.AddTo(this);
        }
    }
}

namespace ASP {
    /// <remarks>The compiled markup of /OfficePortal/HomePage/Menus.ascx: the button bar its code behind fills.</remarks>
    public class officeportal_homepage_menus_ascx : LorriLia.OfficePortal.HomePage.Menus {

        public officeportal_homepage_menus_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/Menus.ascx";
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

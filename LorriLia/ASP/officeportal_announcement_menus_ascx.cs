namespace ASP {
    /// <remarks>The compiled markup of /OfficePortal/Announcement/Menus.ascx: the button bar its code behind fills.</remarks>
    public class officeportal_announcement_menus_ascx : LorriLia.OfficePortal.Announcement.Menus {

        public officeportal_announcement_menus_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/Announcement/Menus.ascx";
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

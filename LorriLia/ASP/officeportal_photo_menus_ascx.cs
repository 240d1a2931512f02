namespace ASP {
    /// <remarks>The compiled markup of /OfficePortal/Photo/Menus.ascx: the button bar its code behind fills.</remarks>
    public class officeportal_photo_menus_ascx : LorriLia.OfficePortal.Photo.Menus {

        public officeportal_photo_menus_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/Photo/Menus.ascx";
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

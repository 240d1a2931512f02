namespace ASP {
    /// <remarks>The compiled markup of /OfficePortal/Poll/Menus.ascx: the button bar its code behind fills.</remarks>
    public class officeportal_poll_menus_ascx : LorriLia.OfficePortal.Poll.Menus {

        public officeportal_poll_menus_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/Poll/Menus.ascx";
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

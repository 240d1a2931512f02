namespace ASP {
    /// <remarks>The compiled markup of /tracker/admin/Menus.ascx: the button bar its code behind fills.</remarks>
    public class tracker_admin_menus_ascx : LorriLia.Tracker.Admin.Menus {

        public tracker_admin_menus_ascx() {
            this.AppRelativeVirtualPath = "~/tracker/admin/Menus.ascx";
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

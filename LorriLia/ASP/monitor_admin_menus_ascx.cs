namespace ASP {
    /// <remarks>The compiled markup of /Monitor/Admin/menus.ascx: the button bar its code behind fills.</remarks>
    public class monitor_admin_menus_ascx : LorriLia.Monitor.Admin.Menus {

        public monitor_admin_menus_ascx() {
            this.AppRelativeVirtualPath = "~/Monitor/Admin/menus.ascx";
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

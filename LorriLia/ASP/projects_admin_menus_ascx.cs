namespace ASP {
    /// <remarks>The compiled markup of /Projects/Admin/menus.ascx: the button bar its code behind fills.</remarks>
    public class projects_admin_menus_ascx : LorriLia.Projects.Admin.Menus {

        public projects_admin_menus_ascx() {
            this.AppRelativeVirtualPath = "~/Projects/Admin/menus.ascx";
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

namespace ASP {
    /// <remarks>The compiled markup of /CustomerPortal/Admin/Menus.ascx: the button bar its code behind fills.</remarks>
    public class customerportal_admin_menus_ascx : LorriLia.Extranet.Admin.Menus {

        public customerportal_admin_menus_ascx() {
            this.AppRelativeVirtualPath = "~/CustomerPortal/Admin/Menus.ascx";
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

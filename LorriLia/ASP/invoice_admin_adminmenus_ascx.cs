namespace ASP {
    /// <remarks>The compiled markup of /Invoice/Admin/AdminMenus.ascx: the button bar its code behind fills.</remarks>
    public class invoice_admin_adminmenus_ascx : LorriLia.Invoice.Admin.AdminMenus {

        public invoice_admin_adminmenus_ascx() {
            this.AppRelativeVirtualPath = "~/Invoice/Admin/AdminMenus.ascx";
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.buttonBar = global::ASP.usercontrol_framework_buttonbar_ascx.AddTo(this);
        }
    }
}

namespace ASP {
    /// <remarks>The compiled markup of /crm/admin/metaFieldmenus.ascx: the button bar its code behind fills.</remarks>
    public class crm_admin_metafieldmenus_ascx : LorriLia.CRM.Admin.Menus {

        public crm_admin_metafieldmenus_ascx() {
            this.AppRelativeVirtualPath = "~/crm/admin/metaFieldmenus.ascx";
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

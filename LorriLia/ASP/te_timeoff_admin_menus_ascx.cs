namespace ASP {
    /// <remarks>The compiled markup of /te/timeoff/Admin/menus.ascx: the button bar its code behind fills.</remarks>
    public class te_timeoff_admin_menus_ascx : global::LorriLia.TE.TimeOff.Admin.menus {

        public te_timeoff_admin_menus_ascx() {
            this.AppRelativeVirtualPath = "~/te/timeoff/Admin/menus.ascx";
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

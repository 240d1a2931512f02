namespace ASP {
    /// <remarks>The compiled markup of /Setup/Settings/menus.ascx: the button bar its code behind fills.</remarks>
    public class setup_settings_menus_ascx : LorriLia.Setup.Settings.Menus {

        public setup_settings_menus_ascx() {
            this.AppRelativeVirtualPath = "~/Setup/Settings/menus.ascx";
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

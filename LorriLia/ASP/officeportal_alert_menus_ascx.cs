namespace ASP {
    /// <remarks>The compiled markup of /OfficePortal/Alert/Menus.ascx: the button bar its code behind fills.</remarks>
    public class officeportal_alert_menus_ascx : LorriLia.OfficePortal.Alert.Menus {

        public officeportal_alert_menus_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/Alert/Menus.ascx";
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

namespace ASP {
    /// <remarks>The compiled markup of /Desktop/Calendar/Menus.ascx: the button bar its code behind fills.</remarks>
    public class desktop_calendar_menus_ascx : LorriLia.Desktop.Calendar.Menus {

        public desktop_calendar_menus_ascx() {
            this.AppRelativeVirtualPath = "~/Desktop/Calendar/Menus.ascx";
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

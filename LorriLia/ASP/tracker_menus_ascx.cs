namespace ASP {
    /// <remarks>The compiled markup of /tracker/Menus.ascx: the button bar its code behind fills.</remarks>
    public class tracker_menus_ascx : LorriLia.Tracker.Menus {

        public tracker_menus_ascx() {
            this.AppRelativeVirtualPath = "~/tracker/Menus.ascx";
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

namespace ASP {
    /// <remarks>The compiled markup of /Desktop/Call/Menus.ascx: the button bar its code behind fills.</remarks>
    public class desktop_call_menus_ascx : LorriLia.Desktop.Call.Menus {

        public desktop_call_menus_ascx() {
            this.AppRelativeVirtualPath = "~/Desktop/Call/Menus.ascx";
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

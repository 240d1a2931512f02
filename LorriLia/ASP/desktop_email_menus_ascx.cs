namespace ASP {
    /// <remarks>The compiled markup of /Desktop/Email/Menus.ascx: the button bar its code behind fills.</remarks>
    public class desktop_email_menus_ascx : LorriLia.Desktop.Email.Menus {

        public desktop_email_menus_ascx() {
            this.AppRelativeVirtualPath = "~/Desktop/Email/Menus.ascx";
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

namespace ASP {
    /// <remarks>The compiled markup of /Desktop/Member/Menus.ascx: the button bar its code behind fills.</remarks>
    public class desktop_member_menus_ascx : LorriLia.Desktop.Member.Menus {

        public desktop_member_menus_ascx() {
            this.AppRelativeVirtualPath = "~/Desktop/Member/Menus.ascx";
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

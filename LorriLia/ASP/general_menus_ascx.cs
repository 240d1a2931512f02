namespace ASP {
    /// <remarks>The compiled markup of /General/Menus.ascx: the button bar its code behind fills.</remarks>
    public class general_menus_ascx : LorriLia.General.Menus {

        public general_menus_ascx() {
            this.AppRelativeVirtualPath = "~/General/Menus.ascx";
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

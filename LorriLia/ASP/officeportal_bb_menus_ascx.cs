namespace ASP {
    /// <remarks>The compiled markup of /OfficePortal/BB/Menus.ascx: the button bar its code behind fills.</remarks>
    public class officeportal_bb_menus_ascx : LorriLia.OfficePortal.BB.Menus {

        public officeportal_bb_menus_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/BB/Menus.ascx";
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

namespace ASP {
    /// <remarks>The compiled markup of /te/timesheet/admin/menus.ascx: the button bar its code behind fills.</remarks>
    public class te_timesheet_admin_menus_ascx : global::LorriLia.TE.Timesheet.Admin.Menus {

        public te_timesheet_admin_menus_ascx() {
            this.AppRelativeVirtualPath = "~/te/timesheet/admin/menus.ascx";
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

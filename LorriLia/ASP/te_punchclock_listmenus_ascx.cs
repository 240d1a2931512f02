namespace ASP {
    /// <remarks>The compiled markup of /te/punchclock/ListMenus.ascx: the button bar its code behind fills.</remarks>
    public class te_punchclock_listmenus_ascx : global::LorriLia.TE.PunchClock.ListMenus {

        public te_punchclock_listmenus_ascx() {
            this.AppRelativeVirtualPath = "~/te/punchclock/ListMenus.ascx";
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

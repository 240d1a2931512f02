namespace ASP {
    /// <remarks>The compiled markup of /Desktop/Task/Menus.ascx: the button bar its code behind fills.</remarks>
    public class desktop_task_menus_ascx : LorriLia.Desktop.Task.Menus {

        public desktop_task_menus_ascx() {
            this.AppRelativeVirtualPath = "~/Desktop/Task/Menus.ascx";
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

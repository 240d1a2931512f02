namespace ASP {
    /// <remarks>The compiled markup of /OfficePortal/Notes/Menus.ascx: the button bar its code behind fills.</remarks>
    public class officeportal_notes_menus_ascx : LorriLia.OfficePortal.Notes.Menus {

        public officeportal_notes_menus_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/Notes/Menus.ascx";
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

namespace ASP {
    /// <remarks>The compiled markup of /OfficePortal/GroupBookmark/Menus.ascx, which no part holds: the button bar its code behind fills.</remarks>
    public class officeportal_groupbookmark_menus_ascx : LorriLia.OfficePortal.GroupBookmark.Menus {

        public officeportal_groupbookmark_menus_ascx() {
            this.AppRelativeVirtualPath = "~/OfficePortal/GroupBookmark/Menus.ascx";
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

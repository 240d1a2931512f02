namespace ASP {
    /// <remarks>The compiled markup of /Desktop/DocMgmt/Menus.ascx: the button bar its code behind fills.</remarks>
    public class desktop_docmgmt_menus_ascx : LorriLia.Desktop.DocMgmt.Menus {

        public desktop_docmgmt_menus_ascx() {
            this.AppRelativeVirtualPath = "~/Desktop/DocMgmt/Menus.ascx";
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

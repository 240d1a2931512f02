namespace ASP {
    /// <remarks>The compiled markup of /Desktop/AddressBook/ListMenus.ascx: the button bar its code behind fills.</remarks>
    public class desktop_addressbook_listmenus_ascx : LorriLia.Desktop.AddressBook.ListMenus {

        public desktop_addressbook_listmenus_ascx() {
            this.AppRelativeVirtualPath = "~/Desktop/AddressBook/ListMenus.ascx";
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

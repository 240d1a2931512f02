namespace ASP {
    /// <remarks>The compiled markup of /Desktop/AddressBook/BookMenus.ascx: the button bar its code behind fills.</remarks>
    public class desktop_addressbook_bookmenus_ascx : LorriLia.Desktop.AddressBook.BookMenus {

        public desktop_addressbook_bookmenus_ascx() {
            this.AppRelativeVirtualPath = "~/Desktop/AddressBook/BookMenus.ascx";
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

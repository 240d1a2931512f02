namespace ASP {
    /// <remarks>The compiled markup of /crm/contacts/menus.ascx: the button bar its code behind fills.</remarks>
    public class crm_contacts_menus_ascx : LorriLia.CRM.Contacts.Menus {

        public crm_contacts_menus_ascx() {
            this.AppRelativeVirtualPath = "~/crm/contacts/menus.ascx";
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

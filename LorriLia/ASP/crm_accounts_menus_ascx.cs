namespace ASP {
    /// <remarks>The compiled markup of /crm/accounts/menus.ascx: the button bar its code behind fills.</remarks>
    public class crm_accounts_menus_ascx : LorriLia.CRM.Accounts.Menus {

        public crm_accounts_menus_ascx() {
            this.AppRelativeVirtualPath = "~/crm/accounts/menus.ascx";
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

namespace ASP {
    /// <remarks>The compiled markup of /crm/opportunities/menus.ascx: the button bar its code behind fills.</remarks>
    public class crm_opportunities_menus_ascx : LorriLia.CRM.Opportunities.Menus {

        public crm_opportunities_menus_ascx() {
            this.AppRelativeVirtualPath = "~/crm/opportunities/menus.ascx";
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

namespace ASP {
    /// <remarks>The compiled markup of /crm/Competitor/menus.ascx: the button bar its code behind fills.</remarks>
    public class crm_competitor_menus_ascx : LorriLia.CRM.Competitor.Menus {

        public crm_competitor_menus_ascx() {
            this.AppRelativeVirtualPath = "~/crm/Competitor/menus.ascx";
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

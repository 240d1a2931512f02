namespace ASP {
    using System.Web.UI;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class setup_settings_menus_ascx : LorriLia.Setup.Settings.Menus {

        public setup_settings_menus_ascx() {
            this.AppRelativeVirtualPath = "~/Setup/Settings/menus.ascx";
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get { return ((System.Web.Profile.DefaultProfile)(this.Context.Profile)); }
        }

        protected override bool SupportAutoEvents {
            get { return false; }
        }

        protected global::ASP.global_asax ApplicationInstance {
            get { return ((global::ASP.global_asax)(this.Context.ApplicationInstance)); }
        }

        private void __BuildControlTree(setup_settings_menus_ascx __ctrl) {
            global::ASP.usercontrol_framework_buttonbar_ascx @__ctrl1 = new global::ASP.usercontrol_framework_buttonbar_ascx();
            this.buttonBar = @__ctrl1;
            @__ctrl1.InitializeAsUserControl(this.Page);
            @__ctrl1.ID = "buttonBar";
            ((IParserAccessor)(__ctrl)).AddParsedSubObject(@__ctrl1);
        }

        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

/*
 * Builds the child controls of the user control served at the campaign menus path.
 * FrameworkInitialize runs base setup first, then builds the control tree. The tree holds a new
 * button bar, stored in the buttonBar member, followed by a line-break literal. A separate
 * internal factory offers a parameterless way to create new instances of the control.
 */
using LorriLia.CRM.Campaign;

namespace ASP {
    public class crm_campaign_menus_ascx : Menus {
        private static bool __initialized;

        [System.Diagnostics.DebuggerNonUserCode]
        public crm_campaign_menus_ascx() {
            // Sets the app-relative path the control reports for itself, which ASP.NET uses when
            // resolving relative URLs inside it.
            AppRelativeVirtualPath = "~/crm/campaign/menus.ascx";
            if (!__initialized) {
                __initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return (System.Web.Profile.DefaultProfile)Context.Profile;
            }
        }

        protected override bool SupportAutoEvents {
            get {
                // Returning false stops handlers such as Page_Load from being wired up
                // automatically by name.
                return false;
            }
        }

        protected global_asax ApplicationInstance {
            get {
                return (global_asax)Context.ApplicationInstance;
            }
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private usercontrol_framework_buttonbar_ascx __BuildControlbuttonBar() {
            usercontrol_framework_buttonbar_ascx control = new usercontrol_framework_buttonbar_ascx();
            buttonBar = control;
            // Ties the child to the hosting page before it is added.
            control.InitializeAsUserControl(Page);
            control.ID = "buttonBar";
            return control;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(crm_campaign_menus_ascx __ctrl) {
            usercontrol_framework_buttonbar_ascx buttonBarControl = __BuildControlbuttonBar();
            System.Web.UI.IParserAccessor parser = __ctrl;
            parser.AddParsedSubObject(buttonBarControl);
            // Children render in the order added: the bar first, then the line breaks.
            parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            __BuildControlTree(this);
        }
    }
}

namespace __ASP {
    internal class FastObjectFactory_app_web_menus_ascx_37014f2b {

        private FastObjectFactory_app_web_menus_ascx_37014f2b() {
        }

        /// <summary>
        /// Creates the control with a direct constructor call.
        /// </summary>
        private static object Create_ASP_crm_campaign_menus_ascx() {
            return new ASP.crm_campaign_menus_ascx();
        }
    }
}

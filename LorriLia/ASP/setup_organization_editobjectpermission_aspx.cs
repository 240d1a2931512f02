/*
 * Serves a page whose content is a permission-editing user control placed inside a shared master
 * page. The constructor records the page's virtual path and, on the first instance only, builds a
 * wrapped list of the files the page depends on and keeps it in static fields. During
 * FrameworkInitialize the page sets its master, applies culture, registers a content template and
 * then attaches the stored dependencies. When the master instantiates that template, a small HTML
 * table is emitted around a new permission control. A separate factory class holds a static method
 * that returns a fresh page instance.
 */
namespace ASP
{
    using LorriLia.Setup.Organization;
    


    public class setup_organization_editobjectpermission_aspx : EditObjectPermission, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Guards the dependency setup so later page instances reuse the static list instead of
        /// rebuilding it.
        /// </summary>
        private static bool __initialized;

        private static object __fileDependencies;

        [System.Diagnostics.DebuggerNonUserCode]
        public setup_organization_editobjectpermission_aspx()
        {
            this.AppRelativeVirtualPath = "~/Setup/Organization/editobjectpermission.aspx";
            if (!__initialized)
            {
                string[] dependencies = new string[] {
                    "~/Setup/Organization/editobjectpermission.aspx",
                    "~/Setup/Settings/menus.ascx",
                    "~/Setup/setup.master",
                    "~/UserControl/FloMenu.ascx",
                    "~/UserControl/Framework/Buttonbar.ascx",
                    "~/General/Security/objectpermission.ascx",
                    };
                // Holds the wrapped form so FrameworkInitialize can pass it straight to
                // AddWrappedFileDependencies for every request.
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }

        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents
        {
            get
            {
                // False turns off automatic wiring of Page_Load-style handlers by method name.
                return false;
            }
        }
        
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        private general_security_objectpermission_ascx __BuildControlpermission()
        {
            general_security_objectpermission_ascx __ctrl;
            __ctrl = new general_security_objectpermission_ascx();
            // Stores the control in the permission member so the rest of the page can reach it.
            this.permission = __ctrl;
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(Page);
            __ctrl.ID = "permission";
            return __ctrl;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlcont(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Literal markup before and after the control forms one table cell wrapping it.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n <table class=\"topgap\">\r\n\r\n\t<tr>\r\n\t <td align=\"left\">\r\n\t\t"));
            global::ASP.general_security_objectpermission_ascx __ctrl1 = this.__BuildControlpermission();
            __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t </td>\r\n\t</tr>\r\n </table>\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        private void __BuildControlTree(setup_organization_editobjectpermission_aspx __ctrl)
        {
            // Set here, during FrameworkInitialize, because the master page file must be chosen
            // before PreInit ends.
            __ctrl.MasterPageFile = "~/Setup/setup.master";
            this.InitializeCulture();
            // Content for the master's detailContent placeholder, built by __BuildControlcont only
            // when the template is instantiated.
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcont)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            __BuildControlTree(this);
            // Runs after the tree is built, attaching the list cached by the first constructor
            // call.
            this.AddWrappedFileDependencies(__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override int GetTypeHashCode()
        {
            // Returns a fixed value rather than computing one.
            return 1527296915;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        public override void ProcessRequest(System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}


namespace __ASP
{
    /// <summary>
    /// The private constructor prevents instances; only the static Create method is used to obtain
    /// pages.
    /// </summary>
    internal class FastObjectFactory_app_web_editobjectpermission_aspx_18af2396
    {
        private FastObjectFactory_app_web_editobjectpermission_aspx_18af2396()
        {
        }
        
        private static object Create_ASP_setup_organization_editobjectpermission_aspx()
        {
            return new ASP.setup_organization_editobjectpermission_aspx();
        }
    }
}

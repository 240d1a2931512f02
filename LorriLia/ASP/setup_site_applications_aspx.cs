/*
 * Builds the page that manages site applications: a heading, an applications user control and Save
 * and Cancel buttons, placed inside a content template of a master page. The constructor records,
 * once per type in static fields, the virtual paths the page depends on. When the framework
 * initializes the page, FrameworkInitialize runs the tree builder, which sets the master page and
 * registers the content template. The builder for that template creates each child control through
 * a dedicated method that also stores it in the matching base-class field. A small factory class
 * at the end creates instances of the page.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using Telerik.Web.UI;
    using LorriLia.Setup.Site;

    /// <summary>
    /// The base class Applications supplies the loc1, apps, butSave and hypCancel fields and the
    /// butSave_Click handler used below; IRequiresSessionState gives the request read and write
    /// session access.
    /// </summary>
    public class setup_site_applications_aspx : LorriLia.Setup.Site.Applications, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance; it is set to true once the dependency list
        /// has been built.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built by the first constructor and reused by every
        /// later request in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public setup_site_applications_aspx() {
            string[] dependencies;
            base.AppRelativeVirtualPath = "~/Setup/Site/Applications.aspx";
            // Only a constructor that still sees the flag as false builds the list, so later
            // instances skip this block.
            if ((global::ASP.setup_site_applications_aspx.@__initialized == false)) {
                dependencies = new string[4];
                dependencies[0] = "~/Setup/Site/Applications.aspx";
                dependencies[1] = "~/Setup/setup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/General/Applications.ascx";
                global::ASP.setup_site_applications_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.setup_site_applications_aspx.@__initialized = true;
            }
        }

        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means handlers such as Page_Load are not hooked up by method name;
        /// events must be wired explicitly, as butSave's Click is.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Manage Site Applications";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_applications_ascx @__BuildControlapps() {
            global::ASP.general_applications_ascx @__ctrl;
            @__ctrl = new global::ASP.general_applications_ascx();
            this.apps = @__ctrl;
            // Binds the user control to this page so it initializes as a child of the page rather
            // than as a standalone control.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "apps";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbutSave() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.butSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "butSave";
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            @__ctrl.Text = "Save";
            @__ctrl.SetAttribute("AlternateText", "Save");
            // View state is off, so the button's settings are rebuilt from this method on every
            // request rather than restored from the postback.
            @__ctrl.EnableViewState = false;
            // Removing the handler before adding it leaves exactly one subscription even if this
            // builder runs more than once on the same control.
            @__ctrl.Click -= new System.EventHandler(this.butSave_Click);
            @__ctrl.Click += new System.EventHandler(this.butSave_Click);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            @__ctrl.Text = "Cancel";
            @__ctrl.SetAttribute("AlternateText", "Cancel");
            @__ctrl.EnableViewState = false;
            // With no postback, clicking Cancel runs only the client-side function named in
            // OnClientClicking and never reaches server code.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlcont(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n        \r\n        <tr>\r\n            <td class=\"c" +
                        "lear-l1 bold\">\r\n                "));
            System.Web.UI.WebControls.Localize @__ctrl1 = this.@__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            global::ASP.general_applications_ascx @__ctrl2 = this.@__BuildControlapps();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl3 = this.@__BuildControlbutSave();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl4 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.setup_site_applications_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The master page must be set before the content template is added, because
            // "detailContent" must match a content placeholder in that master.
            // The Setting master, to which the code-behind casts its master (heading and buttons).
            @__ctrl.MasterPageFile = "~/Setup/master/Setting.master";
            // Culture is set before the content template is registered, so controls created from
            // the template see the request's culture.
            this.InitializeCulture();
            this.AddContentTemplate("detailContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the control tree is built, so the master
            // page and template exist before any later page event.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Attaches the shared dependency list so that a change to any listed file invalidates
            // the compiled page.
            this.AddWrappedFileDependencies(global::ASP.setup_site_applications_aspx.@__fileDependencies);
            // Turns on request validation, so form, query string and cookie values are checked for
            // dangerous markup when they are read.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value, so every instance of this page type reports the same hash
            // code.
            return -72263535;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    using Telerik.Web.UI;

    /// <summary>
    /// Creates page instances through a direct constructor call; the private constructor means no
    /// instance of the factory itself is ever made.
    /// </summary>
    internal class FastObjectFactory_app_web_applications_aspx_c26ec853 {
        private FastObjectFactory_app_web_applications_aspx_c26ec853() {
        }
        private static object Create_ASP_setup_site_applications_aspx() {
            global::ASP.setup_site_applications_aspx @__obj;
            @__obj = new global::ASP.setup_site_applications_aspx();
            return @__obj;
        }
    }
}

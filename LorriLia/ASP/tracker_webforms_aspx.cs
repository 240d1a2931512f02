/*
 * Builds the server-side control tree for the tracker Web Forms page: a head holding a title and
 * an inline style, and a body whose form holds a script manager, a menu user control, a
 * description literal, a "New Web Form" button and an item-list user control. The constructor
 * records the page file and the four user-control files as dependencies once per application
 * domain, in static fields shared by all instances, and FrameworkInitialize later builds the tree
 * and attaches that list. Each builder method creates one control, stores it in the page's
 * matching field when it has an ID, and returns it to its parent. The parent adds it through
 * IParserAccessor.AddParsedSubObject, with LiteralControl instances carrying the static markup in
 * between, so the order of the calls is the order of the rendered HTML.
 */
#pragma warning disable 1591
namespace ASP {
    #line hidden
    
    
    /// <summary>
    /// tracker_webforms_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_webforms_aspx : global::LorriLia.Tracker.WebForms, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one flag serves every page instance. It turns true only after
        /// __fileDependencies has been assigned, so later constructors skip straight to the timeout
        /// line.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Typed as object and never read except in FrameworkInitialize, which hands it back
        /// unchanged to AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// tracker_webforms_aspx constructor.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tracker_webforms_aspx() {
            // Set on every construction, unlike the dependency list below, because each page
            // instance needs its own path.
            this.AppRelativeVirtualPath = "~/Tracker/WebForms.aspx";
            if ((global::ASP.tracker_webforms_aspx.@__initialized == false)) {
                string[] dependencies;
                // Five slots: the page markup plus the four .ascx files its markup uses (menus,
                // button bar, item list, notify). The array size must match the number of entries
                // filled in.
                dependencies = new string [5];
                dependencies[0] = "~/Tracker/WebForms.aspx";
                dependencies[1] = "~/tracker/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/General/Extranet/eItemList.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                global::ASP.tracker_webforms_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.tracker_webforms_aspx.@__initialized = true;
            }
            // Server.ScriptTimeout is in seconds. This line sits outside the guard, so it is
            // applied again each time a page object is created.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Explicit cast of the context profile. Any profile object of another type throws
        /// InvalidCastException on access, while null passes through.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the framework from wiring handlers by method name, so page events
        /// reach only handlers attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Exposes the application object as the site's global_asax type by a direct cast.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // The title starts with no text or ID, so anything shown in the browser title must be
            // set on Header.Title elsewhere.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The title is added before the style literal, so it renders first inside the head
            // element.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead(@"head");
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Adding the title as a parsed child gives HtmlHead its Title control.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        #btnNew input {\r\n            padding-left: 8px" +
                    " !important;\r\n        }\r\n        #btnNew {\r\n            margin: 0 !important;\r\n   " +
                    "     }\r\n    </style>\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            // Built first inside the form, ahead of the menu, button and item list, so the script
            // manager already exists when later controls look it up.
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.tracker_menus_ascx @__BuildControlmenuup() {
            global::ASP.tracker_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.tracker_menus_ascx();
            this.menuup = @__ctrl;
            // Runs the user control's own framework initialization with this page as its owner
            // before the ID is assigned, so its child tree exists once it is returned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Literal @__BuildControl__control4() {
            global::System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Literal();
            // Static description text placed in the screen-description table cell.
            @__ctrl.Text = "Web Forms allows users to create an issue entry form and publish it on the website o" +
                "r extranet";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.Control @__ctrl) {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            \t\t<i class=\"icon-oc-add buttonBarIcon\"></i>New Web Form&nb" +
                    "sp;\r\n            \t"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnNew() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnNew = @__ctrl;
            // The stylesheet skin is applied before any property is set, so the explicit values
            // below override whatever the skin supplies.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The button's content comes from __BuildControl__control5 instead of a plain text
            // property.
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "btnNew";
            @__ctrl.Primary = true;
            @__ctrl.SetAttribute("alternatetext", "New Web Form");
            // The button keeps no view state, so the values set here are rebuilt on every request,
            // because this method runs on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.ToolTip = "Create a New Web Form";
            // Renders as a standard Telerik button rather than a link or toggle type.
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_extranet_eitemlist_ascx @__BuildControleItemCtrl() {
            global::ASP.general_extranet_eitemlist_ascx @__ctrl;
            @__ctrl = new global::ASP.general_extranet_eitemlist_ascx();
            // The field is assigned before initialization, so page code can reach eItemCtrl as
            // soon as the tree is built.
            this.eItemCtrl = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "eItemCtrl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals between controls reproduce the markup's line breaks, so the
            // rendered output keeps its layout.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::ASP.tracker_menus_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Opens the layout table. The description, the button and the item list each sit in
            // their own row, in that order.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\">\r\n    <tr>\r\n        <td class=\"screen-description\">" +
                    "\r\n            "));
            global::System.Web.UI.WebControls.Literal @__ctrl3;
            @__ctrl3 = this.@__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n       </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-12\">\r\n            "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl4;
            @__ctrl4 = this.@__BuildControlbtnNew();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("        \r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n            "));
            global::ASP.general_extranet_eitemlist_ascx @__ctrl5;
            @__ctrl5 = this.@__BuildControleItemCtrl();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Closes the table after the item list, which is the last server control in the form.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n        </td>\r\n    </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body is a generic control given an ID, so page code can reach it through the
            // Body field, for example to add attributes.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl(@"body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.tracker_webforms_aspx @__ctrl) {
            // Culture is set before any control is created, so controls that read culture while
            // being built see the request's culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The page itself is the tree's root. The doctype and the opening html tag are one
            // literal added ahead of the head.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Closing markup is the last child, after the head and the body.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // The control tree must exist before the dependencies are applied, and before the page
            // lifecycle starts. base.FrameworkInitialize runs first so that the base page's setup
            // comes before the tree is built.
            this.@__BuildControlTree(this);
            // Uses the list built once in the constructor. Without this call, the page would not
            // be linked to its user-control files.
            this.AddWrappedFileDependencies(global::ASP.tracker_webforms_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // The same constant is returned on every call and for every instance of this page
            // type.
            return 430686904;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request straight to the base page, which runs the whole page lifecycle,
            // including FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// FastObjectFactory_app_web_webforms_aspx_2347a232 class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    internal class FastObjectFactory_app_web_webforms_aspx_2347a232 {
        
        /// <summary>
        /// Private and empty, so the class is never instantiated and serves only as a holder for
        /// its static method.
        /// </summary>
        private FastObjectFactory_app_web_webforms_aspx_2347a232() {
        }
        
        /// <summary>
        /// Create_ASP_tracker_webforms_aspx method.
        /// </summary>
        /// <remarks>
        /// Auto-generated method.
        /// </remarks>
        private static object Create_ASP_tracker_webforms_aspx() {
            // Each call returns a new page through the public constructor. The first call in an
            // application domain also runs the one-time dependency setup.
            return new global::ASP.tracker_webforms_aspx();
        }
    }
}
#pragma warning restore 1591

/*
 * Builds the control tree for the Google sign-in calendar page on top of the
 * LorriLia.Desktop.Calendar.GoogleLogin base class, and serves the page as an HTTP handler with
 * session state. The constructor sets the page path and, the first time an instance is created,
 * builds a dependency list that all instances share. FrameworkInitialize then builds the tree and
 * attaches that list. The tree is built top-down: the root method asks for the head and body, the
 * body asks for the form, and the form asks for the script manager, the menu and the Google
 * sign-in control, filling the base class's control members on the way.
 */
namespace ASP {
    using Telerik.Web.UI;
    using System.Web;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using LorriLia.General;
    using LorriLia.Desktop;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
    public class desktop_calendar_googlelogin_aspx : LorriLia.Desktop.Calendar.GoogleLogin, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set by the first constructor that runs, and static, so every instance shares it. While
        /// it is false, the next constructor builds the dependency list again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the six dependency paths. The constructor writes it once, and
        /// FrameworkInitialize reads it for every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public desktop_calendar_googlelogin_aspx() {
            string[] dependencies;
            // Set on every instance, not only the first, because each page object carries its own
            // virtual path.
            this.AppRelativeVirtualPath = "~/Desktop/Calendar/GoogleLogin.aspx";
            if ((global::ASP.desktop_calendar_googlelogin_aspx.@__initialized == false)) {
                // The paths are the page markup itself followed by the user controls it relies on.
                dependencies = new string[6];
                dependencies[0] = "~/Desktop/Calendar/GoogleLogin.aspx";
                dependencies[1] = "~/desktop/calendar/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/General/DeviceSync/GoogleLogin.ascx";
                dependencies[4] = "~/UserControl/GuardWarning.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                // The conversion to the wrapped form runs once here, and every later instance
                // reuses the result.
                global::ASP.desktop_calendar_googlelogin_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.desktop_calendar_googlelogin_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the request's profile to DefaultProfile. A null Context.Profile yields null, and a
        /// profile of any other type makes the cast throw.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops the framework from binding handlers by name, such as Page_Load, on
        /// this page. Any such handler in the base class must be attached by its own code.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax. An application object of another
        /// type makes the cast throw.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            // Creates an empty title element, which the head builder adds as the head's only
            // child.
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            #line 5 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            #line 5 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            
            // The string argument is the tag name this element renders with.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Every builder here appends children through IParserAccessor.AddParsedSubObject, so
            // children end up in the order of these calls.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private Telerik.Web.UI.RadScriptManager @__BuildControlscriptManager1() {
            Telerik.Web.UI.RadScriptManager @__ctrl;
            #line 9 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            
            @__ctrl = new Telerik.Web.UI.RadScriptManager();
            // The member is filled before the ID is set. The form builder may later take this same
            // instance out of the form.
            this.scriptManager1 = @__ctrl;
            @__ctrl.ID = "scriptManager1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::ASP.desktop_calendar_menus_ascx @__BuildControlmenuup() {
            global::ASP.desktop_calendar_menus_ascx @__ctrl;
            #line 10 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            
            @__ctrl = new global::ASP.desktop_calendar_menus_ascx();
            this.menuup = @__ctrl;
            // Ties the user control to this page before it gets an ID or a parent.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private global::ASP.general_devicesync_googlelogin_ascx @__BuildControlgoogleLoginCtrl() {
            global::ASP.general_devicesync_googlelogin_ascx @__ctrl;
            #line 12 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            
            @__ctrl = new global::ASP.general_devicesync_googlelogin_ascx();
            this.googleLoginCtrl = @__ctrl;
            // Bound to the page the same way as the menu control. The form builder checks this
            // control for a ScriptManager1 child right after adding it.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "googleLoginCtrl";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            #line 8 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            
            // The form's children, in order, are: a whitespace literal, the script manager, a
            // literal, the menu, a literal, the Google sign-in control and a closing literal.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 9 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            Telerik.Web.UI.RadScriptManager @__ctrl1;
            @__ctrl1 = this.@__BuildControlscriptManager1();
            // Added before the menu and sign-in controls, so it sits ahead of them among the
            // form's children.
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 9 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 10 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            global::ASP.desktop_calendar_menus_ascx @__ctrl2;
            @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 10 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 12 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            global::ASP.general_devicesync_googlelogin_ascx @__ctrl3;
            @__ctrl3 = this.@__BuildControlgoogleLoginCtrl();
            @__parser.AddParsedSubObject(@__ctrl3);
            // The Google sign-in control brings its own ScriptManager (ScriptManager1): the page's then
            // stays out, so that the page has one.
            if (@__ctrl3.FindControl("ScriptManager1") is System.Web.UI.ScriptManager) {
                @__ctrl.Controls.Remove(@__ctrl1);
            }
            
            #line 12 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            // Appended after the check, so this whitespace stays last whether or not the script
            // manager was removed.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            #line 7 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            
            // A server-side body element whose only server child is the form, placed between two
            // whitespace literals.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 8 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl1;
            @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 20 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        private void @__BuildControlTree(global::ASP.desktop_calendar_googlelogin_aspx @__ctrl) {
            // InitializeCulture runs before any child is created, so whatever culture it sets is
            // in place while the tree is built.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and the opening html tag are plain literal text. Only the head and body
            // are built as controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n"));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            #line 5 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl1);
            
            #line 6 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            
            #line 7 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2;
            @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 20 "C:\devel\hub-local_custom\office\Desktop\Calendar\GoogleLogin.aspx"
            // Added last, after the head and body, so the rendered closing html tag follows both.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
            
            #line default
            #line hidden
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup runs first. Then the tree is built, and only after that are the
            // dependencies applied.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.desktop_calendar_googlelogin_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public override int GetTypeHashCode() {
            // Returns the same constant for every instance, so the value identifies the page type
            // rather than any one instance.
            return 779638276;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        [System.Runtime.CompilerServices.CompilerGeneratedAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base page's handling. The IHttpHandler and
            // IRequiresSessionState interfaces on the class let it serve requests with session
            // state available.
            base.ProcessRequest(context);
        }
    }
}

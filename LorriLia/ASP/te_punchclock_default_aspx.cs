/*
 * Builds the control tree of a punch-clock sign-in page: a head with bundled login styles and
 * inline CSS, and a form that holds script and Ajax managers, a loading panel, toast and notify
 * user controls, email and password inputs, and Check In, Check Out and Details buttons.
 * FrameworkInitialize drives the build by calling __BuildControlTree, which calls one builder per
 * element; each builder returns a configured control that its parent adds in document order
 * between literal HTML fragments. The constructor fills a dependency list once per type in static
 * fields, and FrameworkInitialize attaches that list to every instance. Script written by a code
 * block focuses the first empty input on load, and the Check In and Check Out buttons post back
 * with the browser's local time as the event argument.
 */
using System.Web;
using System.Web.Caching;
using System.Web.Security;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.UI.WebControls.WebParts;

namespace ASP {
    #line 1 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
    
    #line default
    #line hidden
    using System.Diagnostics;
    
    #line 2 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
    
    #line default
    #line hidden
    using System.Web;
    
    #line 3 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 4 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 5 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    using System.Web.SessionState;
    
    #line 7 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
    using LorriLia.TE;
    
    #line default
    #line hidden
    
    #line 8 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
    using LorriLia.Component.Web.UI;
    
    #line default
    #line hidden
    
    #line 9 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
    using LorriLia.CustomControl;
    
    #line default
    #line hidden
    
    #line 10 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
    using LorriLia.UserControl;
    
    #line default
    #line hidden
    
    #line 11 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
    using Telerik.Web.UI;
    
    #line default
    #line hidden
    
    
    #line 1 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
    /// <summary>
    /// Page class for "~/TE/PunchClock/default.aspx", built on LorriLia.TE.PunchClock.Default. That
    /// base class supplies the fields assigned below, such as txtLogin, btnPunchIn and error.
    /// IRequiresSessionState gives each request read and write access to session state.
    /// IHttpHandler lets ASP.NET hand requests straight to ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_punchclock_default_aspx : global::LorriLia.TE.PunchClock.Default, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so one flag serves every instance in the app domain. The constructor sets it
        /// true after it first fills __fileDependencies, and later constructions skip that block.
        /// </summary>
        private static bool @__initialized;

        /// <summary>
        /// Holds whatever GetWrappedFileDependencies returned, typed as object because the value is
        /// only passed back into AddWrappedFileDependencies in FrameworkInitialize. Being static,
        /// it is computed once and shared by all instances.
        /// </summary>
        private static object @__fileDependencies;
        
        #line 2 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Each request that uses this page builds a new instance, so this runs once per request.
        /// Only the first run in the app domain takes the dependency branch.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_punchclock_default_aspx() {
            // Sets the app-relative path first, so that anything resolving "~" or relative URLs
            // during the build sees this page's own location.
            this.AppRelativeVirtualPath = "~/TE/PunchClock/default.aspx";
            // Guarded by the static flag, so later instances reuse the stored dependencies instead
            // of wrapping the list again.
            if ((global::ASP.te_punchclock_default_aspx.@__initialized == false)) {
                string[] dependencies;
                // Four entries: the page's own markup and three user-control files. Two of these
                // controls are built below (Notify twice, as error and error1, and Toast once).
                dependencies = new string[4];
                dependencies[0] = "~/TE/PunchClock/default.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                dependencies[2] = "~/UserControl/OcCookieDetecter.ascx";
                dependencies[3] = "~/UserControl/Toast.ascx";
                // The wrapped list is stored before the flag is set, so any instance that sees the
                // flag as true also finds the list filled.
                global::ASP.te_punchclock_default_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.te_punchclock_default_aspx.@__initialized = true;
            }
            // ScriptTimeout is given in seconds, so 30000000 lets a request run for about 347 days
            // (30000000 / 86400). It is set on every construction, so each request made through
            // this page gets the same limit. ASP.NET only enforces the limit when debug
            // compilation is off.
            this.Server.ScriptTimeout = 30000000;
        }

        /// <summary>
        /// Typed view of the current request's profile. The cast throws InvalidCastException if the
        /// profile object is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Returning false means the page does not hook up handlers such as Page_Load by name. Any
        /// lifecycle handlers must be wired up explicitly, for example in the base class.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        /// <summary>
        /// Typed view of the HttpApplication that serves this request, cast to global_asax. The
        /// cast fails if the application object is of some other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// A placeholder with no children; its whole output comes from the render delegate
        /// __Render__control3. This lets an inline expression inside the head take part in the
        /// control tree.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.PlaceHolder @__BuildControl__control3() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            // Replaces the placeholder's normal child rendering with the delegate, so anything
            // added to its Controls would not be written.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control3));
            return @__ctrl;
        }

        #line 22 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Writes the tags produced for the "~/css/Login" style bundle. Styles.Render returns an
        /// IHtmlString, and HttpUtility.HtmlEncode(object) returns such a value's markup unescaped,
        /// so real link tags are emitted rather than encoded text.
        /// </summary>
        private void @__Render__control3(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write(global::System.Web.HttpUtility.HtmlEncode(System.Web.Optimization.Styles.Render(new string [] {
                        "~/css/Login"})));
        }

        #line 19 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Wraps the bundle placeholder in an OCCodeBlock, with whitespace literals on either side,
        /// so that the expression sits inside a container within the head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCCodeBlock @__BuildControl__control2() {
            global::LorriLia.Component.Web.UI.OCCodeBlock @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCCodeBlock();
            
            #line default
            #line hidden
            
            #line 19 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // AddParsedSubObject appends children in the same way the markup parser would. The
            // order of the calls below is the order in which they render.
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 19 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 22 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Built before it is added, so the placeholder already carries its render delegate
            // when it joins the tree.
            System.Web.UI.WebControls.PlaceHolder __ctrl1 = this.@__BuildControl__control3();
            
            #line default
            #line hidden
            
            #line 19 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 22 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Trailing whitespace literal; it only keeps the rendered head indented like the
            // markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line 24 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds the head element and its contents: first the bundled style link, then an inline
        /// style block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            #line hidden
            
            #line 24 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Assigned to the base-class field before any children are added, so code-behind can
            // reach the head through Head1 once the tree is built.
            this.Head1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 24 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "Head1";
            
            #line default
            #line hidden
            
            #line 24 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The code block goes in before the inline style literal, so the bundle's link tag
            // comes first in the head. At equal specificity, the inline rules that follow win by
            // source order.
            global::LorriLia.Component.Web.UI.OCCodeBlock __ctrl1 = this.@__BuildControl__control2();
            
            #line default
            #line hidden
            
            #line 24 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 24 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 40 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Inline CSS for the punch buttons, whose CssClass is "button". It uses !important to
            // drop their background colour and image and to push them down 10px, whatever the skin
            // or bundle sets. The RadNotification rules style the notify controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n    <style type=\"text/css\">\r\n        .button {\r\n            background-color: transpa" +
                    "rent !important;\r\n            background-image: none !important;\r\n            margi" +
                    "n-top: 10px !important;\r\n        }\r\n        div.RadNotification .IcontoFont:b" +
                    "efore\r\n            {\r\n                content: \"icon-oc-error ImgIcon\";\r\n            }\r\n        .Ra" +
                    "dNotification{\r\n           \r\n        }\r\n    </style>\r\n"));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line 80 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Creates the script manager. The form adds it before the Ajax manager and the other
        /// Ajax-aware controls, which need a script manager on the page in order to register their
        /// client scripts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlOCScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            
            #line default
            #line hidden
            
            #line 80 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Stored in the base-class field so code-behind can use the manager after the build.
            this.OCScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 80 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "OCScriptManager1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 81 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Marks "toast" as updated by the Ajax request, with "OCAjaxLoadingPanel1" shown over it
        /// meanwhile. Both values are plain ID strings looked up when the page runs, so they must
        /// stay equal to the IDs set in __BuildControltoast and __BuildControlOCAjaxLoadingPanel1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control7() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            
            #line default
            #line hidden
            
            #line 81 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Must equal the ID given to the toast user control, otherwise the lookup finds no
            // control to update.
            @__ctrl.ControlID = "toast";
            
            #line default
            #line hidden
            
            #line 81 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.LoadingPanelID = "OCAjaxLoadingPanel1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 82 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Second updated target, the "error" notify control. Unlike toast, it has no loading
        /// panel, so it refreshes without an overlay.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__BuildControl__control8() {
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl();
            
            #line default
            #line hidden
            
            #line 82 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Must match the ID set in __BuildControlerror; error1 is a different control and is
            // not listed here.
            @__ctrl.ControlID = "error";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 81 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Fills the collection passed in rather than returning a new one. The caller hands over
        /// the setting's own UpdatedControls, so toast is added first and error second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control6(global::Telerik.Web.UI.AjaxUpdatedControlsCollection @__ctrl) {
            
            #line default
            #line hidden
            
            #line 81 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl1 = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            
            #line 81 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
            
            #line 82 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            global::LorriLia.Component.Web.UI.OCAjaxUpdatedControl __ctrl2 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            
            #line 81 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.Add(__ctrl2);
            
            #line default
            #line hidden
        }

        #line 80 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// One Ajax setting: requests started by the control with ID "btnFinished" refresh the
        /// controls added to UpdatedControls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxSetting @__BuildControl__control5() {
            global::LorriLia.Component.Web.UI.OCAjaxSetting @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxSetting();
            
            #line default
            #line hidden
            
            #line 80 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Resolved by ID at run time; the string must match the ID of the control that starts
            // the Ajax request.
            @__ctrl.AjaxControlID = "btnFinished";
            
            #line default
            #line hidden
            
            #line 81 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The setting's UpdatedControls collection is filled in place, after the initiator ID
            // is set.
            this.@__BuildControl__control6(@__ctrl.UpdatedControls);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 80 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Adds the single Ajax setting to the manager's AjaxSettings collection, which is passed
        /// in from __BuildControlRadAjaxManager1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::Telerik.Web.UI.AjaxSettingsCollection @__ctrl) {
            
            #line default
            #line hidden
            
            #line 80 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            global::LorriLia.Component.Web.UI.OCAjaxSetting __ctrl1 = this.@__BuildControl__control5();
            
            #line default
            #line hidden
            
            #line 80 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.Add(__ctrl1);
            
            #line default
            #line hidden
        }

        #line 79 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds the Ajax manager, which holds the page's Ajax settings (btnFinished refreshes
        /// toast and error).
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxManager @__BuildControlRadAjaxManager1() {
            global::LorriLia.Component.Web.UI.OCAjaxManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxManager();
            
            #line default
            #line hidden
            
            #line 79 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            this.RadAjaxManager1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 79 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The stylesheet skin is applied before ID and the other properties are set, so values
            // set afterwards take precedence over those from the skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 79 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "RadAjaxManager1";
            
            #line default
            #line hidden
            
            #line 80 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Settings are added only after ID is assigned, so the manager already has its final
            // ID while its collection is being filled.
            this.@__BuildControl__control4(@__ctrl.AjaxSettings);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 85 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds the loading panel that the toast update shows while an Ajax request is running.
        /// It is found by the ID "OCAjaxLoadingPanel1", which the updated-control entry names.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__BuildControlOCAjaxLoadingPanel1() {
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel();
            
            #line default
            #line hidden
            
            #line 85 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            this.OCAjaxLoadingPanel1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 85 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // As with the other skinned controls, the skin is applied first so that the ID and any
            // later settings are not overwritten.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 85 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "OCAjaxLoadingPanel1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 89 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds the toast user control. Its ID "toast" is the target of the btnFinished Ajax
        /// setting.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_toast_ascx @__BuildControltoast() {
            global::ASP.usercontrol_toast_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_toast_ascx();
            
            #line default
            #line hidden
            
            #line 89 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            this.toast = @__ctrl;
            
            #line default
            #line hidden
            
            #line 89 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // InitializeAsUserControl ties the control to this page and builds its own markup's
            // tree. It runs before the ID is set, and must run before the control is used.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 89 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Ajax settings and client code find this control by ID, so changing "toast" means
            // changing the updated-control entry as well.
            @__ctrl.ID = "toast";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 92 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds ZenreNoResource1 with IsBasicFunctions set to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            
            #line default
            #line hidden
            
            #line 92 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            this.ZenreNoResource1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 92 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Skin first, then properties, in the same order as the other skinned controls.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 92 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "ZenreNoResource1";
            
            #line default
            #line hidden
            
            #line 92 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.IsBasicFunctions = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        #line 96 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds the RadCodeBlock that holds the page's client script. Its output comes from the
        /// render delegate __RenderradCodeBlock12, which embeds server-computed client IDs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadCodeBlock @__BuildControlradCodeBlock12() {
            Telerik.Web.UI.RadCodeBlock @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadCodeBlock();
            
            #line default
            #line hidden
            
            #line 96 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            this.radCodeBlock12 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 96 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "radCodeBlock12";
            
            #line default
            #line hidden
            
            #line 97 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The render delegate takes over this control's rendering, so the script text comes
            // only from __RenderradCodeBlock12.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__RenderradCodeBlock12));
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line 98 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Writes a script block that defines onFormLoad, checkEmailFormat, the two click handlers
        /// and getIsoDateTime. It runs at render time, after the whole tree is built, so txtLogin
        /// and txtPassword already exist even though this block comes before them in the form.
        /// </summary>
        private void @__RenderradCodeBlock12(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line default
            #line hidden
            
            #line 98 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
 
            
            #line default
            #line hidden
            // onFormLoad, called from the body's onload, trims both inputs and focuses the first
            // one that is empty, checking the email box before the password box. If both hold
            // text, nothing is focused. A value of only spaces counts as empty.
            __w.Write("\r\n        <script type=\"text/javascript\">\r\n            function onFormLoad() {\r\n" +
                    "\r\n                var name = document.getElementById(\'");
            
            #line 105 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // ClientID is the rendered id attribute, including any naming-container prefix, so
            // getElementById finds the input even if its id differs from "txtLogin".
            __w.Write(this.txtLogin.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n                var pw = document.getElementById(\'");
            
            #line 106 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Same for the password box; if the server ID changes, the script keeps working
            // because the ID is read from the control.
            __w.Write(this.txtPassword.ClientID);
            
            #line default
            #line hidden
            __w.Write("\');\r\n\r\n                if (name.value.trim().length == 0) {\r\n                    n" +
                    "ame.focus();\r\n                    return;\r\n                }\r\n                i" +
                    "f (pw.value.trim().length == 0) {\r\n                    pw.focus();\r\n                   " +
                    " return;\r\n                }\r\n            }\r\n\r\n            function checkEmailF" +
                    "ormat(emailAddr) {\r\n\r\n                if ((emailAddr.indexOf(\'@\', 0) == -1) ||\r\n   " +
                    "                 (emailAddr.substring(0, emailAddr.indexOf(\'@\', 0)) == \'\'))\r\n      " +
                    "              return false;\r\n\r\n                if ((emailAddr.indexOf(\'.\', 0) ==" +
                    " -1) ||\r\n                    (emailAddr.substring(0, emailAddr.indexOf(\'.\', 0)" +
                    ") == \'\'))\r\n                    return false;\r\n\r\n                return true;\r\n        " +
                    "    }\r\n\r\n            function onCheckInButtonClicking(sender, args) {\r\n          " +
                    "      //see https://stackoverflow.com/a/15304657\r\n                var tz = new Da" +
                    "te().toString().match(/([A-Z]+[\\+-][0-9]+)/)[1];  // GMT-0530\r\n                var c" +
                    "urrentClientTime = getIsoDateTime(new Date()) + \' \' + tz;   // 05/07/2018 19:32 GMT" +
                    "-0530\r\n                __doPostBack(\"CheckIn\", currentClientTime);\r\n             " +
                    "   return;\r\n            }\r\n\r\n            function onCheckOutButtonClicking(sender," +
                    " args) {\r\n                //see https://stackoverflow.com/a/15304657\r\n             " +
                    "   var tz = new Date().toString().match(/([A-Z]+[\\+-][0-9]+)/)[1];  // GMT-0530\r\n   " +
                    "             var currentClientTime = getIsoDateTime(new Date()) + \' \' + tz;   // 05/0" +
                    "7/2018 19:32 GMT-0530\r\n                __doPostBack(\"CheckOut\", currentClientTime)" +
                    ";\r\n                return;\r\n            }\r\n\r\n            function getIsoDateTime(d" +
                    "ate){\r\n                var year = date.getFullYear().toString();\r\n                va" +
                    "r month = (\'0\' + (date.getMonth() + 1)).slice(-2);\r\n                var day = (\'0\' +" +
                    " date.getDate()).slice(-2);\r\n                var hour = (\'0\' + date.getHours()).slic" +
                    "e(-2);     // yields hours \r\n                var minute = (\'0\' + date.getMinutes()" +
                    ").slice(-2); // yields minutes\r\n\r\n                return year + month + day + hour +" +
                    " minute;\r\n                //return month + \'/\' + day + \'/\' + year + \' \' + hour" +
                    " + \':\' + minute;\r\n            }\r\n        </script>\r\n        ");
            
            #line default
            #line hidden
            
            #line 146 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
 
            
            #line default
            #line hidden
        }

        #line 148 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds the "error" notify control shown above the login panel. It is the one the
        /// btnFinished Ajax setting refreshes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlerror() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            
            #line default
            #line hidden
            
            #line 148 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            this.error = @__ctrl;
            
            #line default
            #line hidden
            
            #line 148 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Same initialization as toast: attach to the page and build the control's own tree
            // before setting its ID.
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 148 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "error";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line 220 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds a second Notify instance, "error1", placed inside the login body. It is a
        /// separate control with its own state and is not among the Ajax-updated controls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_notify_ascx @__BuildControlerror1() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            
            #line default
            #line hidden
            
            #line 220 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            this.error1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 220 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 220 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "error1";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line 230 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds Image1 in the login text area; only the skin and ID are set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image @__BuildControlImage1() {
            System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Image();
            
            #line default
            #line hidden
            
            #line 230 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            this.Image1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 230 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 230 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "Image1";
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line 236 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds the email input as a plain HTML input that runs on the server. Its value arrives
        /// on postback through the form field named after the control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputText @__BuildControltxtLogin() {
            System.Web.UI.HtmlControls.HtmlInputText @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputText();
            
            #line default
            #line hidden
            
            #line 236 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            this.txtLogin = @__ctrl;
            
            #line default
            #line hidden
            
            #line 236 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "txtLogin";
            
            #line default
            #line hidden
            
            #line 236 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text");
            
            #line default
            #line hidden
            
            #line 236 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "login_input_box");
            
            #line default
            #line hidden
            
            #line 236 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The browser limits typed input to 50 characters. Server code should not rely on
            // that, because a request can carry a longer value.
            @__ctrl.MaxLength = 50;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line 240 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds the password input. HtmlInputPassword does not write its value back into the
        /// page, so after a postback the box renders empty and onFormLoad focuses it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlInputPassword @__BuildControltxtPassword() {
            System.Web.UI.HtmlControls.HtmlInputPassword @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputPassword();
            
            #line default
            #line hidden
            
            #line 240 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            this.txtPassword = @__ctrl;
            
            #line default
            #line hidden
            
            #line 240 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "txtPassword";
            
            #line default
            #line hidden
            
            #line 240 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "password");
            
            #line default
            #line hidden
            
            #line 240 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Limits typed input to 20 characters in the browser only; posted values are not cut
            // to this length.
            @__ctrl.MaxLength = 20;
            
            #line default
            #line hidden
            
            #line 240 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "login_input_box");
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line 247 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Template builder for the Check In button's content: an icon element followed by the
        /// label. It runs each time the button instantiates its ContentTemplate.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.Control @__ctrl) {
            
            #line default
            #line hidden
            
            #line 247 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 247 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    <i class=\"icon" +
                        "-oc-checkin buttonIcon\"></i>Check In&nbsp;\r\n                                     " +
                        "                           "));
            
            #line default
            #line hidden
        }

        #line 244 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds the Check In button. Its client handler onCheckInButtonClicking posts back with
        /// target "CheckIn" instead of the button posting itself.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnPunchIn() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            
            #line default
            #line hidden
            
            #line 244 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            this.btnPunchIn = @__ctrl;
            
            #line default
            #line hidden
            
            #line 244 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 247 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The inner icon and label come from __BuildControl__control9 through a compiled
            // template, not from the button's Text.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control9));
            
            #line default
            #line hidden
            
            #line 244 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "btnPunchIn";
            
            #line default
            #line hidden
            
            #line 245 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Primary is set only on this button, not on Check Out or Details.
            @__ctrl.Primary = true;
            
            #line default
            #line hidden
            
            #line 246 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // View state is off, so properties set here are set again on every request, and
            // changes made in code during one request do not carry over to the next.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 252 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Check In Time");
            
            #line default
            #line hidden
            
            #line 245 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.CssClass = "button";
            
            #line default
            #line hidden
            
            #line 253 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            
            #line default
            #line hidden
            
            #line 250 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Must equal a function name in the script written by __RenderradCodeBlock12; renaming
            // either side breaks the click.
            @__ctrl.OnClientClicking = "onCheckInButtonClicking";
            
            #line default
            #line hidden
            
            #line 254 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // With AutoPostBack off, the button does not submit the form on its own. The only post
            // comes from __doPostBack in the client handler, which carries the local time.
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line 253 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Template builder for the Check Out button: an icon with class "buttonBarIcon", unlike
        /// the "buttonIcon" used by the other two, followed by the label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control10(global::System.Web.UI.Control @__ctrl) {
            
            #line default
            #line hidden
            
            #line 253 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 253 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    <i class=\"icon" +
                        "-oc-checkout buttonBarIcon\"></i>Check Out&nbsp;\r\n                                " +
                        "                                "));
            
            #line default
            #line hidden
        }

        #line 250 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds the Check Out button, configured like Check In but without Primary. Its client
        /// handler posts back with target "CheckOut".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnPunchOut() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            
            #line default
            #line hidden
            
            #line 250 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            this.btnPunchOut = @__ctrl;
            
            #line default
            #line hidden
            
            #line 250 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 253 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Content comes from __BuildControl__control10, so the icon and label follow that
            // template.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control10));
            
            #line default
            #line hidden
            
            #line 250 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "btnPunchOut";
            
            #line default
            #line hidden
            
            #line 251 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // No view state, so the settings here are applied again on every request.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 253 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "Check Out Time");
            
            #line default
            #line hidden
            
            #line 250 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.CssClass = "button";
            
            #line default
            #line hidden
            
            #line 256 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Names onCheckOutButtonClicking in the rendered script; the two names must stay in
            // step.
            @__ctrl.OnClientClicking = "onCheckOutButtonClicking";
            
            #line default
            #line hidden
            
            #line 259 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The button's own postback is turned off, so the client handler's __doPostBack is the
            // only submission.
            @__ctrl.AutoPostBack = false;
            
            #line default
            #line hidden
            
            #line 262 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line 259 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Template builder for the Details button's icon and label.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.Control @__ctrl) {
            
            #line default
            #line hidden
            
            #line 259 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 259 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                                    <i class=\"icon" +
                        "-oc-detail buttonIcon\"></i>Details&nbsp;\r\n                                       " +
                        "                         "));
            
            #line default
            #line hidden
        }

        #line 256 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds the Details button. It sets neither a client clicking handler nor AutoPostBack,
        /// so on click it does whatever the OcButton default is.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnEdit() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            
            #line default
            #line hidden
            
            #line 256 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            this.btnEdit = @__ctrl;
            
            #line default
            #line hidden
            
            #line 256 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 259 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Content comes from __BuildControl__control11 through a compiled template, as with
            // the other two buttons.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control11));
            
            #line default
            #line hidden
            
            #line 256 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "btnEdit";
            
            #line default
            #line hidden
            
            #line 257 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // View state off, like the other two buttons.
            @__ctrl.EnableViewState = false;
            
            #line default
            #line hidden
            
            #line 259 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("alternatetext", "View Details");
            
            #line default
            #line hidden
            
            #line 256 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.CssClass = "button";
            
            #line default
            #line hidden
            
            #line 265 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Set last here; for Check In it is set before the client handler, but each property
            // is independent, so the order does not change the result.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            
            #line default
            #line hidden
            return @__ctrl;
        }

        #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Builds the server form and everything inside it, in document order. Order matters: the
        /// script manager is first, the Ajax manager and loading panel follow, and the inputs are
        /// added before the buttons.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Exposed through the base-class field form1 once the build returns.
            this.form1 = @__ctrl;
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.ID = "form1";
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__ctrl.Name = "form1";
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 80 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Added first among the form's controls, so it is in place before any Ajax-aware
            // control below needs it.
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this.@__BuildControlOCScriptManager1();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 80 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 84 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The Ajax manager follows the script manager; its settings point by ID at controls
            // added later in this method.
            global::LorriLia.Component.Web.UI.OCAjaxManager __ctrl2 = this.@__BuildControlRadAjaxManager1();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 84 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 85 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The loading panel is added to the form even though only the Ajax setting refers to
            // it, by ID.
            global::LorriLia.Component.Web.UI.OCAjaxLoadingPanel __ctrl3 = this.@__BuildControlOCAjaxLoadingPanel1();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl3);
            
            #line default
            #line hidden
            
            #line 85 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div style=\"align-content:center\">            \r\n        "));
            
            #line default
            #line hidden
            
            #line 90 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The toast sits in a centred div of its own, ahead of the login table.
            global::ASP.usercontrol_toast_ascx __ctrl4 = this.@__BuildControltoast();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl4);
            
            #line default
            #line hidden
            
            #line 90 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n        "));
            
            #line default
            #line hidden
            
            #line 93 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Added straight after the toast block, before the client script.
            global::LorriLia.CustomControl.ZenreNoResource __ctrl5 = this.@__BuildControlZenreNoResource1();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl5);
            
            #line default
            #line hidden
            
            #line 93 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 97 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The script block goes before the table that holds txtLogin and txtPassword. That
            // still works, because it is rendered after the tree is complete.
            Telerik.Web.UI.RadCodeBlock __ctrl6 = this.@__BuildControlradCodeBlock12();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl6);
            
            #line default
            #line hidden
            
            #line 147 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Opens the layout table; the first row holds the "error" notify control in a
            // 450px-wide box.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <table class=\"topgap\">\r\n            <tr>\r\n                <td>\r\n           " +
                        "         <div style=\"margin-left:290px; width:450px\" >\r\n                    "));
            
            #line default
            #line hidden
            
            #line 154 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // "error" sits above the login panel and is the notify control refreshed by the
            // btnFinished Ajax setting.
            global::ASP.usercontrol_notify_ascx __ctrl7 = this.@__BuildControlerror();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl7);
            
            #line default
            #line hidden
            
            #line 154 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    \r\n            " +
                        "    </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n       " +
                        "             <div class=\"login_main_div\">\r\n                        <div cl" +
                        "ass=\"login_white_body\" style=\"margin-left: 150px\">\r\n                            " +
                        "<div class=\"t-left\">\r\n                                <div style=\"margin-to" +
                        "p: 20px; white-space: normal\">\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 220 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // "error1" goes inside the white login body, above the logo area.
            global::ASP.usercontrol_notify_ascx __ctrl8 = this.@__BuildControlerror1();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl8);
            
            #line default
            #line hidden
            
            #line 220 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                   </div>\r\n                      " +
                        "          <div class=\"login_text_div\">\r\n                                    "));
            
            #line default
            #line hidden
            
            #line 228 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The image is placed in the login text div, before the email and password rows.
            System.Web.UI.WebControls.Image __ctrl9 = this.@__BuildControlImage1();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl9);
            
            #line default
            #line hidden
            
            #line 230 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                </div>\r\n                               " +
                        " <div class=\"login_div\">\r\n                                    <table align=" +
                        "\"center\" style=\"text-align: center; width: 343px\">\r\n                          " +
                        "              <tr>\r\n                                            <td style=\"" +
                        "text-align: left; vertical-align: top\" class=\"login_email_text\">Email Address" +
                        "\r\n                                            </td>\r\n                            " +
                        "            </tr>\r\n                                        <tr>\r\n           " +
                        "                                 <td style=\"text-align: left; vertical-align:" +
                        " top\">\r\n                                                "));
            
            #line default
            #line hidden
            
            #line 237 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The email input goes in the row after the "Email Address" label.
            System.Web.UI.HtmlControls.HtmlInputText __ctrl10 = this.@__BuildControltxtLogin();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl10);
            
            #line default
            #line hidden
            
            #line 237 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n               " +
                        "                         </tr>\r\n                                        <t" +
                        "r>\r\n                                            <td style=\"text-align: left; " +
                        "vertical-align: top\" class=\"login_email_text\">Password\r\n                      " +
                        "                      </td>\r\n                                        </tr>\r" +
                        "\n                                        <tr>\r\n                               " +
                        "             <td style=\"text-align: left; vertical-align: top\">\r\n            " +
                        "                                    "));
            
            #line default
            #line hidden
            
            #line 241 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The password input follows the "Password" label row.
            System.Web.UI.HtmlControls.HtmlInputPassword __ctrl11 = this.@__BuildControltxtPassword();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl11);
            
            #line default
            #line hidden
            
            #line 241 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                </td>\r\n               " +
                        "                         </tr>\r\n                                        <t" +
                        "r>\r\n                                            <td style=\"text-align: left; " +
                        "vertical-align: top\">\r\n                                                <tabl" +
                        "e>\r\n                                                    <tr>\r\n               " +
                        "                                         <td style=\"padding-left: 10px\">\r\n   " +
                        "                                                         "));
            
            #line default
            #line hidden
            
            #line 248 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The three buttons each get a padded table cell, in this order: Check In, Check Out,
            // Details.
            global::LorriLia.Component.Web.UI.OcButton __ctrl12 = this.@__BuildControlbtnPunchIn();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl12);
            
            #line default
            #line hidden
            
            #line 248 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n         " +
                        "                                               <td style=\"padding-left: 10" +
                        "px\">\r\n                                                            "));
            
            #line default
            #line hidden
            
            #line 255 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Check Out sits in the middle cell.
            global::LorriLia.Component.Web.UI.OcButton __ctrl13 = this.@__BuildControlbtnPunchOut();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl13);
            
            #line default
            #line hidden
            
            #line 255 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>\r\n         " +
                        "                                               <td style=\"padding-left: 10" +
                        "px\">\r\n                                                            "));
            
            #line default
            #line hidden
            
            #line 262 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Details sits in the last cell.
            global::LorriLia.Component.Web.UI.OcButton __ctrl14 = this.@__BuildControlbtnEdit();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl14);
            
            #line default
            #line hidden
            
            #line 265 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Closes every table and div opened by the earlier literals; changing the markup here
            // means keeping these closing tags matched.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                        </td>                                                      \r\n                                                    </tr>\r\n                                                </table>\r\n                                            </td>\r\n                                        </tr>\r\n                                    </table>\r\n                                </div>\r\n                            </div>\r\n                        </div>\r\n                    </div>\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    "));
            
            #line default
            #line hidden
            // Returns the filled form so __BuildControlTree can add it after the head and body
            // literals.
            return @__ctrl;
        }

        /// <summary>
        /// Builds the page's top-level tree: doctype and html opening, head, body opening, form,
        /// and body closing. It works only through builders and literals, so the output follows the
        /// order of these calls.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.te_punchclock_default_aspx @__ctrl) {
            
            #line 1 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Runs before any control is built, so culture settings made here are in place for
            // everything built afterwards.
            this.InitializeCulture();
            
            #line default
            #line hidden
            
            #line 3 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 3 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Starts the document; the doctype and html tag are plain literals with no server
            // control behind them.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            #line default
            #line hidden
            
            #line 24 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The head is built and added before the body literal, so the bundled and inline
            // styles come first in the output.
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.@__BuildControlHead1();
            
            #line default
            #line hidden
            
            #line 3 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl1);
            
            #line default
            #line hidden
            
            #line 72 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The body's onload calls onFormLoad, which is defined in the script inside the form.
            // Onload fires after the whole document has loaded, so the function exists by then.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body onload=\"onFormLoad();\">\r\n    "));
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // The form holds all interactive controls; the body is opened and closed around it by
            // literals.
            System.Web.UI.HtmlControls.HtmlForm __ctrl2 = this.@__BuildControlform1();
            
            #line default
            #line hidden
            
            #line 78 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            @__parser.AddParsedSubObject(__ctrl2);
            
            #line default
            #line hidden
            
            #line 271 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
            // Closes the body. No closing html tag is written here.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n"));
            
            #line default
            #line hidden
        }

        #line 1 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
        /// <summary>
        /// Called once per instance as processing begins. The base runs first, then the tree is
        /// built, then the static dependency list is attached.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Builds the tree on this instance, so every base-class control field is assigned
            // before later lifecycle stages run.
            this.@__BuildControlTree(this);
            // Uses the list that the first constructor stored in the static field, so all
            // instances share one dependency set.
            this.AddWrappedFileDependencies(global::ASP.te_punchclock_default_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns the same constant for every instance, so the value never changes between
        /// requests or instances of this type.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 2044256551;
        }
        
        /// <summary>
        /// Hands the request to the base page, which runs the page lifecycle, including
        /// FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    #line 1 "L:\\git\\start\\TE\\PunchClock\\default.aspx"
    /// <summary>
    /// Holds a static method that returns a new page instance. The only constructor is private, so
    /// the class itself is never instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_default_aspx_61f4025a {
        
        /// <summary>
        /// Private, so no instance of this holder class can be created from outside it.
        /// </summary>
        private FastObjectFactory_app_web_default_aspx_61f4025a() {
        }
        
        /// <summary>
        /// Returns a new te_punchclock_default_aspx each time it is called; no instance is cached
        /// or reused.
        /// </summary>
        private static object Create_ASP_te_punchclock_default_aspx() {
            return new ASP.te_punchclock_default_aspx();
        }
    }
}
#pragma warning restore 1591

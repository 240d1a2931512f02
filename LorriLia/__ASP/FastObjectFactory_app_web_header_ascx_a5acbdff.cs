/*
 * Declares a user control that writes the mobile site's HTML head and a factory that builds
 * instances of it. When the framework initializes the control, it builds a single HtmlHead child
 * and fills it, in a fixed order, with meta tags, stylesheet links, an inline style block and a
 * title. That order is the order in which the elements render. Separately, Page_Init derives the
 * mobile folder paths from the application's configured virtual directory and stores them in
 * protected fields.
 */
namespace __ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Holds a factory for the header control; the private constructor means the class is used only
    /// through its static member.
    /// </summary>
    internal class FastObjectFactory_app_web_header_ascx_a5acbdff {
        
        private FastObjectFactory_app_web_header_ascx_a5acbdff() {
        }
        
        /// <summary>
        /// Builds a new header control with its parameterless constructor and returns it typed as
        /// object.
        /// </summary>
        private static object Create_ASP_mobile_control_header_ascx() {
            return new ASP.mobile_control_header_ascx();
        }
    }
}
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_control_header_ascx : global::System.Web.UI.UserControl {
        
        private static bool @__initialized;
        
        protected string vDirPath;
        
        protected string vDir;
        
        protected string vDirMobile;
        
        protected string vDirMobileJs;
        
        protected string vDirMobileCss;
        
        protected string VDirMobileBower;
        
        protected void Page_Init(object o, EventArgs e) {
            // The result ends in "mobile" with no trailing slash, so VDirPath must end with a
            // slash to form a clean path. For example, "/app/" gives "/app/mobile" here and
            // "/app/mobile/javascript/" for the script folder.
            this.vDirMobile = (LorriLia.Utils.AppSettings.VDirPath + "mobile");
            this.vDirMobileJs = (this.vDirMobile + "/javascript/");
            this.vDirMobileCss = (this.vDirMobile + "/css/");
            this.VDirMobileBower = (this.vDirMobile + "/lib/");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_control_header_ascx() {
            // Fixes the control's own location at ~/Mobile/control/, which makes it the base
            // folder for relative URLs. From there "../css/" means ~/Mobile/css/ and "../lib/"
            // means ~/Mobile/lib/.
            this.AppRelativeVirtualPath = "~/Mobile/control/header.ascx";
            if ((global::ASP.mobile_control_header_ascx.@__initialized == false)) {
                global::ASP.mobile_control_header_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // The direct cast throws InvalidCastException if the request's profile is some
                // other profile type; a null profile passes through as null.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                // The direct cast fails in the same way if the running application object is not
                // of type global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control3() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            // This standard meta name lets iOS run the page full-screen, without browser chrome,
            // when it is launched from the home screen.
            @__ctrl.Name = "apple-mobile-web-app-capable";
            @__ctrl.Content = "yes";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control4() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            // Together with the http-equiv attribute set next, this tells the browser the page
            // uses the ISO-8859-1 (Latin-1) character set rather than UTF-8.
            @__ctrl.Content = "text/html; charset=iso-8859-1";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("http-equiv", "Content-Type");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlMeta __BuildControl__control5() {
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl = new global::System.Web.UI.HtmlControls.HtmlMeta();
            // Lays the page out at the device width and turns off user zooming.
            @__ctrl.Name = "viewport";
            @__ctrl.Content = "minimum-scale=1.0, width=device-width, maximum-scale=0.6667, user-scalable=no";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control6() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            // The URL has no scheme, so the browser fetches it over the same scheme as the page,
            // HTTP or HTTPS.
            @__ctrl.Href = "//cdnjs.cloudflare.com/ajax/libs/font-awesome/4.3.0/css/font-awesome.min.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control7() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // This scheme-relative URL likewise takes HTTP or HTTPS from the page.
            @__ctrl.Href = "//code.jquery.com/mobile/1.4.5/jquery.mobile-1.4.5.min.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control8() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            // This relative URL and those in the following builders are read against the control's
            // folder set in the constructor, not against the page that hosts the header.
            @__ctrl.Href = "../css/jtsage-datebox.jqm.min.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control9() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../css/LorriLia.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control10() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../css/platform.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "text/css");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control11() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../lib/vendor/waves/waves.min.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control12() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            @__ctrl.Href = "../lib/vendor/wow/animate.css";
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlLink __BuildControl__control13() {
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl = new global::System.Web.UI.HtmlControls.HtmlLink();
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("rel", "stylesheet");
            @__ctrl.Href = "../lib/css/nativedroid2.css";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control14() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The title text is a fixed literal child, so every page using this header gets the
            // same title.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("LorriLia Mobile"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            // The string passed in is the tag name the element renders with.
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl1 = this.__BuildControl__control3();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The order of these adds is the order of the tags in the head. Stylesheets added
            // later win over earlier ones when rules have equal specificity, so moving a link
            // changes which styles apply.
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl2 = this.__BuildControl__control4();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.HtmlControls.HtmlMeta @__ctrl3 = this.__BuildControl__control5();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl4 = this.__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl5 = this.__BuildControl__control7();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl6 = this.__BuildControl__control8();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl7 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl8 = this.__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl9 = this.__BuildControl__control11();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl10 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl10);
            global::System.Web.UI.HtmlControls.HtmlLink @__ctrl11 = this.__BuildControl__control13();
            @__parser.AddParsedSubObject(@__ctrl11);
            // Keeps any element with id no-fouc fully transparent. Nothing in this control makes
            // it visible again, so other code has to change its opacity. The #leftpanel rule sits
            // inside a CSS comment and is sent to the browser but has no effect.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\r\n    <style type=\"text/css\">\r\n        #no-fouc { opacity: 0; }\r\n/*        #leftpanel {o" +
                        "pacity: 0; }\r\n*/    </style>\r\n\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl12 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(@__ctrl12);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.mobile_control_header_ascx @__ctrl) {
            // The head is the control's only element child; the literal line break after it only
            // adds whitespace to the output.
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base call runs first, and the tree is built during framework initialization,
            // before the Init event. As a result the head and its children already exist when
            // Page_Init and later lifecycle stages run.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
#pragma warning restore 1591

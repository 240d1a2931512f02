/*
 * Renders a fixed mobile footer: script tags, inline scripts, styles and a spacer div, with some
 * script paths built from the application's virtual directory. Page_Init fills the path fields,
 * FrameworkInitialize registers __Render__control1 as the render delegate, and that method writes
 * literal markup with the path fields in between. The paths must be set before rendering, or the
 * src attributes lose their folder prefix. The second namespace holds a factory whose static
 * method returns a new instance of the control.
 */
namespace ASP {
    using System;
    using System.Web.Profile;
    using System.Web.UI;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_footer_ascx : global::System.Web.UI.UserControl {
        
        /// <summary>
        /// Static, so all instances share it: the first construction sets it to true and later
        /// constructions leave it unchanged.
        /// </summary>
        private static bool @__initialized;
        
        protected string vDirPath;
        
        protected string vDir;
        
        /// <summary>
        /// Base folder of the mobile assets; the three fields below are built from it and each ends
        /// with a slash.
        /// </summary>
        protected string vDirMobile;
        
        protected string vDirMobileJs;
        
        protected string vDirMobileCss;
        
        protected string VDirMobileBower;
        
        protected void Page_Init(object o, EventArgs e) {
            // Plain concatenation with no separator added, so VDirPath must end with a slash:
            // "/app/" gives "/app/mobile", but "/app" gives "/appmobile".
            this.vDirPath = LorriLia.Utils.AppSettings.VDirPath + "mobile";
            this.vDirMobile = LorriLia.Utils.AppSettings.VDirPath + "mobile";
            // Continuing the example, "/app/mobile" becomes "/app/mobile/javascript/", which the
            // render method joins directly to file names such as "platform.js".
            this.vDirMobileJs = this.vDirMobile + "/javascript/";
            this.vDirMobileCss = this.vDirMobile + "/css/";
            // The render method adds "vendor/..." and "js/..." subpaths to this folder, so the
            // folder must contain both.
            this.VDirMobileBower = this.vDirMobile + "/lib/";
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_footer_ascx() {
            // Sets the control's virtual path, which ASP.NET uses to resolve relative URLs for
            // this control.
            this.AppRelativeVirtualPath = "~/Mobile/footer.ascx";
            if ((global::ASP.mobile_footer_ascx.@__initialized == false)) {
                global::ASP.mobile_footer_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the context's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected DefaultProfile Profile {
            get {
                return ((DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Also a direct cast: it throws if the running application instance is not global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        private void __BuildControlTree(mobile_footer_ascx __ctrl) {
            // With a render delegate set, rendering calls __Render__control1 instead of rendering
            // child controls one by one.
            __ctrl.SetRenderMethodDelegate(new RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The mobileinit handler is bound before the mobile library's script tag because the
            // library raises that event as it loads; a handler bound afterwards would miss it, and
            // Ajax navigation would stay on.
            __w.Write("\r\n<script src=\"//code.jquery.com/jquery-1.11.1.min.js\" type=\"text/javascript\"></s" +
                    "cript>\r\n<script type=\"text/javascript\">\r\n    $(document).bind(\"mobileinit\", fun" +
                    "ction () {\r\n        $.mobile.ajaxEnabled = false;\r\n        $.mobile.ajaxLinksE" +
                    "nabled = false;\r\n    });\r\n</script>\r\n<script src=\"//code.jquery.com/mobile/1.4.5/j" +
                    "query.mobile-1.4.5.min.js\"\r\n    type=\"text/javascript\"></script>\r\n<script src=\"");
            // Each Write of a path is followed by a literal that begins with the file name, so
            // together they form one src value, e.g.
            // "/app/mobile/javascript/jtsage-datebox.jqm.min.js".
            __w.Write(this.vDirMobileJs);
            __w.Write("jtsage-datebox.jqm.min.js\" type=\"text/javascript\"></script>\r\n<script type=\"text/jav" +
                    "ascript\" src=\"");
            __w.Write(this.vDirMobileJs);
            __w.Write("jtsage-datebox.lang.utf8.js\"></script>\r\n<script src=\"");
            __w.Write(this.vDirMobileJs);
            __w.Write("platform.js\" type=\"text/javascript\"></script>\r\n\r\n<script src=\"");
            // The vendor scripts come before the theme scripts in the markup, and the browser runs
            // them in that order.
            __w.Write(this.VDirMobileBower);
            __w.Write("vendor/waves/waves.min.js\" type=\"text/javascript\"></script>\r\n<script src=\"");
            __w.Write(this.VDirMobileBower);
            __w.Write("vendor/wow/wow.min.js\" type=\"text/javascript\"></script>\r\n<script src=\"");
            __w.Write(this.VDirMobileBower);
            __w.Write("js/nativedroid2.js\" type=\"text/javascript\"></script>\r\n<script src=\"");
            // The inline block below first sets the datebox language option, then defines the fill
            // helpers, the footer styles and a fade-in for the page content and left panel after a
            // short delay.
            __w.Write(this.VDirMobileBower);
            // fillEndTime adds 30 minutes and keeps the AM/PM text of the start value, switching
            // it when the hour rolls over to 12. It expects
            // "h:mm XM"; if the pattern does not match, match returns null and reading parts[1]
            // throws. For example, "10:45 AM" becomes "11:15 AM", and "12:40 PM" becomes hour 13,
            // which wraps to "1:10 PM". Minutes are zero-padded, so 0 becomes "00". fillEndDate
            // copies the start date text as is.
            __w.Write("nd2settings.js\"></script>\r\n\r\n\r\n<script type=\"text/javascript\">\r\n    jQuery.extend" +
                    "(jQuery.jtsage.datebox.prototype.options,\r\n        {\r\n            \'useLang\': \'en" +
                    "\'\r\n        });\r\n</script>\r\n<script type=\"text/javascript\">\r\n    function fillEnd" +
                    "Time(startTimeId, endTimeId) {\r\n        var startTimeString = document.getElemen" +
                    "tById(startTimeId).value;\r\n        var amPM = (startTimeString.indexOf(\"AM\") > -" +
                    "1) ? \"AM\" : \"PM\";\r\n\r\n        var parts = startTimeString.match(/(\\d+)\\:(\\d+) (" +
                    "\\w+)/);\r\n        hours = parseInt(parts[1], 10);\r\n\r\n        minutes = parseInt" +
                    "(parts[2], 10);\r\n        if (minutes >= 30) {\r\n            hours = hours + 1;\r" +
                    "\n            minutes -= 30;\r\n            if (hours == 12) {\r\n                amPM = (amPM == \"AM\") ? \"PM\" : \"AM\";\r\n            }\r\n        }\r\n        else {\r\n            minutes +=" +
                    " 30;\r\n        }\r\n        if (hours == 13) {\r\n            hours = 1;\r\n        }" +
                    "\r\n        var endTimeString = hours + \":\" + (\"0\" + minutes).slice(-2) + \" \" + a" +
                    "mPM;\r\n\r\n        document.getElementById(endTimeId).value = endTimeString;\r\n    }" +
                    "\r\n\r\n    function fillEndDate(startDateId, endDateId) {\r\n        document.get" +
                    "ElementById(endDateId).value = document.getElementById(startDateId).value;\r\n   " +
                    " }\r\n</script>\r\n<style type=\"text/css\">\r\n    .AboutLorrilia {\r\n        color: " +
                    "#4C4C4C;\r\n        text-shadow: #fff 0 1px 0;\r\n        font-size: small;\r\n       " +
                    " font-weight: lighter;\r\n    }\r\n\r\n    #footer {\r\n        text-align: right;\r\n   " +
                    "     width: auto;\r\n        bottom: 0;\r\n        position: relative !important;\r" +
                    "\n        padding-right: 15px;\r\n    }\r\n</style>\r\n<div style=\"margin-bottom:60px" +
                    "\"></div>\r\n<script type=\"text/javascript\">\r\n        $(\"#no-fouc\").delay(250).ani" +
                    "mate({ \"opacity\": \"1\" }, 250);\r\n        $(\"#leftpanel\").delay(250).animate({ \"" +
                    "opacity\": \"1\" }, 250);\r\n</script>\r\n");
        }
        
        /// <summary>
        /// The base call runs first, and then the control tree is built, so the render delegate is
        /// in place before the control renders.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using ASP;

    /// <summary>
    /// The private constructor prevents instances; the class is used only through its static Create
    /// method.
    /// </summary>
    internal class FastObjectFactory_app_web_footer_ascx_da240a29 {
        
        private FastObjectFactory_app_web_footer_ascx_da240a29() {
        }
        
        /// <summary>
        /// Returns a new control each time it is called, with __initialized already set after the
        /// first call.
        /// </summary>
        private static object Create_ASP_mobile_footer_ascx() {
            return new ASP.mobile_footer_ascx();
        }
    }
}

/*
 * Renders the shared footer for mobile pages. Page_Init builds path prefixes from
 * AppSettings.VDirPath, and a render delegate then writes fixed script tags, inline helper
 * functions and styles, splicing those prefixes into the script URLs. The constructor records the
 * control's app-relative path, and FrameworkInitialize attaches the render delegate. Since Init
 * runs before Render in the page lifecycle, the prefixes are filled by the time markup is written.
 * A separate factory class only constructs instances.
 */
namespace ASP {
    using System;
    using System.Data.SqlClient;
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
    using System.Web.Util;
    using LorriLia.Utils;

    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class mobile_control_footer_ascx : System.Web.UI.UserControl {

        #line 1 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
        protected string vDirPath;

        #line default
        #line hidden

        #line 1 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
        protected string vDir;

        #line default
        #line hidden

        #line 1 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
        /// <summary>
        /// Base prefix for mobile assets; the script and lib prefixes are derived from it, and each
        /// of those ends in a slash so file names can be appended directly.
        /// </summary>
        protected string vDirMobile;

        #line default
        #line hidden

        #line 1 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
        protected string vDirMobileJs;

        #line default
        #line hidden

        #line 1 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
        protected string vDirMobileCss;

        #line default
        #line hidden

        #line 1 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
        /// <summary>
        /// Prefix of the lib folder, read only by the render delegate; unlike its sibling fields
        /// its name starts with a capital V.
        /// </summary>
        protected string VDirMobileBower;

        #line default
        #line hidden
        /// <summary>
        /// Joins VDirPath and "mobile" with no separator, so the path only comes out right if
        /// VDirPath ends in a slash. Example: with "/app/", vDirMobileJs becomes
        /// "/app/mobile/javascript/" and VDirMobileBower becomes "/app/mobile/lib/".
        /// </summary>
        protected void Page_Init(object o, EventArgs e) {

            #line 11 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
         
    vDirPath = AppSettings.VDirPath + "mobile";
    vDirMobile = AppSettings.VDirPath + "mobile";
    vDirMobileJs = vDirMobile + @"/javascript/";
    vDirMobileCss = vDirMobile + @"/css/";
    VDirMobileBower = vDirMobile + "/lib/";

            #line default
            #line hidden
        }
        private static bool @__initialized;

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public mobile_control_footer_ascx() {
            this.AppRelativeVirtualPath = "~/Mobile/control/footer.ascx";
            if ((ASP.mobile_control_footer_ascx.@__initialized == false)) {
                ASP.mobile_control_footer_ascx.@__initialized = true;
            }
        }

        /// <summary>
        /// Casts the context profile, so it throws InvalidCastException if the configured profile
        /// is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.mobile_control_footer_ascx @__ctrl) {
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }

        /// <summary>
        /// Writes markup in a fixed order that later scripts rely on: jQuery, the mobileinit
        /// handler, jQuery Mobile, the plugins that build on it, then the inline code that uses
        /// them.
        /// </summary>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n");
            @__w.Write("<script src=\"//code.jquery.com/jquery-1.11.1.min.js\" type=\"text/javascript\"></sc" +
                    "ript>\r\n");
            // jQuery Mobile raises mobileinit while it loads, so this handler has to be bound
            // after jQuery and before jQuery Mobile. Turning Ajax off there makes links and forms
            // do full page loads.
            @__w.Write("<script type=\"text/javascript\">\r\n");
            @__w.Write("    $(document).bind(\"mobileinit\", function () {\r\n");
            @__w.Write("        $.mobile.ajaxEnabled = false;\r\n");
            @__w.Write("        $.mobile.ajaxLinksEnabled = false;\r\n");
            @__w.Write("    });\r\n");
            @__w.Write("</script>\r\n");
            @__w.Write("<script src=\"//code.jquery.com/mobile/1.4.5/jquery.mobile-1.4.5.min.js\"\r\n");
            @__w.Write("    type=\"text/javascript\"></script>\r\n");
            // Each URL is the prefix followed by a file name, for example
            // "/app/mobile/javascript/" plus "platform.js".
            @__w.Write("<script src=\"");

#line 46 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
__w.Write(vDirMobileJs);

#line default
#line hidden
            @__w.Write("jtsage-datebox.jqm.min.js\" type=\"text/javascript\"></script>\r\n");
            @__w.Write("<script type=\"text/javascript\" src=\"");

#line 47 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
__w.Write(vDirMobileJs);

#line default
#line hidden
            @__w.Write("jtsage-datebox.lang.utf8.js\"></script>\r\n");
            @__w.Write("<script src=\"");

#line 48 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
__w.Write(vDirMobileJs);

#line default
#line hidden
            @__w.Write("platform.js\" type=\"text/javascript\"></script>\r\n\r\n");
            @__w.Write("<script src=\"");

#line 50 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
__w.Write(VDirMobileBower);

#line default
#line hidden
            @__w.Write("vendor/waves/waves.min.js\" type=\"text/javascript\"></script>\r\n");
            @__w.Write("<script src=\"");

#line 51 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
__w.Write(VDirMobileBower);

#line default
#line hidden
            @__w.Write("vendor/wow/wow.min.js\" type=\"text/javascript\"></script>\r\n");
            @__w.Write("<script src=\"");

#line 52 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
__w.Write(VDirMobileBower);

#line default
#line hidden
            @__w.Write("js/nativedroid2.js\" type=\"text/javascript\"></script>\r\n");
            @__w.Write("<script src=\"");

#line 53 "C:\Lorrilia\Vault\Mobile\control\footer.ascx"
__w.Write(VDirMobileBower);

#line default
#line hidden
            @__w.Write("nd2settings.js\"></script>\r\n\r\n\r\n");
            @__w.Write("<script type=\"text/javascript\">\r\n");
            // Changing the prototype options sets English as the default language for every
            // datebox created afterwards. It needs the datebox plugin to be loaded already.
            @__w.Write("    jQuery.extend(jQuery.jtsage.datebox.prototype.options,\r\n");
            @__w.Write("        {\r\n");
            @__w.Write("            \'useLang\': \'en\'\r\n");
            @__w.Write("        });\r\n");
            @__w.Write("</script>\r\n");
            @__w.Write("<script type=\"text/javascript\">\r\n");
            // Sets the end field to the start time plus 30 minutes in "h:mm AM" form. Example:
            // "11:45 AM" has minutes of 30 or more, so hours become 12, the suffix flips to PM and
            // minutes become 15, giving "12:15 PM". "12:40 PM" becomes hour 13, which wraps to 1,
            // giving "1:10 PM".
            @__w.Write("    function fillEndTime(startTimeId, endTimeId) {\r\n");
            @__w.Write("        var startTimeString = document.getElementById(startTimeId).value;\r\n");
            // The suffix is taken from the start value and switched when the end time moves into
            // the 12 o'clock hour. Any value without "AM" counts as PM.
            @__w.Write("        var amPM = (startTimeString.indexOf(\"AM\") > -1) ? \"AM\" : \"PM\";\r\n");
            @__w.Write("\r\n");
            // The pattern expects digits, a colon, digits, a space and a word. The third group is
            // never read, because the suffix comes from the earlier "AM" search.
            @__w.Write("        var parts = startTimeString.match(/(\\d+)\\:(\\d+) (\\w+)/);\r\n");
            @__w.Write("        hours = parseInt(parts[1], 10);\r\n");
            @__w.Write("\r\n");
            @__w.Write("        minutes = parseInt(parts[2], 10);\r\n");
            @__w.Write("        if (minutes >= 30) {\r\n");
            @__w.Write("            hours = hours + 1;\r\n");
            @__w.Write("            if (hours == 12) {\r\n");
            @__w.Write("                amPM = (amPM == \"AM\") ? \"PM\" : \"AM\";\r\n");
            @__w.Write("            }\r\n");
            @__w.Write("            minutes -= 30;\r\n");
            @__w.Write("        }\r\n");
            @__w.Write("        else {\r\n");
            @__w.Write("            minutes += 30;\r\n");
            @__w.Write("        }\r\n");
            @__w.Write("        if (hours == 13) {\r\n");
            @__w.Write("            hours = 1;\r\n");
            @__w.Write("        }\r\n");
            // Prefixing "0" and keeping the last two characters pads the minutes, so 5 becomes
            // "05".
            @__w.Write("        var endTimeString = hours + \":\" + (\"0\" + minutes).slice(-2) + \" \" + am" +
                    "PM;\r\n");
            @__w.Write("\r\n");
            @__w.Write("        document.getElementById(endTimeId).value = endTimeString;\r\n");
            @__w.Write("    }\r\n");
            @__w.Write("\r\n");
            // Copies the start date text as it is, so the end date always begins equal to the
            // start date.
            @__w.Write("    function fillEndDate(startDateId, endDateId) {\r\n");
            @__w.Write("        document.getElementById(endDateId).value = document.getElementById(star" +
                    "tDateId).value;\r\n");
            @__w.Write("    }\r\n");
            @__w.Write("</script>\r\n");
            @__w.Write("<style type=\"text/css\">\r\n");
            @__w.Write("    .AboutLorrilia {\r\n");
            @__w.Write("        color: #4C4C4C;\r\n");
            @__w.Write("        text-shadow: #fff 0 1px 0;\r\n");
            @__w.Write("        font-size: small;\r\n");
            @__w.Write("        font-weight: lighter;\r\n");
            @__w.Write("    }\r\n");
            @__w.Write("\r\n");
            @__w.Write("    #footer {\r\n");
            @__w.Write("        text-align: right;\r\n");
            @__w.Write("        width: auto;\r\n");
            @__w.Write("        bottom: 0;\r\n");
            @__w.Write("        position: relative !important;\r\n");
            @__w.Write("        padding-right: 15px;\r\n");
            @__w.Write("    }\r\n");
            @__w.Write("</style>\r\n");
            // Leaves 60 pixels of empty space below the page content.
            @__w.Write("<div style=\"margin-bottom:60px\"></div>\r\n");
            @__w.Write("<script type=\"text/javascript\">\r\n");
            // Runs as the footer markup is parsed rather than on document ready. Each matched
            // element waits 250 ms and then fades to full opacity over 250 ms; jQuery skips empty
            // selections, so pages without these ids are unaffected.
            @__w.Write("        $(\"#no-fouc\").delay(250).animate({ \"opacity\": \"1\" }, 250);\r\n");
            @__w.Write("        $(\"#leftpanel\").delay(250).animate({ \"opacity\": \"1\" }, 250);\r\n");
            @__w.Write("</script>\r\n");
        }

        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.
            @__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using ASP;


    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_footer_ascx_a5acbdff {
        private FastObjectFactory_app_web_footer_ascx_a5acbdff() {
        }

        private static object Create_ASP_mobile_control_footer_ascx() {
            return new ASP.mobile_control_footer_ascx();
        }
    }
}

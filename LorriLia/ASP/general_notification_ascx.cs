/*
 * Builds and renders a notification user control: a bell icon inside a clickable anchor with a
 * hidden count badge, a text span, a toast, and a modal popup window. FrameworkInitialize calls
 * __BuildControlTree, which adds two top-level children (the nested span/anchor tree, then the
 * RadWindow) and installs __Render__control1 as the render delegate. That delegate writes inline
 * styles and scripts around the two children, which it reaches by index, so their order in
 * Controls must not change. Each builder stores its control in a field, so the rendered scripts
 * can read ClientID values. The scripts poll the server for a notification count every two minutes
 * and open URLs in the popup.
 */
namespace ASP {
    using System;
    using System.Web;
    using System.Web.Caching;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;

    /// <summary>
    /// Supplies the control tree and rendering for the Notification base class, whose fields
    /// (divHistory, toast, radActivityStreamWindow and others) the builders fill.
    /// </summary>
    public class general_notification_ascx : LorriLia.General.Notification {
        
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_notification_ascx() {
            // Records the app-relative path of the markup this control was built from.
            this.AppRelativeVirtualPath = "~/general/Notification.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // An explicit cast, so this throws InvalidCastException if the context's profile
                // is of any other type.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of handlers by method name, such as
        /// Page_Load, so any handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }

        protected global_asax ApplicationInstance {
            get {
                // An explicit cast, so it throws if the running application object is not a
                // global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivHistory() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 452 ""
            // The field is assigned before the ID is set, so the base class can reach this div
            // through divHistory.
            this.divHistory = @__ctrl;
            
            #line default
            #line hidden
            
            #line 452 ""
            @__ctrl.Attributes["title"] = "Notifications";
            
            #line default
            #line hidden
            
            #line 452 ""
            // The script does not use this raw ID. It uses ClientID, which can carry the prefixes
            // of naming containers.
            @__ctrl.ID = "divHistory";
            
            #line default
            #line hidden
            
            #line 452 ""
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <i class=\"icon-oc-bell-alt\" ></i>&nbsp;\r\n        "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspnHistoryText() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            
            #line 456 ""
            this.spnHistoryText = @__ctrl;
            
            #line default
            #line hidden
            
            #line 456 ""
            @__ctrl.ID = "spnHistoryText";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_toast_ascx __BuildControltoast() {
            usercontrol_toast_ascx @__ctrl;
            
            @__ctrl = new usercontrol_toast_ascx();
            
            #line 457 ""
            // InitializeAsUserControl ties the new control to the page before its properties are
            // set.
            this.toast = @__ctrl;
            
            #line default
            #line hidden
            
            #line 457 ""
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 457 ""
            @__ctrl.ID = "toast";
            
            #line default
            #line hidden
            
            #line 457 ""
            ((LorriLia.UserControl.Toast)(@__ctrl)).Text = "The information is saved";
            
            #line default
            #line hidden
            
            #line 457 ""
            // Written as a plain HTML attribute on the toast, naming a client-side function.
            @__ctrl.Attributes["OnClientUpdated"] = "onClientUpdated";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor __BuildControlhypAcitvityStream() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            
            #line 449 ""
            this.hypAcitvityStream = @__ctrl;
            
            #line default
            #line hidden
            
            #line 449 ""
            // This target keeps a click on the anchor from navigating anywhere.
            @__ctrl.HRef = "javascript:void(0);";
            
            #line default
            #line hidden
            
            #line 449 ""
            @__ctrl.ID = "hypAcitvityStream";
            
            #line default
            #line hidden
            
            #line 449 ""
            // zeroPadding is defined in the style block that the render delegate writes after the
            // popup window.
            @__ctrl.Attributes["class"] = "colorInherit zeroPadding";
            
            #line default
            #line hidden
            
            #line 449 ""
            @__ctrl.Attributes["style"] = "text-decoration: none";
            
            #line default
            #line hidden
            
            #line 449 ""
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 451 ""
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControldivHistory());
            
            #line default
            #line hidden
            
            #line 454 ""
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div style=\"display:none\" class=\"numberCs\" id=\"divNumber\">\r\n                   <span id=\"lblNumberOfHistory\"></span>\r\n            </div>\r\n        "));
            
            #line default
            #line hidden
            
            #line 458 ""
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlspnHistoryText());
            
            #line default
            #line hidden
            
            #line 459 ""
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            #line default
            #line hidden
            
            #line 460 ""
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControltoast());
            
            #line default
            #line hidden
            
            #line 461 ""
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlspanHistory() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("span");
            
            #line 447 ""
            this.spanHistory = @__ctrl;
            
            #line default
            #line hidden
            
            #line 447 ""
            @__ctrl.ID = "spanHistory";
            
            #line default
            #line hidden
            
            #line 447 ""
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            
            #line 448 ""
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(this.__BuildControlhypAcitvityStream());
            
            #line default
            #line hidden
            
            #line 463 ""
            ((System.Web.UI.IParserAccessor)(@__ctrl)).AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.WebControl __BuildControlradActivityStreamWindow() {
            Telerik.Web.UI.RadWindow @__ctrl;
            
            @__ctrl = new Telerik.Web.UI.RadWindow();
            
            #line 476 ""
            this.radActivityStreamWindow = ((Telerik.Web.UI.RadWindow)(@__ctrl));
            
            #line default
            #line hidden
            
            #line 476 ""
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 476 ""
            @__ctrl.ID = "radActivityStreamWindow";
            
            #line default
            #line hidden
            
            #line 476 ""
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).Behaviors = ((Telerik.Web.UI.WindowBehaviors)(System.Enum.ToObject(typeof(Telerik.Web.UI.WindowBehaviors), 36)));
            
            #line default
            #line hidden
            
            #line 476 ""
            // The popup is 850 by 500 pixels, is modal, and hides its status bar.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(850D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 476 ""
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).RestrictionZoneID = "restriction";
            
            #line default
            #line hidden
            
            #line 476 ""
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(500D, System.Web.UI.WebControls.UnitType.Pixel);
            
            #line default
            #line hidden
            
            #line 476 ""
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).Modal = true;
            
            #line default
            #line hidden
            
            #line 476 ""
            ((Telerik.Web.UI.RadWindowBase)(@__ctrl)).VisibleStatusbar = false;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_notification_ascx @__ctrl) {
            
            #line 446 ""
            // Added first, so the render delegate reaches it as Controls[0].
            this.Controls.Add(this.__BuildControlspanHistory());
            
            #line default
            #line hidden
            
            #line 475 ""
            // Added second, so it is Controls[1].
            this.Controls.Add(this.__BuildControlradActivityStreamWindow());
            
            #line default
            #line hidden
            // From this point only the delegate renders output, and the children appear only where
            // it calls RenderControl on them.
            this.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            // The numberCs rule draws the badge as a small round label. Negative top margin and a
            // left offset make it overlap the bell icon. Below that, the polling script uses
            // setInterval, so the first request goes out two minutes after load, not at load.
            __w.Write("\r\n<style>\r\n    .numberCs{\r\n        background-color: orangered; \r\n        width: 15px" +
                    ";\r\n        height: 15px; \r\n        border-radius: 12px;\r\n        font-size: x" +
                    "-small;\r\n        /*font-weight:bold !important;*/\r\n        text-align: ce" +
                    "nter; \r\n        color: white;\r\n        margin-top: -30px; \r\n        margin-" +
                    "left: 19px;\r\n        vertical-align: middle !important;\r\n        border: 1px s" +
                    "olid gray;\r\n    }\r\n    \r\n</style>\r\n\r\n<script type=\"text/javascript\">\r\n    var" +
                    " $ = $telerik.$;\r\n    \r\n    window.onload = function () {\r\n        setInterval(f" +
                    "unction () {\r\n            var numberDiv = document.getElementById(\"divNumber\");\r" +
                    "\n            var historyDiv = document.getElementById(\"");
            
            #line 468 ""
            // Inserts the server-assigned client ID of divHistory into the script string, so
            // getElementById finds the prefixed element.
            __w.Write(this.divHistory.ClientID);
            
            #line default
            #line hidden
            __w.Write("\");\r\n            var lblNumberOfHistory = document.getElementById(\"lblNumberOfHistory\");\r\n" +
                    "            $.ajax({\r\n                type: \"POST\",\r\n                url: '");
            
            #line 471 ""
            // The virtual directory path is prefixed to the page-method URL, so the request
            // resolves under the application root.
            __w.Write(LorriLia.Utils.AppSettings.VDirPath);
            
            #line default
            #line hidden
            // The response's d property holds a JSON string, which is parsed a second time to get
            // count and notifications. For count 7 the badge shows "7", and for count 12 it shows
            // "9+". newcount is the growth since the last poll: with oldCount 3 and count 5 it is
            // 2, so populateNotification runs and oldCount becomes 5. When count is zero, the
            // badge is hidden, the bell-alt icon comes back, and oldCount is left as it was. The
            // error callback is empty, so a failed poll leaves the display unchanged.
            __w.Write("' + 'general/ActivityStreamAjax.aspx/GetNewNotificationCount',\r\n" +
                    "                data: \"\",\r\n" +
                    "                contentType: \"application/json; charset=utf-8\",\r\n" +
                    "                dataType: \"json\",\r\n" +
                    "                success: function (response) {\r\n" +
                    "                    var str = JSON.parse(response.d);\r\n" +
                    "                    var count = parseInt(str.count);\r\n" +
                    "                    var notificationStr = str.notifications;                    \r\n" +
                    "                    if (count > 0) {\r\n" +
                    "                        numberDiv.style.display = \"block\";\r\n" +
                    "                        var countstr = (count < 10) ? count : \"9+\"\r\n" +
                    "                        lblNumberOfHistory.innerText = countstr;\r\n" +
                    "                        historyDiv.innerHTML = \"<i class='icon-oc-bell' ></i>&nbsp;\";\r\n" +
                    "                        var newcount = count - oldCount;\r\n" +
                    "                        oldCount = count;\r\n" +
                    "                        if (newcount > 0) {\r\n" +
                    "                            populateNotification(notificationStr);\r\n" +
                    "                        }\r\n" +
                    "                    }\r\n" +
                    "                    else {\r\n" +
                    "                        numberDiv.style.display = \"none\";\r\n" +
                    "                        historyDiv.innerHTML = \"<i class='icon-oc-bell-alt' ></i>&nbsp;\";\r\n" +
                    "                    }\r\n" +
                    "                },\r\n" +
                    "                error: function () {\r\n" +
                    "                }\r\n" +
                    "            });\r\n" +
                    "        }, 120000);\r\n" +
                    "    };\r\n");
            // Closes the polling script before the first child is rendered.
            __w.Write("\r\n    </script>\r\n\r\n");
            
            #line 510 ""
            // Renders spanHistory (the icon, badge and toast) at this point in the output.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n\r\n");
            
            #line 513 ""
            // Renders the popup window right after the icon tree.
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            // Writes the restriction div, the zeroPadding style, and openRadwindow. That function
            // looks up the window's client object with $find, so it can run only after the client
            // component has been created.
            __w.Write("\r\n<div id=\"restriction\"></div>\r\n<style type=\"text/css\">\r\n    .zeroPadding {\r\n " +
                    "       padding: 0 !important;\r\n        vertical-align: text-top;\r\n    }\r\n</" +
                    "style>\r\n<script type=\"text/javascript\">\r\n    function openRadwindow(urlToOpen) {" +
                    "\r\n        var radWindow = $find(\"");
            
            #line 519 ""
            // Uses the window's ClientID, because $find needs the rendered component id, not the
            // server ID.
            __w.Write(this.radActivityStreamWindow.ClientID);
            
            #line default
            #line hidden
            // The URL and title are set before show(), so the window opens with that content
            // already loading.
            __w.Write("\");\r\n        radWindow.setUrl(urlToOpen);\r\n        radWindow.set_title(\"History : Rec" +
                    "ent\");\r\n        radWindow.show();\r\n    }\r\n</script>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        override protected void FrameworkInitialize() {
            // Base initialization runs first, then the child tree is built, so the controls exist
            // before later page events run.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    using System;
    
    /// <summary>
    /// A factory with a private constructor, so it is never instantiated. Its static method returns
    /// a new instance of the control.
    /// </summary>
    internal class FastObjectFactory_app_web_notification_ascx_2ec53b15 {
        
        private FastObjectFactory_app_web_notification_ascx_2ec53b15() {
        }
        
        private static object Create_ASP_general_notification_ascx() {
            // Each call returns a fresh control, whose constructor sets the virtual path.
            return new ASP.general_notification_ascx();
        }
    }
}

/*
 * Builds an authorization panel for linking a Google account. FrameworkInitialize creates five
 * child controls in a fixed order, and a render delegate then writes them between static HTML and
 * an inline script. The Authorize button runs that script in the browser instead of posting back.
 * The script opens oauthUrl in a popup, polls it for a code and reloads this page with the code in
 * the query string, where the base class can read it. The child order is shared state between
 * building and rendering, so the two methods must change together.
 */
namespace ASP
{
    using System.Data.SqlClient;
    using System.Net;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Xml.XPath;
    using System.ComponentModel.Design;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    
    
    public class general_devicesync_oauth2login_ascx : LorriLia.General.DeviceSync.OAuth2login
    {
        
        /// <summary>
        /// The cast throws InvalidCastException if the current context's profile is not a
        /// DefaultProfile.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException when the running application object is not a
        /// global_asax.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// The result is not stored in any field, so it can only be reached as the first entry of
        /// the control's Controls collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControl__control2()
        {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// The field is assigned before InitializeAsUserControl, so the code-behind can reach
        /// notifyMsg as soon as the tree is built. Initializing against this.Page attaches the
        /// nested user control to the hosting page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg()
        {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        /// <summary>
        /// The value "started" is the initial state a postback will carry unless client code
        /// changes it. The explicit type attribute keeps the rendered input hidden.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnStopper()
        {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnStopper = @__ctrl;
            ((System.Web.UI.IAttributeAccessor)@__ctrl).SetAttribute("type", "hidden");
            @__ctrl.ID = "hdnStopper";
            @__ctrl.Value = "started";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            // This template supplies the button's inner HTML, an icon followed by the label. The
            // trailing &nbsp; keeps a space after the text.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-google\"></i>Authorize Google Account&n" +
                        "bsp;\r\n                "));
        }
        
        /// <summary>
        /// Setting AutoPostBack to false with OnClientClicked set to "login" makes a click call the
        /// script's login function, not the server. That function is written by __Render__control1,
        /// so renaming either side breaks the button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton __BuildControlbtnNext()
        {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            this.btnNext = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The template is built lazily through __BuildControl__control3, which supplies the
            // icon and label markup.
            System.Web.UI.ITemplate __template__control3 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ContentTemplate = __template__control3;
            @__ctrl.ID = "btnNext";
            @__ctrl.OnClientClicked = "login";
            @__ctrl.AutoPostBack = false;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <i class=\"icon-oc-cancel\"></i>Cancel&nbsp;\r\n          " +
                        "      "));
        }
        
        /// <summary>
        /// Nothing here sets a client handler or postback flag, so the click behaviour comes from
        /// the button's own settings and any code-behind wiring. Its inner HTML comes from
        /// __BuildControl__control4.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadButton __BuildControlbtnCancel()
        {
            Telerik.Web.UI.RadButton @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadButton();
            this.btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            System.Web.UI.ITemplate __template__control4 = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.ContentTemplate = __template__control4;
            @__ctrl.ID = "btnCancel";
            return @__ctrl;
        }
        
        /// <summary>
        /// Each child is added in turn, so its position in Controls matches the index
        /// __Render__control1 uses to place it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_devicesync_oauth2login_ascx __ctrl)
        {
            LorriLia.CustomControl.ZenreNoResource @__ctrl1;
            @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            @__parser.AddParsedSubObject(@__ctrl1);
            usercontrol_notify_ascx @__ctrl2;
            @__ctrl2 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl3;
            @__ctrl3 = this.__BuildControlhdnStopper();
            @__parser.AddParsedSubObject(@__ctrl3);
            Telerik.Web.UI.RadButton @__ctrl4;
            @__ctrl4 = this.__BuildControlbtnNext();
            @__parser.AddParsedSubObject(@__ctrl4);
            Telerik.Web.UI.RadButton @__ctrl5;
            @__ctrl5 = this.__BuildControlbtnCancel();
            @__parser.AddParsedSubObject(@__ctrl5);
            // Registering this delegate replaces the default child rendering. Only
            // __Render__control1 decides where each child appears among the literal markup.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer)
        {
            // Controls indexes follow the AddParsedSubObject order in __BuildControlTree: 0
            // ZenreNoResource, 1 notifyMsg, 2 hdnStopper, 3 btnNext, 4 btnCancel. Adding, removing
            // or reordering a child there shifts every index used in this method.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n\r\n<script type=\"text/javascript\">\r\n    var winPop = false;\r\n    function login" +
                    "(sender, args) {\r\n        winPop = windowOpen(\"");
            // oauthUrl is read when the control renders, not when the tree is built, so it must
            // hold the authorization address by then. It is placed inside a double-quoted script
            // string.
            __w.Write(this.oauthUrl);
            // Every 500 ms the script reads the popup's "hdnstr" field, which works only while the
            // popup is on a page the browser lets this window read. When the field is non-empty
            // the timer stops, the popup closes and this page reloads with the value appended as
            // ?code=, or as &code= if the URL already has a query string.
            __w.Write("\", \"Google Authorization\", \'width=800, height=600\');\r\n        var pol" +
                    "lTimer = window.setInterval(function () {\r\n            // \r\n            var" +
                    " label = document.getElementById(\"lbltest\");\r\n            var hiddenField" +
                    "Value = winPop.document.getElementById(\"hdnstr\").value;\r\n            var lbl" +
                    "Value = winPop.document.getElementById(\"txttest\");\r\n            if (hiddenFie" +
                    "ldValue != \"\") {\r\n                window.clearInterval(pollTimer);\r\n        " +
                    "        winPop.close();\r\n                window.location.href = window.locati" +
                    "on + (window.location.search ? \'&code=\' : \'?code=\') + hiddenFieldValue\r\n            }\r\n            label.innerText " +
                    "= hiddenFieldValue;\r\n        }, 500)\r\n\r\n\r\n\r\n    }\r\n\r\n</script>\r\n\r\n<table" +
                    " class=\"topgap\">\r\n    <tr>\r\n        <td>\r\n            ");
            // The notification control occupies the first table row, above the header.
            parameterContainer.Controls[1].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"ocheader\">Authoriz" +
                    "e Google Account\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p" +
                    "-t-16\">You need to authorize your google account to sync data with LorriLia" +
                    "\r\n                ");
            // The hidden field is placed after the explanatory text, inside the same cell.
            parameterContainer.Controls[2].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td class=\"p-t-32\">\r\n         " +
                    "   ");
            // The Authorize and Cancel buttons share the last cell, separated only by whitespace.
            parameterContainer.Controls[3].RenderControl(__w);
            __w.Write("\r\n            ");
            parameterContainer.Controls[4].RenderControl(__w);
            __w.Write("\r\n        </td>\r\n    </tr>\r\n</table>\r\n\r\n");
        }
        
        /// <summary>
        /// Calling the base first and then building the tree ensures the children exist before
        /// later lifecycle stages such as Init and Load touch them.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
        
        /// <summary>
        /// This static flag is shared by every instance in the application domain. In the shown
        /// code it is only written, never read for any other purpose.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_devicesync_oauth2login_ascx()
        {
            // The control's relative URLs resolve against this markup path.
            this.AppRelativeVirtualPath = "~/General/DeviceSync/OAuth2login.ascx";
            // Only the first construction in an application domain flips the flag. Later instances
            // skip the block.
            if ((global::ASP.general_devicesync_oauth2login_ascx.@__initialized == false))
            {
                global::ASP.general_devicesync_oauth2login_ascx.@__initialized = true;
            }
        }
    }
}
namespace __ASP
{
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.XPath;
    
    
    /// <summary>
    /// The private constructor prevents instances. The only member, a static Create method, returns
    /// a new control instance.
    /// </summary>
    internal class FastObjectFactory_app_web_oauth2login_ascx_b6da6fa2
    {
        
        private FastObjectFactory_app_web_oauth2login_ascx_b6da6fa2()
        {
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private static object Create_ASP_general_devicesync_oauth2login_ascx()
        {
            // Each call produces a fresh control, whose constructor sets the virtual path and, on
            // first use, the static flag.
            return new ASP.general_devicesync_oauth2login_ascx();
        }
    }
}

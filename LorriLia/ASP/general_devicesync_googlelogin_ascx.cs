/*
 * Builds and renders a user control, derived from GoogleLogin, that offers a button to authorize a
 * Google account. FrameworkInitialize builds the child controls through __BuildControlTree, which
 * calls one builder per child, adds each child in a fixed order and installs __Render__control1 as
 * the render delegate. The render method mixes literal markup and a client script with those
 * children, picking each child by its index. The builders store children in base-class members
 * such as btnNext and hdnStopper, so GoogleLogin's own code works on the same instances that get
 * rendered.
 */
namespace ASP {
    #line 17 "E:\LorriLia\Branch275\Backup\2_2\LorriLia\General\DeviceSync\GoogleLogin.ascx"
    using LorriLia.General;
    
    #line default
    #line hidden
    
    #line 30 "E:\LorriLia\Branch275\Backup\2_2\LorriLia\General\DeviceSync\GoogleLogin.ascx"
    using LorriLia.Common;
    
    #line default
    #line hidden
    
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
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    
    
    /// <summary>
    /// Inherits GoogleLogin, so oauthUrl, isCalStr and the control members the builders assign all
    /// belong to the base class.
    /// </summary>
    public class general_devicesync_googlelogin_ascx : LorriLia.General.DeviceSync.GoogleLogin {
        
        /// <summary>
        /// Static, so it is shared by every instance; the constructor sets it on the first
        /// construction and leaves it set after that.
        /// </summary>
        private static bool __initialized;

        /// <summary>
        /// FrameworkInitialize hands this to SetStringResourcePointer, and the render method then
        /// reads spans of it by offset and length through WriteUTF8ResourceString.
        /// </summary>
        private static object __stringResource;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_devicesync_googlelogin_ascx() {
            // Records where the control's markup lives in the application, expressed as an
            // app-relative path.
            this.AppRelativeVirtualPath = "~/General/DeviceSync/GoogleLogin.ascx";
            if ((__initialized == false)) {
                __initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so it throws InvalidCastException if the context's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False turns off automatic wiring of handlers by method name, such as Page_Load, so
        /// events reach only handlers attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// A direct cast that fails unless the running application object is a global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControl__control2() {
            LorriLia.CustomControl.ZenreNoResource __ctrl;
            __ctrl = new LorriLia.CustomControl.ZenreNoResource();
            // The theme skin is applied before the property below is set, so the explicit
            // IsBasicFunctions value wins over any skin value.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line 33 "E:\LorriLia\Branch275\Backup\2_2\LorriLia\General\DeviceSync\GoogleLogin.ascx"
            __ctrl.IsBasicFunctions = true;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // The base-class member is assigned before the ID is set, so code in GoogleLogin holds
            // this same instance.
            this.ScriptManager1 = __ctrl;
            __ctrl.ID = "ScriptManager1";
            // Lets client script call page methods of the hosting page through the script manager.
            __ctrl.EnablePageMethods = true;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_guardwarning_ascx __BuildControlfree() {
            usercontrol_guardwarning_ascx __ctrl;
            __ctrl = new usercontrol_guardwarning_ascx();
            this.free = __ctrl;
            // The nested user control is tied to the current page before it gets its ID and joins
            // the tree.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "free";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx __ctrl;
            __ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = __ctrl;
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "notifyMsg";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnStopper() {
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl;
            __ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            this.hdnStopper = __ctrl;
            __ctrl.Attributes.Add("type", "hidden");
            __ctrl.ID = "hdnStopper";
            
            #line 122 "E:\LorriLia\Branch275\Backup\2_2\LorriLia\General\DeviceSync\GoogleLogin.ascx"
            // Each newly built control starts with the value "started"; on a postback, ASP.NET's
            // post-data loading replaces it with whatever value the browser sent.
            __ctrl.Value = "started";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadButton __BuildControlbtnNext() {
            Telerik.Web.UI.RadButton __ctrl;
            __ctrl = new Telerik.Web.UI.RadButton();
            this.btnNext = __ctrl;
            // The skin is applied first, so the Text, icon and client-click settings below
            // override skin values.
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnNext";
            __ctrl.Text = "Authorize Google Account";
            __ctrl.Icon.PrimaryIconUrl = "../../images/icons/Small/google.png";
            // Names the JavaScript function login that the render method writes out, so clicking
            // runs that script.
            __ctrl.OnClientClicked = "login";
            // With AutoPostBack false, a click only runs the client script and never posts the
            // form.
            __ctrl.AutoPostBack = false;
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadButton __BuildControlbtnCancel() {
            Telerik.Web.UI.RadButton __ctrl;
            __ctrl = new Telerik.Web.UI.RadButton();
            this.btnCancel = __ctrl;
            __ctrl.ApplyStyleSheetSkin(this.Page);
            __ctrl.ID = "btnCancel";
            __ctrl.Text = "Cancel";
            // Unlike btnNext, AutoPostBack and OnClientClicked stay at their defaults here.
            __ctrl.Icon.PrimaryIconUrl = "../../images/icons/Small/Cancel.png";
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_devicesync_googlelogin_ascx __ctrl) {
            LorriLia.CustomControl.ZenreNoResource @__ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(@__ctrl1);
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(@__ctrl2);
            usercontrol_guardwarning_ascx @__ctrl3 = this.__BuildControlfree();
            __parser.AddParsedSubObject(@__ctrl3);
            usercontrol_notify_ascx @__ctrl4 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl5 = this.__BuildControlhdnStopper();
            __parser.AddParsedSubObject(@__ctrl5);
            Telerik.Web.UI.RadButton @__ctrl6 = this.__BuildControlbtnNext();
            __parser.AddParsedSubObject(@__ctrl6);
            Telerik.Web.UI.RadButton @__ctrl7 = this.__BuildControlbtnCancel();
            __parser.AddParsedSubObject(@__ctrl7);
            // The delegate replaces default child rendering, so a child appears only if
            // __Render__control1 renders it explicitly.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            
            #line 1 "E:\LorriLia\Branch275\Backup\2_2\LorriLia\General\DeviceSync\GoogleLogin.ascx"
            // Controls are rendered by index in the order __BuildControlTree added them: 0 is the
            // ZenreNoResource, 1 the script manager, 2 free, 3 notifyMsg, 4 hdnStopper, 5 btnNext, 6
            // btnCancel. Inserting or reordering a child shifts every index below.
            parameterContainer.Controls[0].RenderControl(__w);
            
            #line default
            #line hidden
            // Opens the login script; the text that follows becomes the first argument of
            // windowOpen, and the returned window is kept in winPop.
            __w.Write("\r\n\r\n    <script type=\"text/javascript\">\r\n    var winPop = false;\r\n    function login" +
                    "(sender, args) {\r\n            winPop = windowOpen(\"");
            
            #line 98 "E:\LorriLia\Branch275\Backup\2_2\LorriLia\General\DeviceSync\GoogleLogin.ascx"
            // oauthUrl is written with no encoding, directly inside the JavaScript string literal
            // opened just before it.
            __w.Write(this.oauthUrl);
            
            #line default
            #line hidden
// Writes 472 bytes starting at offset 0 of the string resource; the next resource read starts at
// 472, so the two reads are contiguous.
WriteUTF8ResourceString(__w,0,472,true);
            
            #line 100 "E:\LorriLia\Branch275\Backup\2_2\LorriLia\General\DeviceSync\GoogleLogin.ascx"
            // isCalStr is also written raw, and the literal that follows closes its quote with ";.
            __w.Write(this.isCalStr);
            
            #line default
            #line hidden
            // Closes winPop unless the lowercased user agent contains "msie". This close sits
            // inside a callback passed with 500 as its last argument.
            __w.Write("\";\r\n                    if (navigator.userAgent.toLowerCase().indexOf(\'msie\') === " +
                    "-1)\r\n                        winPop.close();\r\n                }\r\n            " +
                    "}, 500);\r\n        }  \r\n    </script>\r\n\r\n");
            
            #line 108 "E:\LorriLia\Branch275\Backup\2_2\LorriLia\General\DeviceSync\GoogleLogin.ascx"
            // Renders the script manager after the script block and before the rest of the markup.
            parameterContainer.Controls[1].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n");
            
            #line 109 "E:\LorriLia\Branch275\Backup\2_2\LorriLia\General\DeviceSync\GoogleLogin.ascx"
            parameterContainer.Controls[2].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n<table class=\"topgap\">\r\n    <tr>\r\n        <td>\r\n            ");
            
            #line 112 "E:\LorriLia\Branch275\Backup\2_2\LorriLia\General\DeviceSync\GoogleLogin.ascx"
            parameterContainer.Controls[3].RenderControl(__w);
            
            #line default
            #line hidden
// Continues at offset 472 (472 = 0 + 472) and reads 323 bytes, ending just before offset 795,
// between notifyMsg and hdnStopper.
WriteUTF8ResourceString(__w,472,323,true);
            
            #line 112 "E:\LorriLia\Branch275\Backup\2_2\LorriLia\General\DeviceSync\GoogleLogin.ascx"
            // The hidden field is rendered inside the paragraph that the preceding resource text
            // leaves open, as the closing </p> written next shows.
            parameterContainer.Controls[4].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n            </p>\r\n        </td>\r\n    </tr>\r\n    <tr>\r\n        <td>\r\n      " +
                    "      ");
            
            #line 117 "E:\LorriLia\Branch275\Backup\2_2\LorriLia\General\DeviceSync\GoogleLogin.ascx"
            // btnNext and btnCancel are written side by side in the second table row, separated by
            // whitespace.
            parameterContainer.Controls[5].RenderControl(__w);
            
            #line default
            #line hidden
            __w.Write("\r\n            ");
            
            #line 120 "E:\LorriLia\Branch275\Backup\2_2\LorriLia\General\DeviceSync\GoogleLogin.ascx"
            parameterContainer.Controls[6].RenderControl(__w);
            
            #line default
            #line hidden
            // Closes the table. Nothing is written after btnCancel except this markup.
            __w.Write("\r\n        </td>\r\n    </tr>\r\n</table>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first. The string resource pointer is then set before
            // building the tree, so it is already in place whenever rendering calls
            // WriteUTF8ResourceString.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Profile;
    
    
    /// <summary>
    /// Holds a single static method that returns a new instance of the control; the private
    /// constructor keeps the factory type itself from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_googlelogin_ascx_b6da6fa2 {
        
        private FastObjectFactory_app_web_googlelogin_ascx_b6da6fa2() {
        }
        
        private static object Create_ASP_general_devicesync_googlelogin_ascx() {
            return new ASP.general_devicesync_googlelogin_ascx();
        }
    }
}

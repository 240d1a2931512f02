/*
 * Builds the page object for the integration setup screen and its whole control tree. The
 * constructor fills two static fields once, on the first instance: `__initialized` and
 * `__fileDependencies`, which list the page markup and the Notify user control it embeds.
 * `FrameworkInitialize` then calls `__BuildControlTree`, which calls one builder per element. Each
 * builder creates its control, stores it in a field that this class does not declare, sets fixed
 * properties, and appends children and literal markup in the order they render. A small factory
 * class in `__ASP` creates new page instances.
 */
namespace ASP {
    using System.Web;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Web.Caching;
    using LorriLia.Component.Web.UI;
    
    /// <summary>
    /// The class implements `IRequiresSessionState`, so the runtime gives it read-write session
    /// access, and `IHttpHandler`, so it serves requests itself. The fields the builders assign,
    /// such as `btnBack` or `notifyMsg`, come from the base type `Setup`.
    /// </summary>
    public class general_integration_quickbooks_setup_aspx : LorriLia.General.Integration.Quickbooks.Setup, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of the page. It turns true after the first constructor call, so
        /// later instances skip building the dependency list again.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor. `FrameworkInitialize`
        /// reads it on every instance, and it stays null until the first instance has been
        /// constructed.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_integration_quickbooks_setup_aspx() {
            string[] dependencies;
            // Set on every instance, outside the one-time block, so each page object carries its
            // own virtual path.
            this.AppRelativeVirtualPath = "~/General/Integration/Quickbooks/setup.aspx";
            // Only the first instance enters this block. For example, the first request builds and
            // stores the list; the second request finds `__initialized` true and reuses the stored
            // object. The flag is set last, after the list has been stored.
            if ((ASP.general_integration_quickbooks_setup_aspx.@__initialized == false)) {
                // Two entries: the page's own markup and the Notify user control that `notifyMsg`
                // is built from.
                dependencies = new string[2];
                dependencies[0] = "~/General/Integration/Quickbooks/setup.aspx";
                dependencies[1] = "~/UserControl/Notify.ascx";
                ASP.general_integration_quickbooks_setup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.general_integration_quickbooks_setup_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context's profile to `DefaultProfile`. A profile of another type makes this
        /// getter throw `InvalidCastException`.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off name-based binding of page event handlers such as `Page_Load`.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to `global_asax`; any other application type throws
        /// `InvalidCastException` here.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);

			   
    // The style rules clip `#txtUrl` with an ellipsis, add line height and bottom margin to lists,
    // and force zero left padding for `.paddingLeft`.
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style>\r\n        #txtUrl {\r\n            text-overflow: ell" +
                    "ipsis;\r\n            overflow: hidden\r\n        }\r\n\r\n        ul, ol {\r\n            " +
                    "line-height: 175%;\r\n        }\r\n\r\n        li {\r\n            margin-bottom: 12" +
                    "px;\r\n        }\r\n\r\n        .paddingLeft {\r\n            padding-left: 0px !impo" +
                    "rtant\r\n        }\r\n    </style>\r\n"));
 return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            @__ctrl.EnablePageMethods = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-arrow-back\"></i>\r\n                        " +
                    ""));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnBack = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control4));
            @__ctrl.ID = "btnBack";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            @__ctrl.ToolTip = "Back to List";
            @__ctrl.CssClass = "ocTransparentButton";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control5(System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                &nbsp;Download&nbsp;\r\n                            " +
                    ""));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton @__BuildControlbtnInstall() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            this.btnInstall = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control5));
            @__ctrl.ID = "btnInstall";
            @__ctrl.Target = "_blank";
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlAnchor @__BuildControlhowToSetup1() {
            System.Web.UI.HtmlControls.HtmlAnchor @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlAnchor();
            this.@howToSetup1 = @__ctrl;
            @__ctrl.ID = "howToSetup1";
            @__ctrl.Target = "_blank";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("How to install and Setup Quickbooks Addin for LorriLia"));
 return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton @__BuildControlbtnCancel() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            this.@btnCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnCancel";
            @__ctrl.CausesValidation = false;
            @__ctrl.CssClass = "cancel-link";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControldivIntroduction() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            this.@divIntroduction = @__ctrl;
            @__ctrl.ID = "divIntroduction";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <fieldset>\r\n\r\n                    <div class=\"how-to-use\">\r\n         " +
                    "               <p>\r\n                            Download this add-in and follow ste" +
                    "p-by-step instructions:\r\n                                        "));
    // The anchor sits inline in the intro paragraph, between the two literal fragments that open
    // and close it.
    System.Web.UI.HtmlControls.HtmlAnchor @__ctrl1 = this.@__BuildControlhowToSetup1();
    @__parser.AddParsedSubObject(@__ctrl1);

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </p>\r\n                        <h2>Sync with your Quickbook Time" +
                    "sheets, Expenses, Export and Import Lists</h2>\r\n                        <p>\r\n        " +
                    "                    The following features are available:\r\n                        <" +
                    "/p>\r\n\r\n                        <ul>\r\n                            <li>One-and two-way" +
                    " synchronization</li>\r\n                            <li>Finer control on update and d" +
                    "elete policy</li>\r\n                            <li>Installs as an Add-in to Quickboo" +
                    "ks</li>\r\n                            <li>Background synchronization</li>\r\n           " +
                    "             </ul>\r\n\r\n                    </div>\r\n                </fieldset>\r\n       " +
                    "         <table class=\"p-t-24\">\r\n                    <tr>\r\n                        <td>\r\n " +
                    "                           "));
    // The cancel link lands inside the table cell opened by the previous literal; the next literal
    // closes that cell and the table.
    System.Web.UI.WebControls.LinkButton @__ctrl2 = this.@__BuildControlbtnCancel();
    @__parser.AddParsedSubObject(@__ctrl2);

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </table>\r\n   " +
                    "         "));
 return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.@ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
    // Building the script manager here assigns `ScriptManager1` as a side effect; each builder
    // called below does the same for its own field.
    LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
    @__parser.AddParsedSubObject(@__ctrl1);

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
    LorriLia.CustomControl.ZenreNoResource @__ctrl2 = this.@__BuildControlZenreNoResource1();
    @__parser.AddParsedSubObject(@__ctrl2);

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        <fieldset class=\"stickyBar\">\r\n            <div>\r\n                <div class=\"d" +
                    "-inline-block\">\r\n                    "));
    LorriLia.Component.Web.UI.OcButton @__ctrl3 = this.@__BuildControlbtnBack();
    @__parser.AddParsedSubObject(@__ctrl3);

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <div class=\"d-inline-block oc-header p-t-2\">\r\n                  " +
                    "      Quickbooks Integration\r\n                    </div>\r\n                </div>" +
                    "\r\n            </div>\r\n        </fieldset>\r\n        <div class=\"topgap\">\r\n            <div" +
                    " class=\"p-b-16\">\r\n                "));
    // The notification control sits in a padded div directly under the sticky header, above the
    // logo table.
    ASP.usercontrol_notify_ascx @__ctrl4 = this.@__BuildControlnotifyMsg();
    @__parser.AddParsedSubObject(@__ctrl4);

			   
    // Literal markup for the logo image and a vendor description link that opens in a new window.
    // It ends inside the table cell where `btnInstall` is placed next.
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <table class=\"m-b-16\">\r\n                <tr class=\"sc" +
                    "reen-description\">\r\n                    <td class=\"p-r-24\">\r\n                        <im" +
                    "g style=\"width: 150px\" src=\"quickbooks-logo.png\" alt=\"logo\" />\r\n                   " +
                    " </td>\r\n                    <td>\r\n                        <a href=\"https://quickbooks.i" +
                    "ntuit.com\" target=\"_blank\">QuickBooks</a>\r\n                        is an accounting s" +
                    "oftware package developed and marketed by Intuit.\r\n                    </td>\r\n         " +
                    "       </tr>\r\n                <tr>\r\n                    <td class=\"p-l-12 p-t-24 p-" +
                    "b-16\" colspan=\"2\">\r\n                        "));
    LorriLia.Component.Web.UI.OcButton @__ctrl5 = this.@__BuildControlbtnInstall();
    @__parser.AddParsedSubObject(@__ctrl5);

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n\r\n           " +
                    " "));
    // The introduction block comes last inside the top-gap div, after the install row has been
    // closed.
    System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl6 = this.@__BuildControldivIntroduction();
    @__parser.AddParsedSubObject(@__ctrl6);

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
 return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
    System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
    @__parser.AddParsedSubObject(@__ctrl1);

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
 return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(ASP.general_integration_quickbooks_setup_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            this.InitializeCulture();

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
    System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControl__control2();
    @__parser.AddParsedSubObject(@__ctrl1);

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
    @__parser.AddParsedSubObject(@__ctrl2);

			   
    @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.general_integration_quickbooks_setup_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return 176474263;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_setup_aspx_93cda064 class provides methods that instantiate page and web control classes.
    ///This class contains methods that are faster than calling a constructor.
    ///</summary>
    internal class FastObjectFactory_app_web_setup_aspx_93cda064 {
        
        /// <summary>
        /// The private constructor keeps this class from being instantiated; it serves only through
        /// its static member.
        /// </summary>
        private FastObjectFactory_app_web_setup_aspx_93cda064() {
        }
        
        /// <summary>
        ///Create_ASP_general_integration_quickbooks_setup_aspx method is used to increase performance when
        ///creating instances of the ASP.general_integration_quickbooks_setup_aspx class.
        ///</summary>
        private static object Create_ASP_general_integration_quickbooks_setup_aspx() {
            // Each call builds a new page instance. The first call in a process also runs the
            // constructor's one-time setup of the shared dependency list.
            ASP.general_integration_quickbooks_setup_aspx result;
            result = new ASP.general_integration_quickbooks_setup_aspx();
            return result;
        }
    }
}

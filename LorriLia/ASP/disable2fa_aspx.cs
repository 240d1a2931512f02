/*
 * Builds the page on which a user confirms their password to turn off 2-step verification, on top
 * of the page logic inherited from LorriLia.disable2Fa. FrameworkInitialize calls
 * __BuildControlTree, which sets the login master page and registers __BuildControlcont as the
 * template for the "loginContent" placeholder. When that template is instantiated, it calls the
 * other __BuildControl methods in turn. Each one creates a control, stores it in the matching
 * field inherited from the base class, and returns it so it can be appended in markup order
 * between literal HTML fragments. The first instance records the file dependencies in static
 * fields that every later instance reuses.
 */
namespace ASP {
    using LorriLia;
    using System.Web;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.MobileControls;
    using System.Security.Principal;
    using System.Web.Security;
    using System.Web.Configuration;
    using System.Web.Caching;
    using System.Resources;
    using System.Web.SessionState;
    using System.Web.Profile;
    using System.Web.DynamicData;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Data.SqlClient;
    using LorriLia.UserControl;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using System.Runtime.CompilerServices;
    
    
    [CompilerGlobalScopeAttribute()]
    
    public class disable2fa_aspx : LorriLia.disable2Fa, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance of the page; it stays false until the first
        /// constructor has filled __fileDependencies, and it is set only after that assignment.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Opaque result of GetWrappedFileDependencies, kept so that FrameworkInitialize can hand
        /// the same object to AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// The virtual path is set on every instance, while the dependency list is built only on
        /// the first pass through, when __initialized is still false.
        /// </summary>
        public disable2fa_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/disable2Fa.aspx";
            if ((global::ASP.disable2fa_aspx.@__initialized == false)) {
                // Three entries: the page itself, the master page it uses, and the Notify user
                // control it embeds.
                dependencies = new string[3];
                dependencies[0] = "~/disable2Fa.aspx";
                dependencies[1] = "~/login.master";
                dependencies[2] = "~/UserControl/Notify.ascx";
                global::ASP.disable2fa_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.disable2fa_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile; a profile of any other type would throw
        /// InvalidCastException here.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style methods by name, so page
        /// event handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to global_asax, so an application object of any other
        /// type throws InvalidCastException on access.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }


        /// <summary>
        /// Creates the Notify user control and fills the notifyMsg field; InitializeAsUserControl
        /// binds it to this page before it is added to the content tree.
        /// </summary>
        private global::ASP.usercontrol_notify_ascx __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Password entry box: TextMode Password masks the typed characters, and the width is fixed
        /// at 200 pixels after the skin is applied.
        /// </summary>
        private global::System.Web.UI.WebControls.TextBox __BuildControltxtPassword() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.TextBox();
            this.txtPassword = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.Password;
            @__ctrl.ID = "txtPassword";
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the submit button's ContentTemplate with a tick icon and the label "Submit";
        /// CompiledTemplateBuilder calls it when the button instantiates that template.
        /// </summary>
        private void __BuildControl__control2(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-tick\"></i>&nbsp;Submit\r\n" +
                        "                    "));
        }

        
        /// <summary>
        /// Submit button inside the fieldset, rendered as a primary skinned button whose content
        /// comes from __BuildControl__control2.
        /// </summary>
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnSubmit() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSubmit = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control2);
            @__ctrl.ID = "btnSubmit";
            @__ctrl.ButtonType = RadButtonType.SkinnedButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fieldset holding a table with the heading, the instruction text, the password row and
        /// the submit row; the sequence of AddParsedSubObject calls fixes the rendered order.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlfsMain() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("fieldset");
            this.fsMain = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.Attributes.Add("class", "topgap w400");
            @__ctrl.ID = "fsMain";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"p-l-16 p-t-8\">\r\n        <tr>\r\n            <td class=\"heading" +
                        "\">\r\n                Disable 2-Step verification\r\n            </td>\r\n        </tr>" +
                        "\r\n        <tr>\r\n            <td class=\"p-t-12\">\r\n                Confirm y" +
                        "our password to disable 2-step verification.\r\n            </td>\r\n        </" +
                        "tr>\r\n        <tr>\r\n            <td class=\"p-t-12\">\r\n                Password:&" +
                        "nbsp;&nbsp;"));
            // Added between the two literals so the text box renders inside the "Password:" cell,
            // before the cell and row are closed.
            global::System.Web.UI.WebControls.TextBox @__ctrl1 = this.__BuildControltxtPassword();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"p-t-12 t-ce" +
                        "nter\">\r\n                "));
            // Placed in the centred last row of the table, after the password box.
            global::LorriLia.Component.Web.UI.OcButton @__ctrl2 = this.__BuildControlbtnSubmit();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Content for the login button: a back icon followed by "Go to login".
        /// </summary>
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <i class=\"icon-oc-back-20\"></i>&nbsp;Go to login\r\n            "));
        }

        
        /// <summary>
        /// Primary skinned button placed below the fieldset, with its content supplied by
        /// __BuildControl__control3.
        /// </summary>
        private global::LorriLia.Component.Web.UI.OcButton __BuildControlbtnSendToLogin() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.btnSendToLogin = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(this.__BuildControl__control3);
            @__ctrl.ID = "btnSendToLogin";
            @__ctrl.ButtonType = RadButtonType.SkinnedButton;
            @__ctrl.Primary = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills the "loginContent" placeholder in this order: notification control, script
        /// manager, the password fieldset, then the back-to-login button, all wrapped in a div with
        /// class topgap.
        /// </summary>
        private void __BuildControlcont(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"topgap\">\r\n    "));
            global::ASP.usercontrol_notify_ascx @__ctrl1 = this.__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3 = this.__BuildControlfsMain();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <div class=\"p-t-32 p-l-8\">\r\n        "));
            global::LorriLia.Component.Web.UI.OcButton @__ctrl4 = this.__BuildControlbtnSendToLogin();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    </div>\r\n    <div style=\"height: 100px\">&nbsp;</div>\r\n    </div>\r\n"));
        }
        
        /// <summary>
        /// The master page is set here, during FrameworkInitialize, which is early enough for it to
        /// take effect. The "loginContent" key must match a placeholder ID in login.master for the
        /// content to appear.
        /// </summary>
        private void __BuildControlTree(global::ASP.disable2fa_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/login.master";
            this.InitializeCulture();
            this.AddContentTemplate("loginContent", new System.Web.UI.CompiledTemplateBuilder(this.__BuildControlcont));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Only a newline sits outside the content template; with a master page, all visible
            // markup comes from the registered template.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        /// <summary>
        /// The base setup runs first, then the control tree is built, and finally the shared
        /// dependency list from the constructor is attached.
        /// </summary>
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.disable2fa_aspx.@__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value for this page type instead of computing one at run time.
        /// </summary>
        public override int GetTypeHashCode() {
            return 1984185841;
        }
        
        /// <summary>
        /// Adds nothing of its own and forwards the request straight to the base page pipeline.
        /// </summary>
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia;
    using LorriLia.UserControl;
    using LorriLia.Component.Web.UI;
    using Telerik.Web.UI;
    using ASP;
    
    
    /// <summary>
    /// Holds a private static method that constructs disable2fa_aspx; the private constructor keeps
    /// the holder class from being instantiated.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_disable2fa_aspx_cdcab7d2 {

        private FastObjectFactory_app_web_disable2fa_aspx_cdcab7d2() {
        }

        private static object Create_ASP_disable2fa_aspx() {
            return new ASP.disable2fa_aspx();
        }
    }
}

/*
 * Assembles the server-side control tree for a permission-viewing page and serves it as an HTTP
 * handler. The constructor records the page's virtual path and, on the first construction only,
 * wraps its file dependency list into a static field. FrameworkInitialize then sets the string
 * resource pointer, builds the tree and adds those dependencies. The tree is built top-down:
 * literal markup, the head, two body controls, then a form holding the script manager, a label and
 * two panels. Each builder assigns its control to a field on the base class so that code can fill
 * it in, and the order of AddParsedSubObject calls fixes the render order.
 */
namespace ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    
    /// <summary>
    /// Inherits from LorriLia.General.ViewPermission, which declares the control fields assigned
    /// below; IRequiresSessionState makes ASP.NET give each request read/write session state.
    /// </summary>
    public class general_viewpermission_aspx : LorriLia.General.ViewPermission, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static, so it is shared by every instance; it becomes true after the first constructor
        /// runs, which keeps the dependency list from being rebuilt on later requests.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer with offset 0 so CreateResourceBasedLiteralControl
        /// can slice blocks of page text out of it.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Holds the wrapped dependency list built once in the constructor; each instance adds it
        /// to itself in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_viewpermission_aspx() {
            string[] dependencies;
            // Set before the static check so every instance knows its own path, not just the
            // first.
            this.AppRelativeVirtualPath = "~/General/ViewPermission.aspx";
            // First request: the flag is false, so the one-entry list is wrapped and stored and
            // the flag set; every later construction skips straight past this block.
            if ((global::ASP.general_viewpermission_aspx.@__initialized == false)) {
                dependencies = new string[1];
                dependencies[0] = "~/General/ViewPermission.aspx";
                global::ASP.general_viewpermission_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_viewpermission_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts Context.Profile to DefaultProfile; if the configured profile is another type, the
        /// cast throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers such as Page_Load by method name, so
        /// page events must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to the global_asax type so page code can reach its
        /// members directly.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlHead1() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            System.Web.UI.HtmlControls.HtmlHead @__parser1;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            this.Head1 = @__ctrl;
            
            @__ctrl.ID = "Head1";
            
            @__parser1 = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControl__control2() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            LorriLia.CustomControl.ZenreNoResource @__parser1;
            // The theme's stylesheet skin is applied before any property is set, so the explicit
            // IsBasicFunctions value below overrides whatever the skin sets.
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.IsBasicFunctions = true;
            
            @__parser1 = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCFormDecorator @__BuildControl__control3() {
            LorriLia.Component.Web.UI.OCFormDecorator @__ctrl;
            LorriLia.Component.Web.UI.OCFormDecorator @__parser1;
            // Same order as above: skin first, then DecoratedControls, so the All setting wins
            // over the skin.
            @__ctrl = new LorriLia.Component.Web.UI.OCFormDecorator();
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            // All makes the Telerik form decorator style every kind of control it supports on the
            // page, not a chosen subset.
            @__ctrl.DecoratedControls = Telerik.Web.UI.FormDecoratorDecoratedControls.All;
            
            @__parser1 = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            LorriLia.Component.Web.UI.OCScriptManager @__parser1;
            // The script manager is placed first inside the form, ahead of the label and panels,
            // since AJAX-enabled controls need it to appear before them.
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            
            this.ScriptManager = @__ctrl;
            
            @__ctrl.ID = "ScriptManager";
            
            @__parser1 = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlpermissionLabel() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.HtmlControls.HtmlGenericControl @__parser1;
            // Renders as a plain label element with runat server; its text is set elsewhere
            // through the permissionLabel field.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            
            this.permissionLabel = @__ctrl;
            
            @__ctrl.ID = "permissionLabel";
            
            @__parser1 = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlallRoles() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.HtmlControls.HtmlGenericControl @__parser1;
            // Same pattern as permissionLabel; allRoles, allApplications and allPrivileges are the
            // three value cells of the table in panelRegisterUser.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            
            this.allRoles = @__ctrl;
            
            @__ctrl.ID = "allRoles";
            
            @__parser1 = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlallApplications() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.HtmlControls.HtmlGenericControl @__parser1;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            
            this.allApplications = @__ctrl;
            
            @__ctrl.ID = "allApplications";
            
            @__parser1 = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlallPrivileges() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            System.Web.UI.HtmlControls.HtmlGenericControl @__parser1;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            
            this.allPrivileges = @__ctrl;
            
            @__ctrl.ID = "allPrivileges";
            
            @__parser1 = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelRegisterUser() {
            System.Web.UI.WebControls.Panel @__ctrl;
            System.Web.UI.WebControls.Panel @__parser1;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            this.panelRegisterUser = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "panelRegisterUser";
            
            @__parser1 = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__parser1));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            
            // Takes 258 characters from offset 0 of the string resource set in
            // FrameworkInitialize; the true argument marks that text as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 258, true));
            
            __ctrl2 = this.@__BuildControlallRoles();
            
            @__parser.AddParsedSubObject(__ctrl2);
            // Closes the roles row and opens the "Allowed Applications" row, whose value cell
            // receives allApplications next.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                " +
                        "        <td class=\"border_bottom\">Allowed Applications\r\n                        " +
                        "</td>\r\n                        <td>\r\n                            "));
            
            __ctrl2 = this.@__BuildControlallApplications();
            
            @__parser.AddParsedSubObject(__ctrl2);
            // Closes the applications row and opens the "Role Privileges" row, whose value cell
            // receives allPrivileges.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n                " +
                        "        <td  class=\"border_bottom\">Role Privileges\r\n                        </" +
                        "td>\r\n                        <td>\r\n                            "));
            
            __ctrl2 = this.@__BuildControlallPrivileges();
            
            @__parser.AddParsedSubObject(__ctrl2);
            // Closes the last row and the table, so all three labels end up inside it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </ta" +
                        "ble>\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label @__BuildControlextranetPrivileges() {
            System.Web.UI.WebControls.Label @__ctrl;
            System.Web.UI.WebControls.Label @__parser1;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
            this.extranetPrivileges = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "extranetPrivileges";
            
            @__parser1 = @__ctrl;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Panel @__BuildControlpanelExtranet() {
            System.Web.UI.WebControls.Panel @__ctrl;
            System.Web.UI.WebControls.Panel @__parser1;
            @__ctrl = new System.Web.UI.WebControls.Panel();
            
            this.panelExtranet = @__ctrl;
            
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(this);
            
            @__ctrl.ID = "panelExtranet";
            
            @__parser1 = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__parser1));
            System.Web.UI.WebControls.Label __ctrl2;
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div  class=\"border_bottom\">\r\n                    "));
            
            __ctrl2 = this.@__BuildControlextranetPrivileges();
            
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            System.Web.UI.HtmlControls.HtmlForm @__parser1;
            // The form's children in render order: script manager, a margin div holding
            // permissionLabel, then panelRegisterUser and panelExtranet, all inside an outer
            // margin div.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            this.form1 = @__ctrl;
            
            @__ctrl.ID = "form1";
            
            @__parser1 = @__ctrl;
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__parser1));
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            System.Web.UI.WebControls.Panel __ctrl3;
            System.Web.UI.WebControls.Panel __ctrl4;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5;
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
            __ctrl2 = this.@__BuildControlScriptManager();
            
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div style=\"margin: 10px\">\r\n            <div style=\"margin: 10p" +
                        "x 0 10px 0\">\r\n                "));
            
            __ctrl5 = this.@__BuildControlpermissionLabel();
            
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            "));
            
            __ctrl3 = this.@__BuildControlpanelRegisterUser();
            
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            __ctrl4 = this.@__BuildControlpanelExtranet();
            
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_viewpermission_aspx @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            System.Web.UI.HtmlControls.HtmlForm __ctrl2;
            
            // Runs before any control is created so the culture is already in place when controls
            // and their text are built.
            this.InitializeCulture();
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtm" +
                        "l11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            __ctrl1 = this.@__BuildControlHead1();
            
            @__parser.AddParsedSubObject(__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body id=\"Body\">\r\n    "));
            
            System.Web.UI.Control @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control2();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            System.Web.UI.Control @__ctrl5;
            @__ctrl5 = this.@__BuildControl__control3();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            __ctrl2 = this.@__BuildControlform1();
            
            @__parser.AddParsedSubObject(__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Order matters: the string resource pointer must be set before the tree is built,
            // because the register-user panel reads its first literal from that resource.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.general_viewpermission_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Added after the tree is built, using the list the first constructor stored.
            this.AddWrappedFileDependencies(global::ASP.general_viewpermission_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed per-type value that ASP.NET uses when checking that posted view state
            // belongs to this page type; changing it makes view state from earlier responses fail
            // that check.
            return -306086637;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Only passes the call to the base page, which runs the full page lifecycle including
            // FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Web;
    
    /// <summary>
    /// Holds only a static creation method; its private constructor means the class cannot be
    /// instantiated from outside itself.
    /// </summary>
    internal class FastObjectFactory_app_web_viewpermission_aspx_2ec53b15 {
        
        private FastObjectFactory_app_web_viewpermission_aspx_2ec53b15() {
        }
        
        private static object Create_ASP_general_viewpermission_aspx() {
            // Each call returns a fresh page, running the constructor above and therefore the
            // one-time dependency setup on the first call.
            return new global::ASP.general_viewpermission_aspx();
        }
    }
}

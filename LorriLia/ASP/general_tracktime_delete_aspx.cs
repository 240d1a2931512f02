/*
 * Serves a small popup confirmation page that asks whether to delete an item and offers Yes and No
 * buttons. The first constructed instance records three file dependencies in static fields, and
 * every instance reuses them. FrameworkInitialize sets up the page in a fixed order: it points the
 * page at its string resource, builds the control tree, registers the dependencies and turns on
 * request validation. The control tree places the page's content inside the master page's
 * "popupContent" placeholder, so the visible markup is built by __BuildControlcont.
 */
namespace ASP {
    using System;
    using System.Data.SqlTypes;
    using System.Web;
    using System.Web.Caching;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Drawing;
    using System.Drawing.Imaging;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.Security.Principal;
    using System.Web.Configuration;
    
    
    /// <summary>
    /// Inherits the delete page logic from LorriLia.General.Tracktime.Delete. IRequiresSessionState
    /// gives the page read and write access to session state, and IHttpHandler lets ASP.NET hand
    /// requests straight to it.
    /// </summary>
    public class general_tracktime_delete_aspx : LorriLia.General.Tracktime.Delete, IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set to true once the static dependency list has been built, so later instances skip that
        /// step.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer at offset 0, and the 371-character literal in
        /// __BuildControlcont is read from this resource.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Holds the wrapped forms of the page, master and user control paths, which
        /// FrameworkInitialize registers on each request.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_tracktime_delete_aspx() {
            this.AppRelativeVirtualPath = "~/General/TrackTime/delete.aspx";
            if ((ASP.general_tracktime_delete_aspx.__initialized == false)) {
                string[] dependencies;
                dependencies = new string[3];
                dependencies[0] = "~/General/TrackTime/delete.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                ASP.general_tracktime_delete_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.general_tracktime_delete_aspx.__initialized = true;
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
        /// Returning false means handlers are not bound by method name, such as Page_Load, so every
        /// event handler must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// A direct cast of the running application object to the global_asax type, so it throws if
        /// the application is of another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            global::LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new global::LorriLia.CustomControl.ZenreNoResource();
            // The field is assigned before the remaining properties are set, so code in the base
            // class referencing ZenreNoResource1 reaches this same instance.
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The skin is applied before the explicit properties below, so those property values
            // win over anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc21() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc21 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc21";
            // Holds the confirmation question shown between the surrounding table markup.
            @__ctrl.Text = "Are you sure you want to delete this item?";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnYes() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnYes = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnYes";
            @__ctrl.CommandName = "Yes";
            // With view state off, the button's properties are rebuilt from these assignments on
            // every request rather than restored from the postback. CommandName "Yes" marks this
            // button's clicks in command events.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Yes.gif";
            @__ctrl.Text = "Yes";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnNo() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnNo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnNo";
            // CommandName "No" is what tells this button's clicks apart from btnYes in command
            // handling.
            @__ctrl.CommandName = "No";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/No.gif";
            @__ctrl.Text = "No";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcont(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.CustomControl.ZenreNoResource __ctrl1 = this.__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            // Takes 371 characters, starting at offset 0, from the string resource pointer set in
            // FrameworkInitialize. That is why the pointer must be set before the tree is built.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 371, true));
            global::System.Web.UI.WebControls.Localize __ctrl3 = this.__BuildControlloc21();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n" +
                        "                    </tr>\r\n                    <tr>\r\n                        <t" +
                        "d class=\"clear-m2\" colspan=\"2\">\r\n                            "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl4 = this.__BuildControlbtnYes();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl5 = this.__BuildControlbtnNo();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                </t" +
                        "able>\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(general_tracktime_delete_aspx __ctrl) {
            __ctrl.MasterPageFile = "~/general/popup.master";
            __ctrl.InitializeCulture();
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcont)));
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(ASP.general_tracktime_delete_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.general_tracktime_delete_aspx.__fileDependencies);
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed constant for this page type. ASP.NET uses it when checking that posted view
            // state belongs to this page.
            return 567963123;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds nothing and passes the whole request pipeline to the base page.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System;
    
    
    /// <summary>
    /// Its private constructor blocks instances. The static method returns a new page object on
    /// each call and keeps no reference to it.
    /// </summary>
    internal class FastObjectFactory_app_web_delete_aspx_eb8e1f72 {
        
        private FastObjectFactory_app_web_delete_aspx_eb8e1f72() {
        }
        
        private static System.Object Create_ASP_general_tracktime_delete_aspx() {
            return new ASP.general_tracktime_delete_aspx();
        }
    }
}

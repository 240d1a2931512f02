/*
 * Builds a popup page for renaming a project inside the "~/general/popup.master" layout. It shows
 * a label for the current name, a text box for the new name, a Save button checked by a
 * server-side required-field validator, and a Cancel button that only runs a client script. The
 * constructor records the page's file dependencies once, in static fields shared by every
 * instance. Each request then runs FrameworkInitialize, which points the page at its string
 * resource, builds the control tree and attaches those dependencies. The content controls are
 * created only when the master instantiates the "popupContent" template.
 */
#pragma warning disable 1591

namespace ASP {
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
    using LorriLia.General;
    using Telerik.Web.UI;
    using System.Resources;
    
    
    /// <summary>
    /// Handles requests itself as an IHttpHandler. IRequiresSessionState gives it read and write
    /// access to session state. Page logic comes from the RenameProject base class.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class tracker_admin_renameproject_aspx : LorriLia.Tracker.Admin.RenameProject, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static, so it is shared by all instances: the first constructed page builds the
        /// dependency list and later instances skip that step.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Handed to SetStringResourcePointer in FrameworkInitialize, and the two resource-based
        /// literal controls read their markup from it by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Set once by the first constructor, then added to every instance in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public tracker_admin_renameproject_aspx() {
            string[] dependencies;
            // Set on every instance, outside the once-only block, because each page object needs
            // its own path.
            this.AppRelativeVirtualPath = "~/Tracker/Admin/renameProject.aspx";
            if ((tracker_admin_renameproject_aspx.__initialized == false)) {
                // The page plus the master page and the two user controls it uses; all four go
                // into one shared, wrapped list.
                dependencies = new string[4];
                dependencies[0] = "~/Tracker/Admin/renameProject.aspx";
                dependencies[1] = "~/general/popup.master";
                dependencies[2] = "~/UserControl/FloMenu.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                tracker_admin_renameproject_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                tracker_admin_renameproject_aspx.__initialized = true;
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
        /// Returning false means handlers such as Page_Load are not wired up by name; events must
        /// be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Direct cast of the running application object to global_asax, with the same exception on
        /// a mismatch.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            // The stylesheet skin is applied before ID and the other properties, so values set
            // afterwards override the skin's.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg() {
            usercontrol_notify_ascx @__ctrl;
            @__ctrl = new usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc2";
            // Fixed English text, not looked up from a resource.
            @__ctrl.Text = "Existing Name:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblProjName() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblProjName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "lblProjName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "New Name:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtNewName() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            this.txtNewName = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "txtNewName";
            // Width and length limit are both 40, so the whole allowed length fits in view.
            @__ctrl.MaxLength = 40;
            @__ctrl.Columns = 40;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnGo() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnGo = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "btnGo";
            // AlternateText is set through IAttributeAccessor as a plain string attribute, not as
            // a typed property.
            global::System.Web.UI.IAttributeAccessor __tmp_accessor;
            __tmp_accessor = ((global::System.Web.UI.IAttributeAccessor)(@__ctrl));
            __tmp_accessor.SetAttribute("AlternateText", "Rename the project");
            // With view state off, nothing about this button is carried between postbacks; the
            // values below are set again whenever the tree is rebuilt.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/save.gif";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.RequiredFieldValidator __BuildControlvalBtnGoReq() {
            System.Web.UI.WebControls.RequiredFieldValidator @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.RequiredFieldValidator();
            this.valBtnGoReq = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "valBtnGoReq";
            // The message contains markup: an asterisk, then a line break and the text.
            @__ctrl.ErrorMessage = "*<br />Project name cannot be empty";
            // Found by ID within the same naming container, which works because both controls live
            // in the same content template.
            @__ctrl.ControlToValidate = "txtNewName";
            // With client script off, an empty or whitespace-only name is caught only on the
            // server after postback, because the validator trims the value before comparing.
            @__ctrl.EnableClientScript = false;
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton __BuildControlhypClose() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.hypClose = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypClose";
            @__ctrl.Text = "Cancel";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Cancel.gif";
            // No postback: a click only calls the client function named in OnClientClicking.
            @__ctrl.AutoPostBack = false;
            @__ctrl.OnClientClicking = "transferWindow";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlcont(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            LorriLia.CustomControl.ZenreNoResource ZenreNoResource11;
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            // ZenreNoResource comes first in the content so its resources are registered before the
            // controls that follow.
            ZenreNoResource11 = this.__BuildControlZenreNoResource1();
            __parser.AddParsedSubObject(ZenreNoResource11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            LorriLia.Component.Web.UI.OCScriptManager ScriptManager11;
            ScriptManager11 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(ScriptManager11);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 90%\" cellpadding=\"4\" cellspacing=\"0\" border=\"0\" cl" +
                        "ass=\"topgap\">\r\n        <tr>\r\n            <td>\r\n                "));
            usercontrol_notify_ascx notifyMsg1;
            notifyMsg1 = this.__BuildControlnotifyMsg();
            __parser.AddParsedSubObject(notifyMsg1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n " +
                        "               <table style=\"cellspacing=\"2\" cellpadding=\"2\" class=" +
                        "\"boxBorder\">\r\n                    <tr>\r\n                        <td cl" +
                        "ass=\"gray11\">\r\n                            "));
            System.Web.UI.WebControls.Localize loc21;
            loc21 = this.__BuildControlloc2();
            __parser.AddParsedSubObject(loc21);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"light1-m1\">" +
                        "\r\n                            "));
            System.Web.UI.WebControls.Label lblProjName1;
            lblProjName1 = this.__BuildControllblProjName();
            __parser.AddParsedSubObject(lblProjName1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <" +
                        "tr>\r\n                        <td class=\"gray11\">\r\n                         " +
                        "   "));
            System.Web.UI.WebControls.Localize loc31;
            loc31 = this.__BuildControlloc3();
            __parser.AddParsedSubObject(loc31);
            // Takes 269 characters of markup starting at offset 0 of the string resource. The true
            // flag marks that slice as ASCII-only.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 269, true));
            System.Web.UI.WebControls.TextBox txtNewName1;
            txtNewName1 = this.__BuildControltxtNewName();
            __parser.AddParsedSubObject(txtNewName1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </td>\r\n                                    <td c" +
                        "lass=\"light1-m1\">\r\n                                        "));
            LorriLia.Component.Web.UI.OcSmallButton btnGo1;
            btnGo1 = this.__BuildControlbtnGo();
            __parser.AddParsedSubObject(btnGo1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
            System.Web.UI.WebControls.RequiredFieldValidator valBtnGoReq1;
            valBtnGoReq1 = this.__BuildControlvalBtnGoReq();
            __parser.AddParsedSubObject(valBtnGoReq1);
            // Starts at 269, the end of the previous slice (0 + 269), and reads 288 characters, so
            // the two slices cover offsets 0 to 556 without a gap.
            __parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(269, 288, true));
            LorriLia.Component.Web.UI.OcSmallButton hypClose1;
            hypClose1 = this.__BuildControlhypClose();
            __parser.AddParsedSubObject(hypClose1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(tracker_admin_renameproject_aspx __ctrl) {
            // The master page is set first, before culture setup and content registration.
            this.MasterPageFile = "~/general/popup.master";
            this.InitializeCulture();
            // The builder calls __BuildControlcont each time the master instantiates the
            // "popupContent" template into its placeholder.
            this.AddContentTemplate("popupContent", new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControlcont)));
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(this));
            // The page's only direct child is this newline; all visible content goes through the
            // template above.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base initialization runs before anything else.
            base.FrameworkInitialize();
            // Must run before the tree is built, because the resource-based literals read from
            // this pointer.
            this.SetStringResourcePointer(tracker_admin_renameproject_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(tracker_admin_renameproject_aspx.__fileDependencies);
            // Turns on request validation for this page. Form, query string and cookie values are
            // checked when they are first read.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed constant, so every instance reports the same type hash.
            return -1191970575;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds nothing to the base handling.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_renameproject_aspx_11fa28f9 {
        
        private FastObjectFactory_app_web_renameproject_aspx_11fa28f9() {
        }
        
        private static object Create_ASP_tracker_admin_renameproject_aspx() {
            return new ASP.tracker_admin_renameproject_aspx();
        }
    }
}
#pragma warning restore 1591

/*
 * Builds the recurring-task deletion confirmation page at
 * ~/General/task/confirmdeleterecurringtask.aspx on top of the ConfirmDeleteRecurringTask base
 * class, filling the control fields that class exposes. FrameworkInitialize drives everything. It
 * points the page at its string resource, then calls __BuildControlTree. That method nests the
 * head and body. The body holds the form, and the form holds a script manager, a menu placeholder,
 * three labelled radio buttons in one group, and Continue and Cancel buttons, with literal HTML
 * between them. Static fields keep the file dependency list after the first instance builds it,
 * and a private static method returns new page instances.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web.SessionState;
using System.Web.Security;
using System.Web.Profile;
using System.Web.Caching;
using System.ComponentModel;
using System.Security.Cryptography.X509Certificates;
using System.Runtime.CompilerServices;
using System.CodeDom.Compiler;

namespace ASP {
    using System.Web.UI;

    using System.Web.UI.WebControls;

    using LorriLia.Component.Web.UI;

    using Telerik.Web.UI;

    using System.Diagnostics;
    
    
    /// <summary>
    /// Page handler for the confirmation screen. IRequiresSessionState gives it read-write session
    /// access, and IHttpHandler lets the runtime call ProcessRequest on it directly.
    /// </summary>
    public class general_task_confirmdeleterecurringtask_aspx : LorriLia.General.Task.ConfirmDeleteRecurringTask, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true at the end of the first constructor run, so later instances skip rebuilding
        /// the dependency list.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Handle passed to SetStringResourcePointer in FrameworkInitialize.
        /// CreateResourceBasedLiteralControl later reads markup text out of it by offset and
        /// length.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once in the constructor and attached to every instance in
        /// FrameworkInitialize, so the runtime tracks changes to the page file.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_task_confirmdeleterecurringtask_aspx() {
            string[] dependencies;
            // Set on every instance, not just the first, because each page object needs its own
            // virtual path to resolve ~ URLs such as the button icon paths.
            this.AppRelativeVirtualPath = "~/General/task/confirmdeleterecurringtask.aspx";
            if ((global::ASP.general_task_confirmdeleterecurringtask_aspx.@__initialized == false)) {
                // The only dependency listed is the page file itself.
                dependencies = new string[1];
                dependencies[0] = "~/General/task/confirmdeleterecurringtask.aspx";
                global::ASP.general_task_confirmdeleterecurringtask_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.general_task_confirmdeleterecurringtask_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the current user's profile. The cast throws InvalidCastException if
        /// Context.Profile holds a different profile type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False means handlers named like Page_Load are not bound automatically, so the base class
        /// has to attach any event handlers itself.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed access to the application object. The cast assumes the running application class
        /// is global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            this.head = @__ctrl;
            
            @__ctrl.ID = "head";
            
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            
            this.ScriptManager1 = @__ctrl;
            
            @__ctrl.ID = "ScriptManager1";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.PlaceHolder @__BuildControlphMenu() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            
            phMenu = @__ctrl;
            
            @__ctrl.ID = "phMenu";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            this.loc1 = @__ctrl;
            
            @__ctrl.ID = "loc1";
            
            @__ctrl.Text = "Select the task you wish to delete";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            this.loc2 = @__ctrl;
            
            @__ctrl.ID = "loc2";
            
            @__ctrl.Text = "This task only";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradThisTaskOnly() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            
            this.radThisTaskOnly = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "radThisTaskOnly";
            
            @__ctrl.GroupName = "deleteTaskConfirmation";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc3() {
            System.Web.UI.WebControls.Localize @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            this.loc3 = @__ctrl;
            
            @__ctrl.ID = "loc3";
            
            @__ctrl.Text = "Future Tasks only";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradFutureTasks() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            
            this.radFutureTasks = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "radFutureTasks";
            
            @__ctrl.GroupName = "deleteTaskConfirmation";
            
            // Setting Checked on this button alone keeps the group at exactly one initial
            // selection. Adding it to another button in the group would render two checked inputs
            // sharing one name.
            @__ctrl.Checked = true;
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize @__BuildControlloc4() {
            System.Web.UI.WebControls.Localize @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            this.loc4 = @__ctrl;
            
            @__ctrl.ID = "loc4";
            
            @__ctrl.Text = "All tasks";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.RadioButton @__BuildControlradAllTasks() {
            System.Web.UI.WebControls.RadioButton @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.RadioButton();
            
            this.radAllTasks = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "radAllTasks";
            
            @__ctrl.Text = "All tasks";
            
            @__ctrl.GroupName = "deleteTaskConfirmation";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnContinue() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            
            this.btnContinue = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "btnContinue";
            
            @__ctrl.EnableViewState = false;
            
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Continue.gif";
            
            @__ctrl.Text = "Continue";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlhypCancel() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            
            this.hypCancel = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            
            @__ctrl.ID = "hypCancel";
            
            @__ctrl.EnableViewState = false;
            
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/cancel.gif";
            
            @__ctrl.AutoPostBack = false;
            
            @__ctrl.OnClientClicking = "transferWindow";
            
            @__ctrl.Text = "Cancel";
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            this.ocform = @__ctrl;
            
            @__ctrl.ID = "ocform";
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            // Opens the outer table and the buttonbar cell that the menu placeholder fills. The
            // next literal closes that cell and opens the heading cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table class=\"topgap\" style=\"width: 100%\" cellpadding=\"0\" cellspacing=\"0\" b" +
                        "order=\"0\">\r\n        <tr>\r\n            <td class=\"buttonbar\">\r\n                "));
            
            System.Web.UI.WebControls.PlaceHolder @__ctrl2 = this.@__BuildControlphMenu();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td class=\"cle" +
                        "ar-l1\">\r\n                "));
            
            System.Web.UI.WebControls.Localize @__ctrl3 = this.@__BuildControlloc1();
            
            @__parser.AddParsedSubObject(@__ctrl3);
            
            // Closes the heading row and opens the inner options table, ending inside the first
            // gray11 label cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n  " +
                        "              <table cellspacing=\"2\" cellpadding=\"2\" border=\"0\">\r\n       " +
                        "             <tr>\r\n                        <td class=\"gray11\">\r\n            " +
                        "                "));
            
            System.Web.UI.WebControls.Localize @__ctrl4 = this.@__BuildControlloc2();
            
            @__parser.AddParsedSubObject(@__ctrl4);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n                " +
                            "            "));
            
            System.Web.UI.WebControls.RadioButton @__ctrl5 = this.@__BuildControlradThisTaskOnly();
            
            @__parser.AddParsedSubObject(@__ctrl5);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                            "                        <td class=\"gray11\">\r\n                            "));
            
            System.Web.UI.WebControls.Localize @__ctrl6 = this.@__BuildControlloc3();
            
            @__parser.AddParsedSubObject(@__ctrl6);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n      " +
                            "                      "));
            
            System.Web.UI.WebControls.RadioButton @__ctrl7 = this.@__BuildControlradFutureTasks();
            
            @__parser.AddParsedSubObject(@__ctrl7);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                            "                        <td class=\"gray11\">\r\n                            "));
            
            System.Web.UI.WebControls.Localize @__ctrl8 = this.@__BuildControlloc4();
            
            @__parser.AddParsedSubObject(@__ctrl8);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td class=\"light1-m1\">\r\n  " +
                            "                          "));
            
            System.Web.UI.WebControls.RadioButton @__ctrl9 = this.@__BuildControlradAllTasks();
            
            @__parser.AddParsedSubObject(@__ctrl9);
            
            // The colspan of 2 lets the button row span both the label column and the radio column
            // of the inner table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n                    <tr>\r\n" +
                            "                        <td colspan=\"2\">\r\n                            "));
            
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl10 = this.@__BuildControlbtnContinue();
            
            @__parser.AddParsedSubObject(@__ctrl10);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl11 = this.@__BuildControlhypCancel();
            
            @__parser.AddParsedSubObject(@__ctrl11);
            
            // The markup after the Cancel button is read from the string resource set in
            // FrameworkInitialize: 307 characters starting at offset 0. The true argument marks
            // that text as ASCII-only.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 307, true));
            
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
        private void @__BuildControlTree(global::ASP.general_task_confirmdeleterecurringtask_aspx @__ctrl) {
            // Runs before any control is created, so a culture chosen by the base class is already
            // in effect while the tree is built.
            this.InitializeCulture();
            
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml" +
                        "11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            
            @__parser.AddParsedSubObject(@__ctrl1);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            
            @__parser.AddParsedSubObject(@__ctrl2);
            
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call runs first, before the resource pointer and the tree are set up.
            base.FrameworkInitialize();
            // Must come before __BuildControlTree, because the form's closing literal reads from
            // this resource while the tree is being built.
            this.SetStringResourcePointer(global::ASP.general_task_confirmdeleterecurringtask_aspx.@__stringResource, 0);
            this.@__BuildControlTree(this);
            // Attaches the dependency list that the constructor stored in the static field.
            this.AddWrappedFileDependencies(global::ASP.general_task_confirmdeleterecurringtask_aspx.@__fileDependencies);
            // Turns on request validation for this request. Form, query string and cookie values
            // are checked when first read, and input that looks like markup raises
            // HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // Returns a constant for this page type. The framework uses it as part of validating
            // view state posted back to the page.
            return -1048948478;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Hands the request to the base implementation, which runs the full page life cycle,
            // including FrameworkInitialize.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    
    
    /// <summary>
    /// Holds a single creation method. The private constructor keeps the class from being
    /// instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_confirmdeleterecurringtask_aspx_8edcbc33 {
        
        private FastObjectFactory_app_web_confirmdeleterecurringtask_aspx_8edcbc33() {
        }
        
        /// <summary>
        /// Returns a new page on each call. Each instance runs the constructor, which builds the
        /// static dependency list only while __initialized is still false.
        /// </summary>
        private static object Create_ASP_general_task_confirmdeleterecurringtask_aspx() {
            return new ASP.general_task_confirmdeleterecurringtask_aspx();
        }
    }
}

/*
 * Serves the expense workflow admin page by building its whole control tree in code when a request
 * arrives. The constructor sets the page's virtual path and, on the first instance only, builds a
 * file dependency object that later instances reuse. FrameworkInitialize then builds the tree top
 * down: head and body, then the form and its children in markup order, with literal HTML placed
 * between them. After the tree it attaches the shared dependencies and turns on request input
 * validation. A small factory class in the second namespace makes new page instances.
 */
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
    using LorriLia.Component.Web.UI;
    using LorriLia.CustomControl;
    using LorriLia.General;
    using LorriLia.TE.Expense.Admin;
    
    
    public class te_expense_admin_workflow_aspx : LorriLia.TE.Expense.Admin.Workflow, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Static flag, set by the first constructor call; later instances see true and skip
        /// rebuilding the dependency object.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// One dependency object for every instance of this page, filled once in the constructor
        /// and attached to each page in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_expense_admin_workflow_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/TE/Expense/Admin/WorkFlow.aspx";
            // Only the first construction fills the list: the page file first, then four user
            // control files, wrapped into one object by the base page.
            if ((te_expense_admin_workflow_aspx.__initialized == false)) {
                dependencies = new string[5];
                dependencies[0] = "~/TE/Expense/Admin/WorkFlow.aspx";
                dependencies[1] = "~/General/Workflow/workflowTable.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                dependencies[3] = "~/te/expense/admin/Menus.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                te_expense_admin_workflow_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                te_expense_admin_workflow_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Casts the context's profile to DefaultProfile, so any other profile type makes this
        /// getter throw InvalidCastException.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False means the base page does not bind handlers by method name, such as Page_Load, so
        /// page events must be wired explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax, so members defined there can be
        /// reached from the page.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // The title element is created empty here and becomes the only child of the head
            // element.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            // The field is set before the children are added, so code using head gets this same
            // control instance.
            this.head = @__ctrl;
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            @__ctrl.ID = "head";
            __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            // The skin is applied before IsBasicFunctions is set, so the explicit value below wins
            // over any value the skin gives.
            this.ZenreNoResource1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            @__ctrl.IsBasicFunctions = true;
            ((System.Web.UI.Control)(@__ctrl)).ID = "ZenreNoResource1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Keeps the script manager in its field and gives it a fixed ID, with no skin or other
            // properties set.
            this.ScriptManager1 = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private te_expense_admin_menus_ascx __BuildControlmenuup() {
            te_expense_admin_menus_ascx @__ctrl;
            @__ctrl = new te_expense_admin_menus_ascx();
            this.menuup = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblCreateUpdate() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            this.lblCreateUpdate = @__ctrl;
            ((System.Web.UI.Control)(@__ctrl)).ApplyStyleSheetSkin(((System.Web.UI.Page)(this)));
            // The fixed instruction text is set after the skin is applied, so it replaces any text
            // a skin supplies.
            @__ctrl.Text = "Use this screen to Create/Update the Expense Workflow.";
            ((System.Web.UI.Control)(@__ctrl)).ID = "lblCreateUpdate";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_workflow_workflowtable_ascx __BuildControlwfTable() {
            general_workflow_workflowtable_ascx @__ctrl;
            @__ctrl = new general_workflow_workflowtable_ascx();
            this.wfTable = @__ctrl;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            ((System.Web.UI.Control)(@__ctrl)).ID = "wfTable";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            LorriLia.CustomControl.ZenreNoResource __ctrl1;
            LorriLia.Component.Web.UI.OCScriptManager __ctrl2;
            te_expense_admin_menus_ascx __ctrl3;
            System.Web.UI.WebControls.Label __ctrl4;
            general_workflow_workflowtable_ascx __ctrl5;
            System.Web.UI.IParserAccessor @__parser;
            // The form's ID is set before any child is added; the children are then appended in
            // the order they should render.
            @__ctrl.ID = "ocform";
            __ctrl1 = this.__BuildControlZenreNoResource1();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace literals between controls keep the rendered markup spaced like the source
            // page.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n "));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __ctrl2 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            __ctrl3 = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl3);
            // Opens a full-width, borderless table with the instruction label in its first row;
            // the same table is closed in the last literal of this method.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\" border=\"0\" cellspacing=\"0\" cellpadding=\"0\" class=" +
                        "\"topgap\">\r\n        <tr>\r\n            <td class=\"clear-s1\">\r\n                "));
            __ctrl4 = this.__BuildControllblCreateUpdate();
            @__parser.AddParsedSubObject(__ctrl4);
            // Closes the label row, adds a spacer row with a fixed height of 10 pixels, and opens
            // the cell that holds the workflow table.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td style=\"hei" +
                        "ght: 10px\">\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td" +
                        ">\r\n                "));
            __ctrl5 = this.__BuildControlwfTable();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    "));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // The body element is stored in the Body field and then wraps the single form, with a
            // newline literal on each side.
            this.Body = @__ctrl;
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            @__ctrl.ID = "Body";
            __ctrl1 = this.__BuildControlocform();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(te_expense_admin_workflow_aspx __ctrl) {
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            System.Web.UI.IParserAccessor @__parser;
            // Culture is set before any child control is built, so culture-dependent values read
            // while building use the request's culture.
            this.InitializeCulture();
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The doctype and the opening html tag are plain text; only head and body become
            // server controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/x" +
                        "html11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            __ctrl1 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            // The tree is complete once the closing html literal is added after the body element.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            __ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the tree is built, so every control exists before
            // dependencies and validation are applied.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            // Attaches the shared object from the static field, so every instance carries the same
            // dependency set.
            this.AddWrappedFileDependencies(te_expense_admin_workflow_aspx.__fileDependencies);
            // Marks the request's form, query string and cookies so that risky input found later
            // while reading them raises an error.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            // A fixed value returned for every instance; ASP.NET uses it to check that posted view
            // state belongs to this page type.
            return -248923822;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Passes the request straight to the base page, which runs the normal page life cycle.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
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
    
    
    /// <summary>
    /// Holds a static method that creates page instances; the private constructor stops instances
    /// of the class itself from being made.
    /// </summary>
    internal class FastObjectFactory_app_web_workflow_aspx_3a2466e6 {
        
        private FastObjectFactory_app_web_workflow_aspx_3a2466e6() {
        }
        
        private static object Create_ASP_te_expense_admin_workflow_aspx() {
            // Each call returns a new page, whose constructor sets the virtual path and, on the
            // first call only, builds the dependencies.
            return new ASP.te_expense_admin_workflow_aspx();
        }
    }
}

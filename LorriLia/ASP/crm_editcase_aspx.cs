/*
 * Serves the case-editing page at ~/CRM/EditCase.aspx on top of the EditCase base class, building
 * its whole control tree in code rather than at request time from markup. The constructor fills a
 * static list of the page file and seven user-control files, guarded by a flag so later instances
 * reuse it. FrameworkInitialize builds the tree top-down: a doctype literal, a head holding an
 * empty title, then a body whose form holds a script manager, a button bar, two labels and the
 * case editing control laid out in a table. It then attaches the dependency list to the response
 * and turns on input validation. Each builder creates one control, stores it in the matching page
 * member, sets its ID and returns it to its parent builder, which appends it between literal
 * markup in document order.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.DataAccess;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Xml.Schema;
    using System.Xml.Serialization;
    using LorriLia.Component.Web.UI;
    using LorriLia.CRM;
    using LorriLia.General;
    
    
    /// <summary>
    /// Implementing IRequiresSessionState gives each request read-write session access, and
    /// IHttpHandler lets the runtime hand requests to ProcessRequest directly.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_editcase_aspx : LorriLia.CRM.EditCase, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Starts false; the first constructor call sets it true after storing the dependency list,
        /// so every later instance skips the array build.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the list GetWrappedFileDependencies returns for the array below;
        /// FrameworkInitialize passes it to AddWrappedFileDependencies on every request.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public crm_editcase_aspx() {
            // Set first, so that app-relative and relative paths resolved by the page and its
            // children are taken from the CRM folder.
            this.AppRelativeVirtualPath = "~/CRM/EditCase.aspx";
            if ((global::ASP.crm_editcase_aspx.@__initialized == false)) {
                string[] dependencies;
                // Index 0 is this page and indexes 1 to 7 are the user-control files; growing the
                // list means raising this size too, or the extra assignment throws
                // IndexOutOfRangeException.
                dependencies = new string[8];
                dependencies[0] = "~/CRM/EditCase.aspx";
                dependencies[1] = "~/general/docattach.ascx";
                dependencies[2] = "~/general/note/note.ascx";
                dependencies[3] = "~/general/relation/ocrelation.ascx";
                dependencies[4] = "~/general/tracker/editCaseCtrl.ascx";
                dependencies[5] = "~/UserControl/Notify.ascx";
                dependencies[6] = "~/UserControl/OCTracktimeLink.ascx";
                dependencies[7] = "~/CRM/ButtonBarCtrl.ascx";
                global::ASP.crm_editcase_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.crm_editcase_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast, so if the context's profile is not a DefaultProfile this getter throws
        /// InvalidCastException rather than returning null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means methods such as Page_Load are not bound to page events by their
        /// names; any handler has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to the global_asax type, throwing
        /// InvalidCastException if the application is of another type.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl.ID = "head";
            @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject makes the title a child of the head rather than of the page.
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.crm_buttonbarctrl_ascx @__BuildControlmenuup() {
            global::ASP.crm_buttonbarctrl_ascx @__ctrl;
            @__ctrl = new global::ASP.crm_buttonbarctrl_ascx();
            this.menuup = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblEntity() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblEntity = @__ctrl;
            // Applies any style-sheet theme skin for Label from this page before the ID is set and
            // before the label joins the tree.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblEntity";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblName() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblName = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblName";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_tracker_editcasectrl_ascx @__BuildControlcaseCtrl() {
            global::ASP.general_tracker_editcasectrl_ascx @__ctrl;
            @__ctrl = new global::ASP.general_tracker_editcasectrl_ascx();
            this.caseCtrl = @__ctrl;
            ((global::System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            @__ctrl.ID = "caseCtrl";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl1;
            global::ASP.crm_buttonbarctrl_ascx @__ctrl2;
            global::ASP.general_tracker_editcasectrl_ascx @__ctrl3;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.LiteralControl @__ctrl4;
            @__ctrl4 = new global::System.Web.UI.LiteralControl("\r\n    ");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            global::System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new global::System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl5);
            @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.LiteralControl @__ctrl6;
            // Opens the table and its first cell; the literal after lblEntity supplies the colon,
            // so with entity text "Case" and name text "Printer" the header reads "Case: Printer".
            @__ctrl6 = new global::System.Web.UI.LiteralControl("\r\n    <table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"2\" border=\"0\" class=\"topgap\">\r\n        <tr>\r\n            <td class=\"clear-l1\">\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblEntity();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.LiteralControl @__ctrl8;
            @__ctrl8 = new global::System.Web.UI.LiteralControl(":\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl8);
            global::System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = this.@__BuildControllblName();
            @__parser.AddParsedSubObject(@__ctrl9);
            global::System.Web.UI.LiteralControl @__ctrl10;
            // Closes the header row and opens the cell that receives caseCtrl.
            @__ctrl10 = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr>\r\n            <td>\r\n                ");
            @__parser.AddParsedSubObject(@__ctrl10);
            @__ctrl3 = this.@__BuildControlcaseCtrl();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.LiteralControl @__ctrl11;
            @__ctrl11 = new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl11);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            global::System.Web.UI.LiteralControl @__ctrl1;
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            global::System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl.ID = "Body";
            @__ctrl1 = new global::System.Web.UI.LiteralControl("\r\n    ");
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl3 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.crm_editcase_aspx @__ctrl) {
            @__ctrl.EnableEventValidation = false;
            // Runs before any child control is created, so culture-dependent settings are in place
            // while the children are built.
            this.InitializeCulture();
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            global::System.Web.UI.LiteralControl @__ctrl2;
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            global::System.Web.UI.LiteralControl @__ctrl4;
            global::System.Web.UI.IParserAccessor @__parser;
            @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Emits the doctype and opening html tag as plain text ahead of the head control; the
            // final literal closes the html element.
            @__ctrl2 = new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            @__parser.AddParsedSubObject(@__ctrl2);
            @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl4 = new global::System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl4);
            @__ctrl3 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl3);
            @__ctrl4 = new global::System.Web.UI.LiteralControl("\r\n</html>\r\n");
            @__parser.AddParsedSubObject(@__ctrl4);
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Adds the stored file list as file dependencies of the current response.
            this.AddWrappedFileDependencies(global::ASP.crm_editcase_aspx.@__fileDependencies);
            // Turns on request validation, so later reads of the form, query string or cookie
            // collections are checked for potentially dangerous input and throw if it is found.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -304092937;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    /// <summary>
    /// Holds a creation method for the page and cannot be instantiated or subclassed.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
    internal sealed class FastObjectFactory_app_web_editcase_aspx_dd0192d6 {
        
        /// <summary>
        /// Private, so no instance of the factory can be made; its only member of use is static.
        /// </summary>
        private FastObjectFactory_app_web_editcase_aspx_dd0192d6() {
        }
        
        /// <summary>
        /// Returns a new page instance typed as object, so a caller must cast it back to
        /// crm_editcase_aspx or IHttpHandler to use it.
        /// </summary>
        private static object Create_ASP_crm_editcase_aspx() {
            object @__o;
            global::ASP.crm_editcase_aspx @__ctrl;
            @__ctrl = new global::ASP.crm_editcase_aspx();
            @__o = @__ctrl;
            return @__o;
        }
    }
}
#pragma warning restore 1591

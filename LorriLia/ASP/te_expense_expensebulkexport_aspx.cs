/*
 * Builds the control tree for the expense bulk export page: a head holding an empty title, and a
 * body holding one form with a script manager, the expense menu control, a header label, a hidden
 * bold label and a CSV generator control, laid out in a small HTML table. FrameworkInitialize
 * drives the work by calling the tree builder, which calls the head and body builders, which in
 * turn call the per-control builders. Each builder stores the control it creates in the page
 * member named like its ID. The constructor fills a static dependency list once, and
 * FrameworkInitialize registers that list on every instance. A separate factory class creates new
 * page instances.
 */
namespace ASP
{
    using System.ComponentModel;
    using System.Diagnostics;
    using System.Drawing;
    using System.Resources;
    
    /// <summary>
    /// Page handler for one request; IRequiresSessionState gives it read-write session access, and
    /// IHttpHandler lets it serve the request directly.
    /// </summary>
    public class te_expense_expensebulkexport_aspx : LorriLia.TE.Expense.ExpenseBulkExport, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Set after the first constructor call so the dependency list is built only once per
        /// process; it is not locked, so two concurrent first constructions may both build the
        /// list, and the last assignment is kept.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Wrapped form of the four dependency paths, shared by all instances and attached to each
        /// page in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_expense_expensebulkexport_aspx()
        {
            string[] dependencies;
            // Set on every instance, outside the static check, so each page knows its own virtual
            // path even after the dependency list exists.
            this.AppRelativeVirtualPath = "~/TE/Expense/expenseBulkExport.aspx";
            if ((te_expense_expensebulkexport_aspx.@__initialized == false))
            {
                // The four entries are the page itself plus the three user controls it embeds; a
                // new control reference in the markup would need a larger array here.
                dependencies = new string[4];
                dependencies[0] = "~/TE/Expense/expenseBulkExport.aspx";
                dependencies[1] = "~/general/csvGenerator.ascx";
                dependencies[2] = "~/te/expense/Menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                te_expense_expensebulkexport_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                te_expense_expensebulkexport_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Direct cast of the request's profile; it throws InvalidCastException if the configured
        /// profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not bound by name, so any page
        /// event handling must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        /// <summary>
        /// Direct cast of the running application object to global_asax; it throws if the
        /// application class is of another type.
        /// </summary>
        protected global_asax ApplicationInstance
        {
            get
            {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2()
        {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead()
        {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // The member is assigned before the title is added, so the member and the tree share
            // the same head instance.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl1 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1()
        {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private te_expense_menus_ascx @__BuildControlmenuup()
        {
            te_expense_menus_ascx @__ctrl;
            @__ctrl = new te_expense_menus_ascx();
            this.menuup = @__ctrl;
            // Binds the user control to this page before it gets its ID or joins the tree, so it
            // has a page when it is initialized.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblHdrMsg()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblHdrMsg = @__ctrl;
            // The theme skin is applied before the ID and other properties are set, so any
            // property set afterwards overrides the skin's value.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblHdrMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblNoExpenses()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            this.lblNoExpenses = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lblNoExpenses";
            @__ctrl.Font.Bold = true;
            // Starts hidden, so it renders only if Visible is set to true later in the request;
            // bold is set either way.
            @__ctrl.Visible = false;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private general_csvgenerator_ascx @__BuildControlcsvMapping()
        {
            general_csvgenerator_ascx @__ctrl;
            @__ctrl = new general_csvgenerator_ascx();
            this.csvMapping = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "csvMapping";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform()
        {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The order of AddParsedSubObject calls fixes the render order: static markup is
            // emitted as LiteralControl text between the server controls.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl1 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n\r\n "));
            te_expense_menus_ascx @__ctrl2 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl2);
            // Opens the layout table: a spacer row, then a two-column heading cell that will hold
            // lblHdrMsg.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    <table>\r\n        <tr>\r\n    <td>&nbsp;</td>\r\n    </tr>\r\n        <tr>\r\n            <td class=\"heading\" colspan=\"2\">\r\n                "));
            global::System.Web.UI.WebControls.Label @__ctrl3 = this.@__BuildControllblHdrMsg();
            @__parser.AddParsedSubObject(@__ctrl3);
            // After a ten-pixel spacer row, the next row puts lblNoExpenses in its left cell and
            // csvMapping, inside a div, in its right cell.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n        <tr><td style=\"height:10px;\"></td></tr>\r\n        <tr>  \r\n            <td class=\"clear-m2\">\r\n\t\t\t "));
            global::System.Web.UI.WebControls.Label @__ctrl4 = this.@__BuildControllblNoExpenses();
            @__parser.AddParsedSubObject(@__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n\t\t\t</td>\r\n            <td>\r\n                <div>\r\n                    "));
            general_csvgenerator_ascx @__ctrl5 = this.@__BuildControlcsvMapping();
            @__parser.AddParsedSubObject(@__ctrl5);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                </div>\r\n            </td>\r\n        </tr>\r\n\r\n    </table>\r\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody()
        {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl1 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(te_expense_expensebulkexport_aspx @__ctrl)
        {
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Emits the XHTML 1.1 doctype and the opening html element ahead of the head and body
            // controls.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DT"+
                    "D/xhtml11.dtd\">\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\n"));
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl1 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl2 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\n</html>\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            // The tree is built before the dependencies are attached and before input validation
            // is switched on.
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(te_expense_expensebulkexport_aspx.@__fileDependencies);
            // Switches on request validation, so a later read of form, query string or cookie
            // values that look like markup throws HttpRequestValidationException instead of
            // returning the value.
            this.Request.ValidateInput();
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            // Returns a fixed constant rather than computing a hash, so every instance of this
            // page reports the same type code.
            return 695485000;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            // Adds nothing to the base request processing; it passes the context straight on.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP
{
    using System.Web;
    using System.Web.SessionState;
    
    
    /// <summary>
    /// The private constructor means no instance is ever made; only the static Create method is
    /// meant to be used.
    /// </summary>
    internal class FastObjectFactory_app_web_expensebulkexport_aspx_428dbeca
    {
        private FastObjectFactory_app_web_expensebulkexport_aspx_428dbeca()
        {
        }
        
        private static object Create_ASP_te_expense_expensebulkexport_aspx()
        {
            // Each call returns a new page, so the constructor above runs once per created
            // instance.
            return new ASP.te_expense_expensebulkexport_aspx();
        }
    }
}

/*
 * Builds the expense report header as a fixed tree of server controls. FrameworkInitialize runs
 * the base setup and then __BuildControlTree. That tree is a full-width table with no border,
 * padding or spacing, holding one row with one cell of class "buttonbar", and that cell holds the
 * menus user control "menuup" between whitespace literals. Each builder method creates one level
 * of this tree and hands it to the level above it, so the only entry point is FrameworkInitialize.
 * A small factory class beside it creates new instances of the control.
 */
namespace ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Data.SqlClient;
    
    
    /// <summary>
    /// Binds the ReportHeader code-behind to its markup by filling the tblMenu and menuup fields it
    /// inherits while building the tree.
    /// </summary>
    public class te_expense_reportheader_ascx : LorriLia.TE.Expense.ReportHeader {
        
        /// <summary>
        /// Static flag set on the first construction and never read again in this class.
        /// </summary>
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_expense_reportheader_ascx() {
            // Relative path of the markup this control renders; it is set on every instance, not
            // only the first.
            this.AppRelativeVirtualPath = "~/TE/Expense/ReportHeader.ascx";
            if ((global::ASP.te_expense_reportheader_ascx.@__initialized == false)) {
                global::ASP.te_expense_reportheader_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast, so it throws InvalidCastException if the context's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false turns off automatic binding of handlers by method name, so handlers such
        /// as Page_Load must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        /// <summary>
        /// The field is assigned before InitializeAsUserControl so that menuup is already set while
        /// the nested control is initialized against the host page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private te_expense_menus_ascx __BuildControlmenuup() {
            te_expense_menus_ascx @__ctrl;
            @__ctrl = new te_expense_menus_ascx();

            this.menuup = @__ctrl;

            System.Web.UI.TemplateControl __parsedTemplateControl = this;
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(__parsedTemplateControl.Page);

            @__ctrl.ID = "menuup";

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control5() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;

            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "buttonbar");

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t\t"));

            te_expense_menus_ascx __ctrl1 = this.__BuildControlmenuup();

            __parser.AddParsedSubObject(__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\t "));

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1 = this.__BuildControl__control5();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();

            this.__BuildControl__control4(@__ctrl.Cells);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control2(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1 = this.__BuildControl__control3();
            @__ctrl.Add(@__ctrl1);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblMenu() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();

            this.tblMenu = @__ctrl;

            @__ctrl.ID = "tblMenu";

            @__ctrl.Border = 0;

            @__ctrl.CellPadding = 0;

            @__ctrl.CellSpacing = 0;

            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width: 100%");

            this.__BuildControl__control2(@__ctrl.Rows);

            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(te_expense_reportheader_ascx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            System.Web.UI.HtmlControls.HtmlTable @__ctrl1 = this.__BuildControltblMenu();

            __parser.AddParsedSubObject(@__ctrl1);

            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    /// <summary>
    /// Private constructor blocks instances of this class; its only member returns a new header
    /// control each time it is called.
    /// </summary>
    internal class FastObjectFactory_app_web_reportheader_ascx_428dbeca {
        
        private FastObjectFactory_app_web_reportheader_ascx_428dbeca() {}
        private static object Create_ASP_te_expense_reportheader_ascx() {
            return new ASP.te_expense_reportheader_ascx();
        }
    }
}

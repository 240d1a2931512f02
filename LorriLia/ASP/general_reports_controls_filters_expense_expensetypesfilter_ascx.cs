/*
 * Builds and renders an expense-type filter as a user control: a Telerik RadTreeView with
 * tri-state checkboxes inside a fixed-width table, preceded by client script that resizes the tree
 * on collapse and expand. FrameworkInitialize runs the base setup and then __BuildControlTree.
 * That method adds the tree as the control's only parsed child and installs __Render__control1 as
 * its render delegate. The delegate writes the script and table markup, inserts the tree's
 * ClientID so the script finds the rendered element, and renders the tree inside the table cell.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// general_reports_controls_filters_expense_expensetypesfilter_ascx 的类
    /// </summary>
    public class general_reports_controls_filters_expense_expensetypesfilter_ascx : global::LorriLia.General.Reports.Controls.Filters.Expense.ExpenseTypesFilter {
        
        private static bool @__initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_reports_controls_filters_expense_expensetypesfilter_ascx() {
            // Identifies the control by its application-relative path.
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/Filters/Expense/ExpenseTypesFilter.ascx";
            if ((global::ASP.general_reports_controls_filters_expense_expensetypesfilter_ascx.@__initialized == false)) {
                global::ASP.general_reports_controls_filters_expense_expensetypesfilter_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // With false, ASP.NET does not wire Page_Load-style methods to events by name.
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTreeView @__BuildControlExpenseTreeView() {
            global::Telerik.Web.UI.RadTreeView @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTreeView();
            // Stored before setup so the render method reads ClientID from this same instance.
            this.ExpenseTreeView = @__ctrl;
            // Applied before the explicit settings below, so those settings take precedence over
            // skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ExpenseTreeView";
            @__ctrl.CheckBoxes = true;
            // Together with CheckChildNodes, checking a parent checks every child, and a partly
            // checked branch shows its parent as indeterminate.
            @__ctrl.TriStateCheckBoxes = true;
            @__ctrl.CheckChildNodes = true;
            @__ctrl.Skin = "Vista";
            // These names must match the script functions written by __Render__control1.
            @__ctrl.OnClientNodeCollapsing = "ClientExpenseNodeCollapsing";
            @__ctrl.OnClientNodeExpanding = "ClientExpenseNodeExpanding";
            // Starts at 20px, the same height the collapse script sets.
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.general_reports_controls_filters_expense_expensetypesfilter_ascx @__ctrl) {
            global::Telerik.Web.UI.RadTreeView @__ctrl1;
            @__ctrl1 = this.@__BuildControlExpenseTreeView();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The tree becomes Controls[0], which the render delegate renders by index.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(global::System.Web.UI.HtmlTextWriter @__w, global::System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    function ClientExpenseN" +
                    "odeCollapsing(sender, eventArgs) {\r\n        var treeDiv = document.getElementB" +
                    "yId(\"");
            // ClientID is used because it can differ from the ID "ExpenseTreeView" when the
            // control sits inside naming containers.
            @__w.Write(this.ExpenseTreeView.ClientID);
            @__w.Write("\");\r\n        treeDiv.style.height = \"20px\";\r\n    }\r\n\r\n    function ClientExpenseNo" +
                    "deExpanding(sender, eventArgs) {\r\n        var treeDiv = document.getElementById(\"");
            @__w.Write(this.ExpenseTreeView.ClientID);
            @__w.Write("\");\r\n        treeDiv.style.height = \"100%\";\r\n    }\r\n</script>\r\n<table style=\"widt" +
                    "h:363px;\">\r\n<tr>\r\n<td>\r\n\r\n\r\n");
            // Renders the tree added in __BuildControlTree inside the table cell.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n</td>\r\n</tr>\r\n</table>");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Runs after base.FrameworkInitialize, so the base setup is complete before the child
            // tree is added.
            this.@__BuildControlTree(this);
        }
    }
}


namespace __ASP {
    
    
    internal class FastObjectFactory_app_web_expensetypesfilter_ascx_61ffdb00 {
        
        private FastObjectFactory_app_web_expensetypesfilter_ascx_61ffdb00() {
        }
        
        /// <summary>
        /// Returns a new instance of the filter control on each call.
        /// </summary>
        private static object Create_ASP_general_reports_controls_filters_expense_expensetypesfilter_ascx() {
            return new global::ASP.general_reports_controls_filters_expense_expensetypesfilter_ascx();
        }
    }
}
#pragma warning restore 1591

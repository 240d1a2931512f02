/*
 * Builds a department filter user control around a checkbox tree view that starts at 20 pixels
 * tall and grows to full height while a node is expanding. FrameworkInitialize calls
 * __BuildControlTree, which creates the tree through __BuildControlDeptTreeView, adds it as the
 * control's only child, and installs __Render__control1 as the render delegate. That delegate
 * writes two script functions that reference the tree's client ID, then renders the tree inside a
 * fixed-width table. A separate factory class can create new instances.
 */
namespace ASP {
    
    
    public class general_reports_controls_filters_departmentfilter_ascx : LorriLia.General.Reports.Controls.Filters.DepartmentFilter {
        
        /// <summary>
        /// Set to true on the first construction and stays true for every later instance in the
        /// process.
        /// </summary>
        private static bool __initialized;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_reports_controls_filters_departmentfilter_ascx() {
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/Filters/DepartmentFilter.ascx";
            if ((global::ASP.general_reports_controls_filters_departmentfilter_ascx.__initialized == false)) {
                global::ASP.general_reports_controls_filters_departmentfilter_ascx.__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// With false, handlers such as Page_Load are not wired up by method name and must be
        /// attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::ASP.global_asax ApplicationInstance {
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadTreeView __BuildControlDeptTreeView() {
            global::Telerik.Web.UI.RadTreeView @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTreeView();

            // The field is assigned first so the render delegate can later read
            // DeptTreeView.ClientID.
            this.DeptTreeView = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "DeptTreeView";
            @__ctrl.CheckBoxes = true;
            // With CheckChildNodes, checking a parent checks all its descendants, and tri-state
            // shows a partly checked parent as indeterminate.
            @__ctrl.TriStateCheckBoxes = true;
            @__ctrl.CheckChildNodes = true;
            @__ctrl.Skin = "Vista";
            // These names must match the functions written by __Render__control1, or collapsing
            // and expanding will not resize the tree.
            @__ctrl.OnClientNodeCollapsing = "ClientAcctNodeCollapsing";
            @__ctrl.OnClientNodeExpanding = "ClientAcctNodeExpanding";
            // The 20-pixel start matches the collapse script's height, so the tree shows as a
            // single row until a node expands.
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(20, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.general_reports_controls_filters_departmentfilter_ascx __ctrl) {
            global::Telerik.Web.UI.RadTreeView @__ctrl1;
            @__ctrl1 = this.__BuildControlDeptTreeView();
            System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // The tree is the only child added, which is what lets the render delegate reach it as
            // Controls[0].
            @__parser.AddParsedSubObject(@__ctrl1);
            @__ctrl.SetRenderMethodDelegate(new global::System.Web.UI.RenderMethod(this.__Render__control1));
        }
        
        private void __Render__control1(global::System.Web.UI.HtmlTextWriter __w, global::System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    function ClientAcc" +
                    "tNodeCollapsing(sender, eventArgs) {\r\n        var treeDiv = document.getElement" +
                    "ById(\"");
            __w.Write(DeptTreeView.ClientID);
            __w.Write("\");\r\n        treeDiv.style.height = \"20px\";\r\n    }\r\n\r\n    function ClientAcc" +
                    "tNodeExpanding(sender, eventArgs) {\r\n        var treeDiv = document.getElement" +
                    "ById(\"");
            __w.Write(DeptTreeView.ClientID);
            __w.Write("\");\r\n        treeDiv.style.height = \"100%\";\r\n    }\r\n</script>\r\n<table style=\"wid" +
                    "th:363px;\">\r\n<tr>\r\n<td>\r\n\r\n");
            // Depends on the tree staying at index 0; adding a child before it would render the
            // wrong control here.
            parameterContainer.Controls[0].RenderControl(__w);
            __w.Write("\r\n</td>\r\n</tr>\r\n</table>\r\n");
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Base initialization runs first, then the child tree and render delegate are
            // attached.
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_departmentfilter_ascx_2ca3b55e {
        
        private FastObjectFactory_app_web_departmentfilter_ascx_2ca3b55e() {
        }
        
        /// <summary>
        /// Returns a new, separate control instance on each call.
        /// </summary>
        private static object Create_ASP_general_reports_controls_filters_departmentfilter_ascx() {
            return new global::ASP.general_reports_controls_filters_departmentfilter_ascx();
        }
    }
}

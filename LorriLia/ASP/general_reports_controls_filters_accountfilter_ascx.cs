/*
 * Builds the account filter control at runtime. The constructor sets its virtual path, and
 * FrameworkInitialize then creates one RadTreeView with tri-state checkboxes, adds it as the only
 * child and installs a render delegate. When the control renders, the delegate writes two script
 * functions and then draws the tree inside a 363px table. On collapse the script shrinks the
 * tree's element to 20px, and on expand it sets it to 100%. The script finds the tree by its
 * ClientID, so the tree has to be built before rendering, and FrameworkInitialize does that.
 */
namespace ASP {
    
    
    /// <summary>
    /// general_reports_controls_filters_accountfilter_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class general_reports_controls_filters_accountfilter_ascx : LorriLia.General.Reports.Controls.Filters.AccountFilter {
        
        /// <summary>
        /// Static flag that the first constructed instance sets to true; only the constructor reads
        /// it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// general_reports_controls_filters_accountfilter_ascx Constructor.
        /// </summary>
        /// <remarks>
        /// Initializes new instance of the <see cref="general_reports_controls_filters_accountfilter_ascx" /> class.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_reports_controls_filters_accountfilter_ascx() {
            // Set before the child tree is built, so relative paths inside the control resolve
            // against its own folder.
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/Filters/AccountFilter.ascx";
            if ((global::ASP.general_reports_controls_filters_accountfilter_ascx.@__initialized == false)) {
                global::ASP.general_reports_controls_filters_accountfilter_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Profile
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast: it throws if the context profile is not a DefaultProfile.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// SupportAutoEvents
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                // False turns off automatic wiring of Page_-named handlers for this control.
                return false;
            }
        }
        
        /// <summary>
        /// ApplicationInstance
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                // A direct cast: it throws if the running application object is not global_asax.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// Build the control AcctTreeView.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTreeView @__BuildControlAcctTreeView() {
            global::Telerik.Web.UI.RadTreeView @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTreeView();
            // Stored in the field first so that the render delegate can reach the tree through
            // AcctTreeView.
            this.AcctTreeView = @__ctrl;
            // The theme skin is applied before the explicit settings below, so those settings
            // override skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "AcctTreeView";
            @__ctrl.CheckBoxes = true;
            // With CheckChildNodes, checking a parent checks all of its children, and a partly
            // checked branch shows its parent as indeterminate.
            @__ctrl.TriStateCheckBoxes = true;
            @__ctrl.CheckChildNodes = true;
            @__ctrl.Skin = "Vista";
            // Both handler names must match the script functions that the render delegate writes.
            @__ctrl.OnClientNodeCollapsing = "ClientAcctNodeCollapsing";
            @__ctrl.OnClientNodeExpanding = "ClientAcctNodeExpanding";
            // The starting height of 20px equals the collapsed height that the client script sets.
            @__ctrl.Height = new global::System.Web.UI.WebControls.Unit(20D, global::System.Web.UI.WebControls.UnitType.Pixel);
            return @__ctrl;
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// Build the hierarchy of child controls.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.general_reports_controls_filters_accountfilter_ascx @__ctrl) {
            global::Telerik.Web.UI.RadTreeView @__ctrl1 = default(global::Telerik.Web.UI.RadTreeView);
            @__ctrl1 = this.@__BuildControlAcctTreeView();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // The tree becomes Controls[0], and the render delegate depends on that position.
            @__parser.AddParsedSubObject(@__ctrl1);
            // The delegate replaces default child rendering, so the tree appears only where the
            // delegate calls it.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        /// <summary>
        /// Auto-generated method.
        /// </summary>
        /// <remarks>
        /// Render children as a delegate.
        /// </remarks>
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    function ClientAcctNode" +
                    "Collapsing(sender, eventArgs) {\r\n        var treeDiv = document.getElementBy" +
                    "Id(\"");
            // The server-computed ClientID lets the script find the rendered element even when
            // naming containers prefix its id.
            @__w.Write(this.AcctTreeView.ClientID);
            @__w.Write("\");\r\n        treeDiv.style.height = \"20px\";\r\n    }\r\n\r\n    function ClientAcctN" +
                    "odeExpanding(sender, eventArgs) {\r\n        var treeDiv = document.getElementB" +
                    "yId(\"");
            @__w.Write(this.AcctTreeView.ClientID);
            @__w.Write("\");\r\n        treeDiv.style.height = \"100%\";\r\n    }\r\n</script>\r\n<table style" +
                    "=\"width:363px;\">\r\n<tr>\r\n<td>\r\n\r\n");
            // Renders child 0, which is the tree; adding a child before it would render the wrong
            // control.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n</td>\r\n</tr>\r\n</table>\r\n");
        }
        
        /// <summary>
        /// FrameworkInitialize.
        /// </summary>
        /// <remarks>
        /// Framework initialization.
        /// </remarks>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Runs after the base initialization, so the tree exists before load and render.
            this.@__BuildControlTree(this);
        }
    }
}

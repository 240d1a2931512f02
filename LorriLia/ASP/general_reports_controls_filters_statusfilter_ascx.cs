/*
 * Builds and renders a status filter user control that wraps one checkbox tree view in a
 * fixed-width table together with two client-side script functions. On initialization the control
 * creates and configures the tree, adds it as its first child control and registers a render
 * method. That render method writes the script and table markup around the tree, using the tree's
 * client ID so the script can resize it. A separate factory method returns new instances of the
 * control.
 */
namespace ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using Telerik.Web.UI;
    using LorriLia.General;
    using LorriLia.General.Reports.Controls.Filters;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class general_reports_controls_filters_statusfilter_ascx : LorriLia.General.Reports.Controls.Filters.StatusFilter {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public general_reports_controls_filters_statusfilter_ascx() {
            // The control reports this virtual path as its location in the application.
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/Filters/StatusFilter.ascx";
            // The static flag is set on the first construction and stays set for later instances.
            if ((general_reports_controls_filters_statusfilter_ascx.@__initialized == false)) {
                general_reports_controls_filters_statusfilter_ascx.@__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops page lifecycle handlers from being wired to methods by name.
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::Telerik.Web.UI.RadTreeView @__BuildControlStatusTreeView() {
            global::Telerik.Web.UI.RadTreeView @__ctrl;
            @__ctrl = new global::Telerik.Web.UI.RadTreeView();
            this.StatusTreeView = @__ctrl;

            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "StatusTreeView";
            
            // The three checkbox settings show checkboxes, allow a mixed state on parents and
            // check every child when its parent is checked.
            this.StatusTreeView.CheckBoxes = true;
            
            this.StatusTreeView.TriStateCheckBoxes = true;
            
            this.StatusTreeView.CheckChildNodes = true;
            
            this.StatusTreeView.Skin = "Vista";
            
            // These client handler names must match the script functions written by the render
            // method, or collapsing and expanding will not resize the tree.
            this.StatusTreeView.OnClientNodeCollapsing = "ClientStatusNodeCollapsing";
            
            this.StatusTreeView.OnClientNodeExpanding = "ClientStatusNodeExpanding";
            
            // The tree starts at 20 pixels tall, matching the height the collapse script sets.
            this.StatusTreeView.Height = new System.Web.UI.WebControls.Unit(20, System.Web.UI.WebControls.UnitType.Pixel);
            
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(general_reports_controls_filters_statusfilter_ascx @__ctrl) {
            global::Telerik.Web.UI.RadTreeView @__ctrl1;
            System.Web.UI.IParserAccessor @__parser;
            @__ctrl1 = this.@__BuildControlStatusTreeView();
            @__parser = (System.Web.UI.IParserAccessor)(@__ctrl);
            @__parser.AddParsedSubObject(@__ctrl1);
            // The render delegate replaces default child rendering, so the tree appears only where
            // the render method draws Controls[0].
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Render__control1));
        }
        
        private void @__Render__control1(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer) {
            @__w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    function ClientStatusNodeCollap" +
                    "sing(sender, eventArgs)\r\n    {\r\n        var treeDiv = document.getElementById(\"");
            
            // The tree's client ID is written into the script so the functions look up the
            // rendered tree element; collapsing sets its height to 20px and expanding sets it to
            // 100%.
            @__w.Write(this.StatusTreeView.ClientID);
            
            @__w.Write("\");\r\n        treeDiv.style.height = \"20px\";\r\n    }\r\n\r\n    function ClientStatusNodeExpand" +
                    "ing(sender, eventArgs) \r\n    {\r\n        var treeDiv = document.getElementById(\"");
            
            @__w.Write(this.StatusTreeView.ClientID);
            
            @__w.Write("\");\r\n        treeDiv.style.height = \"100%\";\r\n    }\r\n</script>\r\n<table style=\"width:363" +
                    "px;\">\r\n<tr>\r\n<td>\r\n\r\n\r\n");
            // Controls[0] is the tree, since the control-tree builder adds it as the first parsed
            // child.
            parameterContainer.Controls[0].RenderControl(@__w);
            @__w.Write("\r\n</td>\r\n</tr>\r\n</table>\r\n");
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base setup runs first, then the child tree is built before later lifecycle
            // stages use it.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    internal class FastObjectFactory_app_web_statusfilter_ascx_2ca3b55e {
        
        private FastObjectFactory_app_web_statusfilter_ascx_2ca3b55e() {
        }
        
        /// <summary>
        /// Creates a new status filter control instance; the class's private constructor means it
        /// is never instantiated.
        /// </summary>
        private static object Create_ASP_general_reports_controls_filters_statusfilter_ascx() {
            return new global::ASP.general_reports_controls_filters_statusfilter_ascx();
        }
    }
}

/*
 * Builds the time-off status filter user control on top of TimeOffStatusFilter. During framework
 * initialization it creates a checkbox tree view, stores it in the base class's TimeoffTreeView,
 * adds it as the control's only child and installs a render delegate. Rendering writes two client
 * script functions that set the tree's element height to 20 pixels on collapse and to full height
 * on expand, then places the tree inside a 363-pixel table. The script finds the tree through its
 * ClientID, so that ID is written at render time. A small factory class returns new instances of
 * the control.
 */
#pragma warning disable 1591

namespace ASP {
    #line 1 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    #line 2 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
    using Telerik.Web.UI;
    
    #line default
    #line hidden
    using System.Data.Linq;
    using System.Linq.Expressions;
    using LorriLia.General.Reports;
    using LorriLia.General.Reports.Controls.Filters;
    
    public class general_reports_controls_filters_timeoffstatusfilter_ascx : LorriLia.General.Reports.Controls.Filters.TimeOffStatusFilter {
        
        /// <summary>
        /// Static, so it is shared by every instance: the first constructor call sets it to true
        /// and later calls skip that block.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public general_reports_controls_filters_timeoffstatusfilter_ascx() {
            // ASP.NET resolves app-relative paths used by this control against this virtual path.
            this.AppRelativeVirtualPath = "~/General/Reports/Controls/Filters/TimeOffStatusFilter.ascx";
            if ((global::ASP.general_reports_controls_filters_timeoffstatusfilter_ascx.__initialized == false)) {
                global::ASP.general_reports_controls_filters_timeoffstatusfilter_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the request's profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False turns off name-based wiring of handlers such as Page_Load, so handlers only run if
        /// they are attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running application object to global_asax, the application's Global.asax
        /// class.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadTreeView __BuildControlTimeoffTreeView() {
            Telerik.Web.UI.RadTreeView @__ctrl;
            
            #line 22 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            
            @__ctrl = new Telerik.Web.UI.RadTreeView();
            
            #line default
            #line hidden
            
            #line 22 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            // The tree is stored on the base class before its properties are set, so base-class
            // code reaches this same instance.
            this.TimeoffTreeView = @__ctrl;
            
            #line default
            #line hidden

            
            #line 22 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            // The page theme's stylesheet skin is applied first, so the explicit settings below
            // override any skin values.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden

            
            #line 23 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            
            @__ctrl.ID = "TimeoffTreeView";
            
            #line default
            #line hidden
            
            #line 24 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            // Together with the next two settings, checking a parent checks all its children, and
            // a parent shows a partial state when only some of its children are checked.
            @__ctrl.CheckBoxes = true;
            
            #line default
            #line hidden
            
            #line 25 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            @__ctrl.TriStateCheckBoxes = true;
            
            #line default
            #line hidden
            
            #line 26 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            
            @__ctrl.CheckChildNodes = true;
            
            #line default
            #line hidden
            
            #line 26 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            @__ctrl.Skin = "Vista";
            
            #line default
            #line hidden
            
            #line 27 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            // This name and the one on the next setting must match the JavaScript functions
            // written by __Render__control1, or the client handlers will not be found.
            @__ctrl.OnClientNodeCollapsing = "ClientTimeoffNodeCollapsing";
            
            #line default
            #line hidden
            
            #line 28 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            @__ctrl.OnClientNodeExpanding = "ClientTimeoffNodeExpanding";
            
            #line default
            #line hidden
            
            #line 29 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            
            // The tree starts at 20 pixels, the same height the collapse handler restores, so it
            // first appears collapsed to a single row.
            @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(20) ;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(general_reports_controls_filters_timeoffstatusfilter_ascx __ctrl) {

            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));

            // The tree is the only parsed child, so it sits at index 0 of Controls, where
            // __Render__control1 looks for it.
            global::Telerik.Web.UI.RadTreeView __ctrl1 = this.__BuildControlTimeoffTreeView();
            __parser.AddParsedSubObject(__ctrl1);

            #line 1 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            // Rendering now goes through the delegate instead of the default child loop, so the
            // markup around the tree comes from __Render__control1.
            __ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.__Render__control1));

            #line default
            #line hidden
        }

        private void __Render__control1(System.Web.UI.HtmlTextWriter __w, System.Web.UI.Control parameterContainer) {
            __w.Write("\r\n<script type=\"text/javascript\" language=\"javascript\">\r\n    function ClientTimeoffNo" +
                    "deCollapsing(sender, eventArgs) {\r\n        var treeDiv = document.getElementB" +
                    "yId(\"");

            
            #line 34 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            // ClientID includes the prefixes of any naming containers, so the script must use this
            // rendered value rather than the plain ID "TimeoffTreeView".
            __w.Write(this.TimeoffTreeView.ClientID);

            
            #line default
            #line hidden
            // Closes the collapse handler, which sets the height to "20px", and opens the expand
            // handler, which sets it to "100%" so the opened nodes can show.
            __w.Write("\");\r\n        treeDiv.style.height = \"20px\";\r\n    }\r\n\r\n    function ClientTimeof" +
                    "fNodeExpanding(sender, eventArgs) {\r\n        var treeDiv = document.getEle" +
                    "mentById(\"");

            
            #line 44 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            __w.Write(this.TimeoffTreeView.ClientID);

            
            #line default
            #line hidden
            __w.Write("\");\r\n        treeDiv.style.height = \"100%\";\r\n    }\r\n</script>\r\n<table sty" +
                    "le=\"width:363px;\">\r\n<tr>\r\n<td>\r\n\r\n\r\n");

            
            #line 57 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
            // Renders the tree at this point in the table; if another control were added to
            // Controls first, a different control would be rendered here.
            parameterContainer.Controls[0].RenderControl(__w);

            
            #line default
            #line hidden
            __w.Write("\r\n</td>\r\n</tr>\r\n</table>");

        }

        [System.Diagnostics.DebuggerNonUserCode()]
        override protected void FrameworkInitialize() {
            // The base setup runs first, and then the child tree is built. FrameworkInitialize
            // runs before the Init events, so TimeoffTreeView is already set when they fire.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}

namespace __ASP {
    
    
    #line 1 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
    
    
    #line default
    #line hidden
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.HtmlControls;
    
    #line 2 "C:\inetpub\wwwroot\lorrilia.net\General\Reports\Controls\Filters\TimeOffStatusFilter.ascx"
    using Telerik.Web.UI;
    
    #line default
    #line hidden
    using System.Data.Linq;
    using System.Linq.Expressions;
    using LorriLia.General.Reports;
    using LorriLia.General.Reports.Controls.Filters;
    
    /// <summary>
    /// The private constructor means this class is never created itself; its only use is the static
    /// method below, which returns a new instance of the control.
    /// </summary>
    internal class FastObjectFactory_app_web_timeoffstatusfilter_ascx_2ca3b55e {
        private FastObjectFactory_app_web_timeoffstatusfilter_ascx_2ca3b55e() {
        }
        
        private static object Create_ASP_general_reports_controls_filters_timeoffstatusfilter_ascx() {
            return new global::ASP.general_reports_controls_filters_timeoffstatusfilter_ascx();
        }
    }
}

#pragma warning restore 1591

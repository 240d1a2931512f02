/*
 * Defines an ASP.NET user control, derived from LorriLia.UserControl.ReportsCrystal, whose content
 * is one Crystal report viewer followed by a line break. FrameworkInitialize first runs the base
 * setup and then builds the child tree, which creates the viewer, stores it in the cv1 field and
 * adds it before the literal. A small factory class creates instances through the parameterless
 * constructor. Warning 1591, missing XML doc comments, is silenced for the file.
 */
#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// usercontrol_reports_reportscrystal_ascx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class usercontrol_reports_reportscrystal_ascx : LorriLia.UserControl.ReportsCrystal {
        
        /// <summary>
        /// Shared by all instances; the first constructor call sets it to true and later calls
        /// leave it unchanged.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public usercontrol_reports_reportscrystal_ascx() {
            this.AppRelativeVirtualPath = "~/UserControl/reports/reportsCrystal.ascx";
            if ((global::ASP.usercontrol_reports_reportscrystal_ascx.@__initialized == false)) {
                global::ASP.usercontrol_reports_reportscrystal_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// A direct cast, so a profile of another type throws InvalidCastException.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False turns off automatic wiring of handlers by method name, such as Page_Load.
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
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::CrystalDecisions.Web.CrystalReportViewer __BuildControlcv1() {
            global::CrystalDecisions.Web.CrystalReportViewer @__ctrl;
            @__ctrl = new global::CrystalDecisions.Web.CrystalReportViewer();
            
            // The field is set before styling and ID so the base class can reach the viewer
            // through cv1.
            this.cv1 = @__ctrl;
            
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            
            @__ctrl.ID = "cv1";
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("style", "width:800px;");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(global::ASP.usercontrol_reports_reportscrystal_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.Control __ctrl1;
            __ctrl1 = this.__BuildControlcv1();

            @__parser.AddParsedSubObject(__ctrl1);

            // Added after the viewer, so the CRLF text renders below it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            // Runs after base initialization, so the children exist once initialization finishes.
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    /// <summary>
    ///FastObjectFactory_app_web_reportscrystal_ascx_349c6fbe class.
    ///</summary>
    ///<remarks>
    ///Auto-generated class.
    ///</remarks>
    internal class FastObjectFactory_app_web_reportscrystal_ascx_349c6fbe {
        private FastObjectFactory_app_web_reportscrystal_ascx_349c6fbe() {
        }
        /// <summary>
        /// Each call returns a new control, built by the constructor above.
        /// </summary>
        private static object Create_ASP_usercontrol_reports_reportscrystal_ascx() {
            return new ASP.usercontrol_reports_reportscrystal_ascx();
        }
    }
}
#pragma warning restore 1591

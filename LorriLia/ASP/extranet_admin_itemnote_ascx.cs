/*
 * Builds a user control that renders a fixed notes table: a bold "Note(s)" heading, then two
 * numbered rows explaining what the Active and Show settings mean. FrameworkInitialize calls
 * __BuildControlTree. That method adds HTML literal fragments and three Localize controls in
 * render order. Each builder method stores its Localize in the matching field before returning it.
 * A separate factory class offers a static method that returns a new instance of the control.
 */
namespace ASP {
    public class extranet_admin_itemnote_ascx : System.Web.UI.UserControl {
        
        protected System.Web.UI.WebControls.Localize loc21;
        
        protected System.Web.UI.WebControls.Localize loc1;
        
        protected System.Web.UI.WebControls.Localize loc2;
        
        /// <summary>
        /// Set to true on the first construction; the check means later constructions skip the
        /// write.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public extranet_admin_itemnote_ascx() {
            // Ties the control to its markup path, which ASP.NET uses when resolving app-relative
            // URLs for this control.
            this.AppRelativeVirtualPath = "~/Extranet/Admin/ItemNote.ascx";
            if ((global::ASP.extranet_admin_itemnote_ascx.__initialized == false)) {
                global::ASP.extranet_admin_itemnote_ascx.__initialized = true;
            }
        }
        
        /// <summary>
        /// The cast throws InvalidCastException if the current profile is not a DefaultProfile.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from wiring handlers such as Page_Load by method name, so
        /// nothing here runs on lifecycle events.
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
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc21() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc21 = @__ctrl;
            @__ctrl.ID = "loc21";
            @__ctrl.Text = "Note(s)";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc1() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            // The line break and indentation come from the markup; browsers collapse them into
            // single spaces when rendering.
            @__ctrl.Text = "Active indicates whether the feature is available for use at all. External \r\n             links will not work when a feature is inactive.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc2() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Show indicates whether the feature will be shown on the extranet, but \r\n             active features with external links will still be functional.";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(extranet_admin_itemnote_ascx __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // The first literal opens the table and the heading cell, so loc21 lands inside the
            // bold cell.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n          <table style=\"MARGIN-TOP: 9px\" cellSpacing=\"2\" cellPadding=\"2\"\r\n           style=\"width:100%\">\r\n           <tr class=\"light1-m1\">\r\n            <td colSpan=\"2\"><B>"));
            // Call order sets render order, and each Localize sits between the literals that open
            // and close its cell. Moving one would break the table nesting.
            System.Web.UI.WebControls.Localize @__ctrl1 = this.__BuildControlloc21();
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("</B></td>\r\n           </tr>\r\n           <tr>\r\n            <td vAlign=\"top\" style=\"width:6px\" class=\"light1-m1\">1</td>\r\n            <td>\r\n            "));
            System.Web.UI.WebControls.Localize @__ctrl2 = this.__BuildControlloc1();
            @__parser.AddParsedSubObject(@__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n             </td>\r\n           </tr>\r\n           <tr>\r\n            <td vAlign=\"top\" style=\"width:6px\" class=\"light1-m1\">2</td>\r\n            <td>\r\n            "));
            System.Web.UI.WebControls.Localize @__ctrl3 = this.__BuildControlloc2();
            @__parser.AddParsedSubObject(@__ctrl3);
            // This final literal closes the row and table opened by the first fragment.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </td>\r\n           </tr>\r\n          </table>\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // The base call runs first, so the child controls are built onto an initialized
            // control and exist before Init.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.Compilation;
    using System.Web.UI;
    using ASP;
    
    
    internal class FastObjectFactory_app_web_itemnote_ascx_e05f24d2 {
        
        /// <summary>
        /// The private constructor blocks instances of the factory; only its static creator is
        /// meant to be used.
        /// </summary>
        private FastObjectFactory_app_web_itemnote_ascx_e05f24d2() {
        }
        
        /// <summary>
        /// Returns a new control on every call, so no state is shared between callers apart from
        /// the static flag.
        /// </summary>
        private static object Create_ASP_extranet_admin_itemnote_ascx() {
            return new ASP.extranet_admin_itemnote_ascx();
        }
    }
}

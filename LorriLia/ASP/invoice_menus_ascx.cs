/*
 * Builds the child controls of the invoice menus user control. During framework initialization it
 * creates a button bar, assigns it to the buttonBar member, initializes it against the hosting
 * page, and adds it followed by a literal line break as parsed children. Automatic event wiring is
 * turned off. A separate factory class returns a new instance on each call.
 */
namespace ASP {
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Invoice;
    using LorriLia.UserControl;
    
    
    public class invoice_menus_ascx : LorriLia.Invoice.Menus {
        
        private static bool @__initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public invoice_menus_ascx() {
            // Records the control's app-relative location, which ASP.NET uses when resolving
            // relative paths for this control.
            this.AppRelativeVirtualPath = "~/invoice/menus.ascx";
            if ((invoice_menus_ascx.@__initialized == false)) {
                invoice_menus_ascx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast, so this throws InvalidCastException if the request's profile is not a
        /// DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops ASP.NET from wiring methods named like Page_Load to events, so
        /// handlers must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::ASP.usercontrol_framework_buttonbar_ascx @__BuildControlbuttonBar() {
            global::ASP.usercontrol_framework_buttonbar_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_framework_buttonbar_ascx();
            this.buttonBar = @__ctrl;
            global::System.Web.UI.UserControl userControl = @__ctrl as global::System.Web.UI.UserControl;
            if ((object.ReferenceEquals(userControl, null) == false)) {
                userControl.InitializeAsUserControl(this.Page);
            }
            @__ctrl.ID = "buttonBar";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.invoice_menus_ascx @__ctrl) {
            global::ASP.usercontrol_framework_buttonbar_ascx @__ctrl1;
            @__ctrl1 = this.@__BuildControlbuttonBar();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Data.SqlClient;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Invoice;
    using LorriLia.UserControl;
    
    
    /// <summary>
    /// The private constructor means nothing can create this class; its static method only ever
    /// returns a new invoice menus control.
    /// </summary>
    internal class FastObjectFactory_app_web_menus_ascx_c7775b21 {
        
        private FastObjectFactory_app_web_menus_ascx_c7775b21() {
        }
        
        private static object Create_ASP_invoice_menus_ascx() {
            return new global::ASP.invoice_menus_ascx();
        }
    }
}

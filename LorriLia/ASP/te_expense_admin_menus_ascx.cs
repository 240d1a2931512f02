/*
 * Sets up the user control at "~/te/expense/admin/Menus.ascx" on top of Menus. During framework
 * initialization it creates one button bar child with ID "buttonBar", stores it in the buttonBar
 * member and adds it to the children, followed by a line-break literal. The Profile and
 * ApplicationInstance properties cast the current context's objects to typed views. A separate
 * factory class returns a new instance of the control on each call.
 */
namespace ASP
{
    using System.Drawing.Imaging;
    using System.Diagnostics;
    using System.Resources;
    using System.Security.Cryptography;
    using System.Timers;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using LorriLia.UserControl;
    using LorriLia.TE;
    using LorriLia.TE.Expense.Admin;
    
    public class te_expense_admin_menus_ascx : Menus {
    
        /// <summary>
        /// Static flag that the first constructor call sets to true; later calls leave it
        /// unchanged.
        /// </summary>
        private static bool __initialized;
        
        [System.Diagnostics.DebuggerNonUserCode()]
        public te_expense_admin_menus_ascx() {
            this.AppRelativeVirtualPath = "~/te/expense/admin/Menus.ascx";
            if ((ASP.te_expense_admin_menus_ascx.__initialized == false)) {
                ASP.te_expense_admin_menus_ascx.__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // The explicit cast throws if the context profile is some other non-null type.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off automatic wiring of page events by method name, so
                // handlers must be attached explicitly.
                return false;
            }
        }
        
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_framework_buttonbar_ascx __BuildControlbuttonBar() {
            usercontrol_framework_buttonbar_ascx @__ctrl;
            @__ctrl = new usercontrol_framework_buttonbar_ascx();
            this.buttonBar = @__ctrl;
            // Binds the new child to the hosting Page before its ID is assigned.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "buttonBar";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(ASP.te_expense_admin_menus_ascx __ctrl) {
            usercontrol_framework_buttonbar_ascx @__ctrl1;
            @__ctrl1 = this.__BuildControlbuttonBar();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Children render in the order they are added: the button bar first, then the blank
            // lines.
            @__parser.AddParsedSubObject(@__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n"));
        }
        
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            // Base initialization runs first, so the children are added to a fully set-up control.
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
        }
    }
}
namespace __ASP {
    using System.Drawing.Imaging;
    using System.Diagnostics;
    using System.Resources;
    using System.Runtime.CompilerServices;
    using System.Security.Cryptography;
    using System.Timers;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    internal class FastObjectFactory_app_web_menus_ascx_3a2466e6 {
        
        private FastObjectFactory_app_web_menus_ascx_3a2466e6() {
        }
        
        /// <summary>
        /// Each call builds a separate control instance; no instance of the factory itself can be
        /// made.
        /// </summary>
        private static object Create_ASP_te_expense_admin_menus_ascx() {
            return new ASP.te_expense_admin_menus_ascx();
        }
    }
}

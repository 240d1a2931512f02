/*
 * Assembles the server control tree for the timesheet SetUsers admin page on top of the
 * LorriLia.TE.Timesheet.Admin.SetUsers base class, so the base class's control fields point at
 * live controls. The first constructor call records a shared list of the page and user-control
 * files, kept in static fields for every later instance. When the framework calls
 * FrameworkInitialize, it builds the html, head and body in order, and the body builder in turn
 * builds the form and each named control. Each builder stores its control in the matching
 * base-class field before returning it. The file list is attached last, and a small factory class
 * at the end creates new page instances.
 */
namespace ASP {
    using ASP;
    using System.Diagnostics;
    using System.Diagnostics.SymbolStore;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using Telerik.Web.UI;
    
    
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class te_timesheet_admin_setusers_aspx : LorriLia.TE.Timesheet.Admin.SetUsers, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by all instances of the page. It becomes true once the first constructor has
        /// filled the dependency list, so later requests skip rebuilding it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list from GetWrappedFileDependencies. It stays null until
        /// the first constructor runs, and FrameworkInitialize reads it for every instance.
        /// </summary>
        private static object @__fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_timesheet_admin_setusers_aspx() {
            string[] dependencies;
            // Set on every instance, not only the first, because each page object needs its own
            // app-relative path.
            this.AppRelativeVirtualPath = "~/TE/Timesheet/Admin/SetUsers.aspx";
            // Only the first construction fills the list. Any later instance reuses the static
            // value, so changing the paths takes effect only in a fresh application domain.
            if ((ASP.te_timesheet_admin_setusers_aspx.@__initialized == false)) {
                // Five entries: the page's own markup file followed by four user-control files.
                // The array size must match the number of assignments below.
                dependencies = new string[5];
                dependencies[0] = "~/TE/Timesheet/Admin/SetUsers.aspx";
                dependencies[1] = "~/General/Payroll/SetAccrual.ascx";
                dependencies[2] = "~/UserControl/Notify.ascx";
                dependencies[3] = "~/te/timesheet/admin/menus.ascx";
                dependencies[4] = "~/UserControl/Framework/Buttonbar.ascx";
                ASP.te_timesheet_admin_setusers_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.te_timesheet_admin_setusers_aspx.@__initialized = true;
            }
        }
        
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                // A direct cast. If the context's profile is some other type, this throws
                // InvalidCastException rather than returning null.
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // Returning false turns off name-based wiring of page events such as Page_Load.
                // Handlers must therefore be attached explicitly, for example in the base class.
                return false;
            }
        }
        
        protected ASP.global_asax ApplicationInstance {
            get {
                // A direct cast of the running application object. It throws if that object is not
                // ASP.global_asax.
                return ((ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead @__BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            // The head element is built with the tag name "head", and the title is added as its
            // only child.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl1;
            @__ctrl1 = this.@__BuildControl__control3();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl1);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource @__BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource @__ctrl;
            @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
            this.ZenreNoResource1 = @__ctrl;
            // The theme skin is applied before ID and IsBasicFunctions are set, so these explicit
            // values override anything the skin sets.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ZenreNoResource1";
            @__ctrl.IsBasicFunctions = true;
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager @__BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // The field is assigned before the control is returned, so the base class can use
            // ScriptManager1 as soon as the tree exists. Unlike the other web controls here, no
            // skin is applied to it.
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.te_timesheet_admin_menus_ascx @__BuildControlmenuTimesheet() {
            ASP.te_timesheet_admin_menus_ascx @__ctrl;
            @__ctrl = new ASP.te_timesheet_admin_menus_ascx();
            this.menuTimesheet = @__ctrl;
            // A user control created in code must be initialized against the page before it joins
            // the tree. Without this, its own markup-defined children and events would not be set
            // up.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuTimesheet";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.usercontrol_notify_ascx @__BuildControlnotifyMsg() {
            ASP.usercontrol_notify_ascx @__ctrl;
            @__ctrl = new ASP.usercontrol_notify_ascx();
            this.notifyMsg = @__ctrl;
            // Same initialization as the menu control, here for the notification user control that
            // the base class reaches through notifyMsg.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "notifyMsg";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.general_payroll_setaccrual_ascx @__BuildControlAccrual() {
            ASP.general_payroll_setaccrual_ascx @__ctrl;
            @__ctrl = new ASP.general_payroll_setaccrual_ascx();
            this.Accrual = @__ctrl;
            // The accrual user control is initialized the same way and exposed to the base class
            // as Accrual.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "Accrual";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcSmallButton @__BuildControlbtnSave() {
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcSmallButton();
            this.btnSave = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "btnSave";
            // With view state off, the button keeps no property changes across postbacks. Any text
            // or icon changed in code must be set again on each request.
            @__ctrl.EnableViewState = false;
            // The "~" prefix makes the icon path app-relative, so it is resolved from the
            // application root and not from the page's folder.
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Save.png";
            @__ctrl.Text = "Save";
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            this.hypCancel = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.EnableViewState = false;
            // No NavigateUrl is set here, so any link target has to come from the base class.
            @__ctrl.CssClass = "rfdLoginControl";
            // Entries added to Attributes are written into the rendered anchor tag as they are.
            // They are not mapped onto server-control properties.
            @__ctrl.Attributes.Add("AutoPostBack", "false");
            @__ctrl.Attributes.Add("OnClientClicking", "transferWindow");
            @__ctrl.Text = "Cancel";
            @__ctrl.Attributes.Add("UseSubmitBehavior", "False");
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm @__BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            // The form is stored in form1 first, and its children are then added in document
            // order. That order is also the order in which they render.
            this.form1 = @__ctrl;
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // Literal controls carry the whitespace and raw markup between the server controls.
            // They keep the output layout identical to the page's markup.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n        <div>\r\n            ");
            @__parser.AddParsedSubObject(@__ctrl1);
            LorriLia.CustomControl.ZenreNoResource @__ctrl2;
            @__ctrl2 = this.@__BuildControlZenreNoResource1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n            ");
            @__parser.AddParsedSubObject(@__ctrl3);
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl4;
            @__ctrl4 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl("\r\n            ");
            @__parser.AddParsedSubObject(@__ctrl5);
            ASP.te_timesheet_admin_menus_ascx @__ctrl6;
            @__ctrl6 = this.@__BuildControlmenuTimesheet();
            @__parser.AddParsedSubObject(@__ctrl6);
            System.Web.UI.LiteralControl @__ctrl7;
            @__ctrl7 = new System.Web.UI.LiteralControl("\r\n            ");
            @__parser.AddParsedSubObject(@__ctrl7);
            ASP.usercontrol_notify_ascx @__ctrl8;
            @__ctrl8 = this.@__BuildControlnotifyMsg();
            @__parser.AddParsedSubObject(@__ctrl8);
            System.Web.UI.LiteralControl @__ctrl9;
            @__ctrl9 = new System.Web.UI.LiteralControl("\r\n            ");
            @__parser.AddParsedSubObject(@__ctrl9);
            ASP.general_payroll_setaccrual_ascx @__ctrl10;
            @__ctrl10 = this.@__BuildControlAccrual();
            @__parser.AddParsedSubObject(@__ctrl10);
            System.Web.UI.LiteralControl @__ctrl11;
            // This literal opens a one-row table. Its single padded cell holds the Save button and
            // the Cancel link, and the closing literal after them shuts the cell, row, table and
            // div.
            @__ctrl11 = new System.Web.UI.LiteralControl("\r\n            <table>\r\n                <tr>\r\n                    <td style=\"padding-left: 10px;\">\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl11);
            LorriLia.Component.Web.UI.OcSmallButton @__ctrl12;
            @__ctrl12 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl12);
            System.Web.UI.LiteralControl @__ctrl13;
            @__ctrl13 = new System.Web.UI.LiteralControl("\r\n                        ");
            @__parser.AddParsedSubObject(@__ctrl13);
            System.Web.UI.WebControls.HyperLink @__ctrl14;
            @__ctrl14 = this.@__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl14);
            System.Web.UI.LiteralControl @__ctrl15;
            @__ctrl15 = new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </div>\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl15);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            // The body is built as a generic "body" element with an ID, so the base class can
            // reach it through the Body field.
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n    ");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            // The form is the body's only server-side child, and whitespace literals sit on either
            // side of it.
            @__ctrl2 = this.@__BuildControlform1();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl3);
            return @__ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.te_timesheet_admin_setusers_aspx @__ctrl) {
            // Culture is set up before any control is created, so culture-dependent values read
            // during construction already see the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            System.Web.UI.LiteralControl @__ctrl1;
            // The leading literal holds the doctype and the opening html tag. The head, the body
            // and the closing literal are then added after it in order.
            @__ctrl1 = new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11" +
                    "/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            @__parser.AddParsedSubObject(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control2();
            @__parser.AddParsedSubObject(@__ctrl2);
            System.Web.UI.LiteralControl @__ctrl3;
            @__ctrl3 = new System.Web.UI.LiteralControl("\r\n");
            @__parser.AddParsedSubObject(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl4;
            @__ctrl4 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl4);
            System.Web.UI.LiteralControl @__ctrl5;
            @__ctrl5 = new System.Web.UI.LiteralControl("\r\n</html>\r\n");
            @__parser.AddParsedSubObject(@__ctrl5);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base initialization runs first, then the control tree is built. The dependency
            // list is attached last, using the value the constructor already stored.
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(ASP.te_timesheet_admin_setusers_aspx.@__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // Returns a fixed value that the framework compares as this page type's identity. It
            // must stay constant while the page's layout is unchanged.
            return 1494621006;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            // Adds no behavior and passes the whole request to the base Page handling.
            base.ProcessRequest(context);
        }
    }
}

namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Exposes only a private static creation method and cannot be instantiated from outside,
    /// because its constructor is private.
    /// </summary>
    internal sealed class FastObjectFactory_app_web_setusers_aspx_99068476 {
        
        private FastObjectFactory_app_web_setusers_aspx_99068476() {
        }
        
        private static object Create_ASP_te_timesheet_admin_setusers_aspx() {
            // Each call returns a new page instance. The shared dependency list is built only on
            // the first such construction.
            return new ASP.te_timesheet_admin_setusers_aspx();
        }
    }
}

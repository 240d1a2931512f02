/*
 * Builds the server control tree for the CRM Crystal report page and hands request handling to the
 * ReportCrystal base class. FrameworkInitialize drives it: it sets the string resource, then calls
 * __BuildControlTree, which nests head and body. The body holds the form, and the form holds the
 * script manager, export label, export drop-down, two buttons and the genReport user control. Each
 * __BuildControl method creates one control, stores it in the matching inherited field so the base
 * class can reach it, and returns it for its parent to add. The first constructed instance fills
 * the static file-dependency list, and later instances reuse it.
 */
#pragma warning disable 1591

namespace ASP {
    using System.Web;
    using System.Web.DynamicData;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.Component.Web.UI;
    
    
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_reportcrystal_aspx : LorriLia.CRM.ReportCrystal, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Becomes true after the first constructor call fills __fileDependencies, so later
        /// instances skip building the list again.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the resource-based literals
        /// in the form take their markup from it by offset and length.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped list of the page file and the report user control file, added to every
        /// instance's dependencies in FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public crm_reportcrystal_aspx() {
            // Set on every instance, outside the static check, so each page object carries its own
            // virtual path.
            this.AppRelativeVirtualPath = "~/CRM/reportcrystal.aspx";
            if ((crm_reportcrystal_aspx.__initialized == false)) {
                string[] dependencies;
                // Two entries: the page itself and the reportGeneric user control that genReport
                // embeds.
                dependencies = new string[2];
                dependencies[0] = "~/CRM/reportcrystal.aspx";
                dependencies[1] = "~/UserControl/reports/generic/reportGeneric.ascx";
                crm_reportcrystal_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                crm_reportcrystal_aspx.__initialized = true;
            }
        }
        
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // If the configured profile is some other type, this cast throws
                // InvalidCastException.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        protected override bool SupportAutoEvents {
            get {
                // False means handlers such as Page_Load are not bound by method name, so any page
                // events the base class needs must be wired explicitly.
                return false;
            }
        }
        
        protected global::global_asax ApplicationInstance {
            get {
                // Throws InvalidCastException if the running application object is not a
                // global_asax.
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            // Empty title; having it in the head gives Page.Title an element to fill.
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            // The head is stored in the inherited field before its title child is added, so the
            // field refers to the same object the tree holds.
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl2;
            __ctrl2 = this.__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl2);
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc1 = @__ctrl;
            @__ctrl.ID = "loc1";
            @__ctrl.Text = "Export:";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.DropDownList __BuildControlddlExport() {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.ddlExport = @__ctrl;
            // The skin is applied before ID and other properties are set, so any value assigned
            // afterwards overrides the one from the theme's stylesheet skin.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlExport";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnExport() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnExport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Export");
            @__ctrl.ID = "btnExport";
            // With view state off, the button keeps no property changes across postbacks; its text
            // and icon come from these assignments on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Export.gif";
            @__ctrl.Text = "Export";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcSmallButton __BuildControlbtnDone() {
            global::LorriLia.Component.Web.UI.OcSmallButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcSmallButton();
            this.btnDone = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            ((global::System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("AlternateText", "Done");
            @__ctrl.ID = "btnDone";
            @__ctrl.EnableViewState = false;
            @__ctrl.Icon.PrimaryIconUrl = "~/images/icons/Small/Done.gif";
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.usercontrol_reports_generic_reportgeneric_ascx __BuildControlgenReport() {
            global::ASP.usercontrol_reports_generic_reportgeneric_ascx @__ctrl;
            @__ctrl = new global::ASP.usercontrol_reports_generic_reportgeneric_ascx();
            this.genReport = @__ctrl;
            // Ties the user control to the host page before it joins the form, so its own child
            // controls and page reference are ready when it is added.
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "genReport";
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // Children are added in markup order; the literals between them carry the table markup
            // around each control, so reordering calls changes the rendered layout.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            // Takes 287 characters from offset 0 of the string resource; the next chunk starts at
            // 287 and the last at 545 (287 + 258), so the three chunks cover 850 characters in
            // sequence.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 287, true));
            global::System.Web.UI.WebControls.Localize __ctrl2;
            __ctrl2 = this.__BuildControlloc1();
            @__parser.AddParsedSubObject(__ctrl2);
            // Begins by closing a b element, so the matching opening tag comes from the resource
            // chunk before the label.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("</b>\r\n                        </td>\r\n                        <td valign=\"top\">\r\n                            "));
            global::System.Web.UI.WebControls.DropDownList __ctrl3;
            __ctrl3 = this.__BuildControlddlExport();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td valign=\"top\">\r\n                            "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl4;
            __ctrl4 = this.__BuildControlbtnExport();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            &nbsp;\r\n                        </td>\r\n                        <td valign=\"top\">\r\n                            "));
            global::LorriLia.Component.Web.UI.OcSmallButton __ctrl5;
            __ctrl5 = this.__BuildControlbtnDone();
            @__parser.AddParsedSubObject(__ctrl5);
            // Markup between the Done button and the report control, read from offset 287 for 258
            // characters.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(287, 258, true));
            global::ASP.usercontrol_reports_generic_reportgeneric_ascx __ctrl6;
            __ctrl6 = this.__BuildControlgenReport();
            @__parser.AddParsedSubObject(__ctrl6);
            // Closing markup after the report, read from offset 545 for 305 characters.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(545, 305, true));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            // Stored in the inherited Body field so the base class can reach the body element as a
            // server control.
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(crm_reportcrystal_aspx __ctrl) {
            // Culture is set before any control is built, so values created below see the
            // request's culture.
            this.InitializeCulture();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(__ctrl));
            // The doctype and opening html tag are plain literal text; only head and body are
            // server controls, added after it in document order.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Base setup runs first, and the resource pointer is set before __BuildControlTree,
            // because the resource-based literals read from it while the tree is built.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(crm_reportcrystal_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            // Reuses the shared static list rather than building a new one per request.
            this.AddWrappedFileDependencies(crm_reportcrystal_aspx.__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // that look like markup throw HttpRequestValidationException.
            this.Request.ValidateInput();
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // The same constant is returned for every instance; view state uses this value to
            // match posted state to this page type.
            return 1179383611;
        }
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Delegates to the base implementation, which carries out the page's processing for
            // this request.
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    using System.Web;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.Adapters;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    using System.ComponentModel;
    using System.ComponentModel.Design;
    using System.Data.Common;
    using System.Data.SqlClient;
    using System.Resources;
    
    
    /// <summary>
    /// Holds a single static creator for the page; the private constructor stops the factory itself
    /// from being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_reportcrystal_aspx_dd0192d6 {
        
        private FastObjectFactory_app_web_reportcrystal_aspx_dd0192d6() {
        }
        
        /// <summary>
        /// NoOptimization keeps the JIT from optimizing or inlining this method.
        /// </summary>
        [global::System.Runtime.CompilerServices.MethodImplAttribute(global::System.Runtime.CompilerServices.MethodImplOptions.NoOptimization)]
        private static object Create_ASP_crm_reportcrystal_aspx() {
            // Each call returns a new page object, so only the static fields above are shared
            // between requests.
            return new global::ASP.crm_reportcrystal_aspx();
        }
    }
}
#pragma warning restore 1591

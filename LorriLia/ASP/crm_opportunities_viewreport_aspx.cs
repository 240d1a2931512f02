/*
 * Builds and serves the opportunities report page as an HTTP handler whose whole control tree is
 * assembled in code: a head with a title, and a body holding one form that wraps a resource
 * control, a script manager, a menu user control, a block of resource markup and a report viewer
 * user control. The constructor fills a static list of file dependencies the first time it finds
 * the static flag unset, and sets the virtual path on every instance. FrameworkInitialize then
 * points the page at its string resource, builds the tree through __BuildControlTree, which calls
 * the per-control builders from the top down, attaches the stored dependencies and turns on
 * request validation. A separate factory class creates new page instances.
 */
namespace ASP {
    using System.Web;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using LorriLia.CRM;
    using LorriLia.CRM.Opportunities;
    using LorriLia.CustomControl;
    using LorriLia.Component.Web.UI;
    
    
    #line 1 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
    /// <summary>
    /// Page handler type: ViewReport supplies the page behaviour, IRequiresSessionState gives each
    /// request read and write access to session state, and IHttpHandler lets the runtime send
    /// requests to ProcessRequest.
    /// </summary>
    [System.Diagnostics.DebuggerNonUserCodeAttribute()]
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class crm_opportunities_viewreport_aspx : LorriLia.CRM.Opportunities.ViewReport, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        #line hidden
        /// <summary>
        /// Static flag shared by all instances, so the dependency list is built only by a
        /// constructor call that finds it false.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize; the literal made by
        /// CreateResourceBasedLiteralControl in the form reads its text from that resource, so the
        /// pointer must be set before the tree is built.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Wrapped dependency list, built once in the constructor and attached to each instance in
        /// FrameworkInitialize.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// The virtual path is set on every instance because it is per-instance state, while only a
        /// call that finds the flag false fills the static dependency list with the page itself and
        /// the four user controls it pulls in.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public crm_opportunities_viewreport_aspx() {
            string[] dependencies;
            this.AppRelativeVirtualPath = "~/CRM/Opportunities/ViewReport.aspx";
            if ((crm_opportunities_viewreport_aspx.__initialized == false)) {
                dependencies = new string[5];
                dependencies[0] = "~/CRM/Opportunities/ViewReport.aspx";
                dependencies[1] = "~/crm/opportunities/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/General/Reports/Controls/RdlReportViewer.ascx";
                dependencies[4] = "~/UserControl/Notify.ascx";
                crm_opportunities_viewreport_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                crm_opportunities_viewreport_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Typed view of the request's profile; the cast throws InvalidCastException if the
        /// configured profile is of another type.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false stops handlers such as Page_Load from being bound by name, so any event
        /// handling in ViewReport has to be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Typed view of the current application object; the cast assumes that object is a
        /// global_asax.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the title element; it gets no ID and is reached only as the child of head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            #line 3 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            
            #line 18 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
                        __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Creates head, stores it in the head field so page code can reach it, then nests the
        /// title under it through IParserAccessor so the title renders inside head.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            #line 3 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            
            this.head = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            #line hidden
            __ctrl = this.head;
            
            #line 3 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            
            #line 16 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            this.head.ID = "head";
            
            #line 16 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            System.Web.UI.HtmlControls.HtmlTitle __ctrl2 = this.__BuildControl__control2();
            
            #line default
            #line hidden
            // AddParsedSubObject appends the title to head's own children, making it head's only
            // child.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl2);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds ZenreNoResource1. The page's stylesheet skin is applied before the ID and
        /// IsBasicFunctions are set, so these explicit values override any skin value for the same
        /// properties.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1() {
            LorriLia.CustomControl.ZenreNoResource __ctrl;
            #line 21 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            
            this.ZenreNoResource1 = new LorriLia.CustomControl.ZenreNoResource();
            
            #line default
            #line hidden
            __ctrl = this.ZenreNoResource1;
            
            #line 21 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            ((System.Web.UI.Control)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            
            #line default
            #line hidden
            
            #line 21 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            ((System.Web.UI.Control)(__ctrl)).ID = "ZenreNoResource1";
            
            #line default
            #line hidden
            
            #line 21 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            __ctrl.IsBasicFunctions = true;
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds ScriptManager1 with only its ID set; the form adds it ahead of the menu and the
        /// report viewer.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            #line 22 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            
            this.ScriptManager1 = new LorriLia.Component.Web.UI.OCScriptManager();
            
            #line default
            #line hidden
            __ctrl = this.ScriptManager1;
            
            #line 22 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            ((System.Web.UI.Control)(__ctrl)).ID = "ScriptManager1";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the menu user control and stores it in menuup. InitializeAsUserControl ties the
        /// control to this page before it is added to the form, so it can build its own markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private crm_opportunities_menus_ascx __BuildControlmenuup() {
            crm_opportunities_menus_ascx __ctrl;
            #line 25 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            
            this.menuup = new crm_opportunities_menus_ascx();
            
            #line default
            #line hidden
            __ctrl = ((crm_opportunities_menus_ascx)(this.menuup));
            
            #line 25 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 25 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            ((System.Web.UI.Control)(__ctrl)).ID = "menuup";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Builds the report viewer user control the same way as the menu and stores it in
        /// repViewer1 for page code to use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private general_reports_controls_rdlreportviewer_ascx __BuildControlrepViewer1() {
            general_reports_controls_rdlreportviewer_ascx __ctrl;
            #line 40 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            
            this.repViewer1 = new general_reports_controls_rdlreportviewer_ascx();
            
            #line default
            #line hidden
            __ctrl = ((general_reports_controls_rdlreportviewer_ascx)(this.repViewer1));
            
            #line 40 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            ((System.Web.UI.UserControl)(__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 40 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            ((System.Web.UI.Control)(__ctrl)).ID = "repViewer1";
            
            #line default
            #line hidden
            return __ctrl;
        }
        
        /// <summary>
        /// Fills the form in output order: whitespace, ZenreNoResource1, whitespace,
        /// ScriptManager1, whitespace, the menu, a block of resource markup, the report viewer,
        /// then closing markup. Each child is appended with AddParsedSubObject, so the order of
        /// these calls is the order of the rendered HTML.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            #line 20 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            
            this.ocform = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line default
            #line hidden
            __ctrl = this.ocform;
            
            #line 20 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            this.ocform.ID = "ocform";
            
            #line 20 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl2;
            // Whitespace literals keep the line breaks and indentation between tags in the output.
            __ctrl2 = new System.Web.UI.LiteralControl("\r\n    ");
            __parser.AddParsedSubObject(__ctrl2);
            LorriLia.CustomControl.ZenreNoResource __ctrl3;
            #line 21 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            __ctrl3 = this.__BuildControlZenreNoResource1();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = new System.Web.UI.LiteralControl("\r\n    ");
            __parser.AddParsedSubObject(__ctrl4);
            LorriLia.Component.Web.UI.OCScriptManager __ctrl5;
            #line 22 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            __ctrl5 = this.__BuildControlScriptManager1();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = new System.Web.UI.LiteralControl("\r\n    ");
            __parser.AddParsedSubObject(__ctrl6);
            crm_opportunities_menus_ascx __ctrl7;
            #line 25 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            __ctrl7 = this.__BuildControlmenuup();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl7);
            System.Web.UI.LiteralControl __ctrl8;
            #line 25 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            // Text comes from the string resource rather than an inline string, which relies on
            // SetStringResourcePointer having run first, as FrameworkInitialize arranges.
            __ctrl8 = this.CreateResourceBasedLiteralControl(0, 431, true);
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl8);
            general_reports_controls_rdlreportviewer_ascx __ctrl9;
            #line 40 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            __ctrl9 = this.__BuildControlrepViewer1();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl9);
            System.Web.UI.LiteralControl __ctrl10;
            // These closing tags pair with table markup opened earlier in the form; the report
            // viewer has to stay before this literal to render inside that cell.
            __ctrl10 = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            __parser.AddParsedSubObject(__ctrl10);
            return __ctrl;
        }
        
        /// <summary>
        /// Builds body, stores it in the Body field, and gives it the form as its only control
        /// child between two whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            #line 6 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            
            #line 17 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            this.Body = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            
            #line default
            #line hidden
            __ctrl = this.Body;
            
            #line 17 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            this.Body.ID = "Body";
            
            #line 17 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = new System.Web.UI.LiteralControl("\r\n    ");
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlForm __ctrl3;
            #line 20 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            __ctrl3 = this.__BuildControlocform();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = new System.Web.UI.LiteralControl("\r\n");
            __parser.AddParsedSubObject(__ctrl4);
            return __ctrl;
        }
        
        /// <summary>
        /// Root builder: InitializeCulture runs first so culture settings apply before any child
        /// control is created, then the doctype and opening html text, head, body and closing html
        /// text are appended to the page in that order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(crm_opportunities_viewreport_aspx __ctrl) {
            
            #line 4 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            this.InitializeCulture();
            
            #line default
            #line hidden
            // The page itself is the parent here, so these children form the top level of the
            // control collection.
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __ctrl2;
            __ctrl2 = new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.HtmlControls.HtmlHead __ctrl3;
            #line 3 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            __ctrl3 = this.__BuildControlhead();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __ctrl4;
            __ctrl4 = new System.Web.UI.LiteralControl("\r\n");
            __parser.AddParsedSubObject(__ctrl4);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl5;
            #line 6 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            __ctrl5 = this.__BuildControlBody();
            
            #line default
            #line hidden
            __parser.AddParsedSubObject(__ctrl5);
            System.Web.UI.LiteralControl __ctrl6;
            __ctrl6 = new System.Web.UI.LiteralControl("\r\n</html>\r\n");
            __parser.AddParsedSubObject(__ctrl6);
        }
        
        /// <summary>
        /// Order matters: the base call runs first, the string resource pointer is set before the
        /// tree is built because a form literal reads from it, dependencies are attached once the
        /// tree exists, and input validation is switched on last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(crm_opportunities_viewreport_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(crm_opportunities_viewreport_aspx.__fileDependencies);
            // Turns on request validation, so later reads of form, query string or cookie values
            // throw HttpRequestValidationException when the input looks like markup or script.
            this.Request.ValidateInput();
        }
        
        /// <summary>
        /// Returns a fixed number that the page framework uses to identify this page type; it is
        /// the same for every instance and every request.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 67393195;
        }
        
        /// <summary>
        /// Hands the request straight to the base Page pipeline, which calls FrameworkInitialize
        /// and runs the page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    #line 2 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
    /// <summary>
    /// Holds one static method that returns a new page instance on each call; the private
    /// constructor keeps the class itself from being created.
    /// </summary>
    internal class FastObjectFactory_app_web_viewreport_aspx_f751c142 {
        
        #line 2 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
        private FastObjectFactory_app_web_viewreport_aspx_f751c142() {}
        
        #line 2 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
        private static object Create_ASP_crm_opportunities_viewreport_aspx() {
            #line 2 "G:\App\OCLIP_TEMPLATES\templates\admin\CRM\Opportunities\ViewReport.aspx"
            // Every call builds a fresh page, while the constructor's static flag keeps the
            // dependency list from being rebuilt once it is set.
            return new ASP.crm_opportunities_viewreport_aspx();
        }
        
    }
}

#line default
#line hidden

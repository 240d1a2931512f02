/*
 * Builds the server control tree for the invoice export page and serves requests through it. The
 * constructor sets the page path on every instance. Once per process it also wraps the page file
 * and three user-control files as dependencies. FrameworkInitialize then sets the string resource
 * pointer, builds the tree and attaches those dependencies, in that order. __BuildControlTree
 * works top-down: doctype literal, head, then a body whose form holds a script manager, the
 * invoice menu, an image, a title, a resource-held markup block and the import/export item
 * control. Each builder creates its control, stores it in the page member of the same name where
 * there is one, sets its ID and returns it for its parent to add.
 */
namespace ASP {
    using System.Diagnostics;
    using System.Resources;
    using System.Web;
    using System.Web.Caching;
    using System.Web.DynamicData;
    using System.Web.SessionState;
    using System.Web.Security;
    using System.Web.Profile;
    using System.Web.UI;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Web.UI.HtmlControls;
    
    
    /// <summary>
    /// Derives from LorriLia.Invoice.Export for its page logic. IRequiresSessionState gives
    /// requests read/write session access, and IHttpHandler lets it serve requests directly.
    /// </summary>
    public class invoice_export_aspx : LorriLia.Invoice.Export, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first construction, so the dependency array is built and wrapped once and
        /// then shared by all later instances. The check is not locked, so concurrent first
        /// constructions may each compute and store the same set.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer so that CreateResourceBasedLiteralControl can read
        /// static markup by offset and length instead of holding it inline.
        /// </summary>
        private static object __stringResource;
        
        /// <summary>
        /// Result of GetWrappedFileDependencies from the constructor. FrameworkInitialize hands it
        /// to AddWrappedFileDependencies on each instance.
        /// </summary>
        private static object __fileDependencies;
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public invoice_export_aspx() {
            // App-relative path of the page's markup. It is assigned on every construction, unlike
            // the static dependency setup below.
            this.AppRelativeVirtualPath = "~/Invoice/Export.aspx";
            if ((__initialized == false)) {
                // Four entries: the page markup plus three .ascx files. The paths are app-relative
                // (~/), matching AppRelativeVirtualPath.
                string[] dependencies = new string[4];
                dependencies[0] = "~/Invoice/Export.aspx";
                dependencies[1] = "~/general/ImportExportItem.ascx";
                dependencies[2] = "~/invoice/menus.ascx";
                dependencies[3] = "~/UserControl/Framework/Buttonbar.ascx";
                __fileDependencies = this.GetWrappedFileDependencies(dependencies);
                __initialized = true;
            }
        }
        
        /// <summary>
        /// Direct cast of Context.Profile. A profile object of another type throws
        /// InvalidCastException; a null profile returns null.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// False turns off automatic wiring of handlers by method name, such as Page_Load. Handlers
        /// must be attached explicitly.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the HTTP application instance to global_asax and throws InvalidCastException if it
        /// is another type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control3() {
            System.Web.UI.HtmlControls.HtmlTitle __ctrl;
            #line 1 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead __ctrl;
            #line 1 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            // The "head" tag name makes this render as <head>. Its title child is built and added
            // right after.
            __ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line default
            #line hidden
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control3();
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager __ctrl;
            #line 1 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            // Assigned to the page member before the ID is set, so page code can reach the script
            // manager without FindControl.
            this.ScriptManager1 = __ctrl;
            #line default
            #line hidden
            System.Web.UI.Control __control = ((System.Web.UI.Control)(__ctrl));
            #line 1 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __control.ID = "ScriptManager1";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.invoice_menus_ascx __BuildControlmenuup() {
            ASP.invoice_menus_ascx __ctrl;
            #line 1 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __ctrl = new ASP.invoice_menus_ascx();
            // Kept in menuup so page code can work with the menu directly.
            this.menuup = __ctrl;
            
            #line default
            #line hidden
            System.Web.UI.UserControl __ctrl1 = ((System.Web.UI.UserControl)(__ctrl));
            // Binds the user control to this page before its ID is set and before it is added to
            // the form. Plain controls such as Image and Literal skip this step.
            __ctrl1.InitializeAsUserControl(this.Page);
            System.Web.UI.Control __control = ((System.Web.UI.Control)(__ctrl));
            #line 1 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __control.ID = "menuup";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Image __BuildControlimgExport() {
            System.Web.UI.WebControls.Image __ctrl;
            #line 24 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __ctrl = new System.Web.UI.WebControls.Image();
            // The next step applies the page's StyleSheetTheme skin to the image. Theme values act
            // as defaults, and anything set later overrides them.
            this.imgExport = __ctrl;
            #line default
            #line hidden
            ((System.Web.UI.WebControls.Image)(__ctrl)).ApplyStyleSheetSkin(this.Page);
            System.Web.UI.Control __control = ((System.Web.UI.Control)(__ctrl));
            #line 24 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __control.ID = "imgExport";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControlexportTitle() {
            System.Web.UI.WebControls.Literal __ctrl;
            #line 26 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __ctrl = new System.Web.UI.WebControls.Literal();
            this.exportTitle = __ctrl;
            #line default
            #line hidden
            System.Web.UI.Control __control = ((System.Web.UI.Control)(__ctrl));
            #line 26 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __control.ID = "exportTitle";
            #line default
            #line hidden
            #line 26 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            // Fixed text from the markup. Any other title has to be set by page code after the
            // tree is built.
            __ctrl.Text = "Export";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.general_importexportitem_ascx __BuildControleiExportCsv() {
            ASP.general_importexportitem_ascx __ctrl;
            #line 31 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __ctrl = new ASP.general_importexportitem_ascx();
            // Kept in eiExportCsv, the control that sits at the end of the form content.
            this.eiExportCsv = __ctrl;
            
            #line default
            #line hidden
            System.Web.UI.UserControl __ctrl1 = ((System.Web.UI.UserControl)(__ctrl));
            __ctrl1.InitializeAsUserControl(this.Page);
            System.Web.UI.Control __control = ((System.Web.UI.Control)(__ctrl));
            #line 31 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __control.ID = "eiExportCsv";
            #line default
            #line hidden
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm __ctrl;
            #line 4 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            this.form1 = __ctrl;
            #line default
            #line hidden
            System.Web.UI.Control __control = ((System.Web.UI.Control)(__ctrl));
            #line 4 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __control.ID = "form1";
            #line default
            #line hidden
            // The form's Name is set to the same value as its ID.
            __ctrl.Name = "form1";
            System.Web.UI.LiteralControl __literal0;
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            System.Web.UI.IParserAccessor __parser = __ctrl;
            // Whitespace and HTML between server controls become LiteralControls. The order of
            // AddParsedSubObject calls is the render order, so reordering these calls changes the
            // page layout.
            __literal0 = new System.Web.UI.LiteralControl("\r\n    ");
            __parser.AddParsedSubObject(__literal0);
            __ctrl1 = this.__BuildControlScriptManager1();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __literal1;
            ASP.invoice_menus_ascx __ctrl2;
            // __parser0 and __parser1 are further aliases of the form's parser, so every child
            // below is added to the form.
            System.Web.UI.IParserAccessor __parser0 = __parser;
            __literal1 = new System.Web.UI.LiteralControl("\r\n     <table style=\"width: 100%\" cellspacing=\"0\" cellpadding=\"0\" border=\"0\">\r\n        <tr>\r\n            <td class=\"buttonbar\">\r\n                ");
            __parser0.AddParsedSubObject(__literal1);
            __ctrl2 = this.__BuildControlmenuup();
            __parser0.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __literal2;
            System.Web.UI.WebControls.Image __ctrl3;
            System.Web.UI.WebControls.Literal __ctrl4;
            System.Web.UI.LiteralControl __ctrl5;
            ASP.general_importexportitem_ascx __ctrl6;
            System.Web.UI.IParserAccessor __parser1 = __parser0;
            __literal2 = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n       <table style=\"width:100%; margin:20px 10px\">\r\n        <tr>\r\n            <td class=\"clear-l1 bold\" style=\"vertical-align: bottom; padding-left: 5px\">\r\n                ");
            __parser1.AddParsedSubObject(__literal2);
            __ctrl3 = this.__BuildControlimgExport();
            __parser1.AddParsedSubObject(__ctrl3);
            System.Web.UI.LiteralControl __literal3;
            __literal3 = new System.Web.UI.LiteralControl("\r\n                ");
            __parser1.AddParsedSubObject(__literal3);
            __ctrl4 = this.__BuildControlexportTitle();
            __parser1.AddParsedSubObject(__ctrl4);
            #line 28 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            // Reads 436 characters starting at offset 0 from the string resource instead of an
            // inline literal. This works only because FrameworkInitialize sets the resource
            // pointer before building the tree.
            __ctrl5 = this.CreateResourceBasedLiteralControl(0, 436, true);
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl5);
            #line 34 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            __ctrl6 = this.__BuildControleiExportCsv();
            #line default
            #line hidden
            __parser1.AddParsedSubObject(__ctrl6);
            System.Web.UI.LiteralControl __literalEnd;
            // Closes the table that holds the title, the resource markup and the export control.
            __literalEnd = new System.Web.UI.LiteralControl("\r\n            </td>\r\n        </tr>\r\n    </table>\r\n    ");
            __parser1.AddParsedSubObject(__literalEnd);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl;
            #line 3 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            // The body is built as a generic server element with the "body" tag. Its only server
            // child is the form, surrounded by newline literals.
            __ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            #line default
            #line hidden
            System.Web.UI.LiteralControl __literal4;
            System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __literal4 = new System.Web.UI.LiteralControl("\r\n    ");
            __parser.AddParsedSubObject(__literal4);
            __ctrl1 = this.__BuildControlform1();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __literal5;
            __literal5 = new System.Web.UI.LiteralControl("\r\n");
            __parser.AddParsedSubObject(__literal5);
            return __ctrl;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(invoice_export_aspx __ctrl) {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            System.Web.UI.LiteralControl __literal6;
            #line 2 "C:\OpenSourceProject\InvoiceCenter.osp\Invoice\Export.aspx"
            this.InitializeCulture();
            #line default
            #line hidden
            __literal6 = new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.1//EN\" \"http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd\">\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n");
            __parser.AddParsedSubObject(__literal6);
            System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            __parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.LiteralControl __literal7;
            __literal7 = new System.Web.UI.LiteralControl("\r\n");
            __parser.AddParsedSubObject(__literal7);
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControl__control4();
            __parser.AddParsedSubObject(__ctrl2);
            System.Web.UI.LiteralControl __literal8;
            __literal8 = new System.Web.UI.LiteralControl("\r\n</html>\r\n");
            __parser.AddParsedSubObject(__literal8);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // Order matters. Base setup runs first, and the resource pointer must be set before
            // __BuildControlTree because the resource literal reads from it. Dependencies are
            // attached last.
            base.FrameworkInitialize();
            this.SetStringResourcePointer(__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1285842938;
        }
        
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

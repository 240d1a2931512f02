/*
 * Builds the server control tree for the expense sync page. The page has a head with a title and a
 * body that holds one server form. The form contains a script manager, a menu user control, five
 * import/export item user controls and a table of three links, each with a short description.
 * FrameworkInitialize drives the build: it points the page at a shared string resource, builds the
 * tree, then registers the file dependencies that the first constructor call stored in static
 * fields. Each builder method creates one control, stores it in its page field, sets its ID and
 * returns it, and the caller adds it to its parent in markup order.
 */
namespace ASP {
    
    
    /// <summary>
    /// te_expense_sync_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class te_expense_sync_aspx : global::LorriLia.TE.Expense.Sync, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// head control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlHead head;
        
        /// <summary>
        /// ScriptManager1 control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::LorriLia.Component.Web.UI.OCScriptManager ScriptManager1;
        
        /// <summary>
        /// ocform control.
        /// </summary>
        /// <remarks>
        /// Auto-generated field.
        /// </remarks>
        protected global::System.Web.UI.HtmlControls.HtmlForm ocform;
        
        /// <summary>
        /// Set by the first constructor that runs, so later instances skip rebuilding the
        /// dependency list. It is static, so every instance of this page type shares it.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Passed to SetStringResourcePointer in FrameworkInitialize. The resource-based literals
        /// built in __BuildControlocform read slices of this resource, so the pointer must be set
        /// before the tree is built.
        /// </summary>
        private static object @__stringResource;
        
        /// <summary>
        /// Wrapped dependency list built once in the constructor and added to each instance in
        /// FrameworkInitialize. It ties the page to its own markup and to both user control files
        /// it includes.
        /// </summary>
        private static object @__fileDependencies;
        
        /// <summary>
        /// Profile property.
        /// </summary>
        /// <remarks>
        /// Auto-generated property.
        /// </remarks>
        protected new global::System.Web.Profile.DefaultProfile Profile {
            // Casts the request's profile to DefaultProfile. The new modifier hides the inherited
            // Profile member, so code typed against this class gets the DefaultProfile value.
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Construct the page and register its file dependencies.
        /// </summary>
        /// <remarks>
        /// The constructor sets the VirtualPath and, on first use, reads the string resource
        /// and the file dependencies shared by all instances.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public te_expense_sync_aspx() {
            // Sets the app-relative path before anything else. The same path is also the first
            // entry of the dependency list below.
            this.AppRelativeVirtualPath = "~/TE/Expense/sync.aspx";
            // Only an instance that sees false builds the list. The flag is set last, after the
            // static field has been stored.
            if ((global::ASP.te_expense_sync_aspx.__initialized == false)) {
                string[] dependencies;
                // Holds three entries: the page markup and the two user control files the page
                // includes. An edit to any of them is tracked as a change to this page.
                dependencies = new string[3];
                dependencies[0] = "~/TE/Expense/sync.aspx";
                dependencies[1] = "~/te/expense/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                // Converts the plain path array into the wrapped form that
                // AddWrappedFileDependencies accepts later in FrameworkInitialize.
                global::ASP.te_expense_sync_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.te_expense_sync_aspx.__initialized = true;
            }
        }
        
        /// <summary>
        /// Gets a value that indicates if the events within this page should be automatically wired to specific methods within this class.
        /// </summary>
        protected override bool SupportAutoEvents {
            // Returning false means handlers such as Page_Load are not looked up and wired by
            // name, so any page event handlers must be attached some other way.
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gets the page's strongly typed ApplicationInstance.
        /// </summary>
        protected global::ASP.global_asax ApplicationInstance {
            // Casts the application instance to the global_asax class, which gives page code typed
            // access to the application's members.
            get {
                return ((global::ASP.global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Builds the title element with no ID or text. No field stores it, so code can reach it
        /// only through the head's Controls collection.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the head, stores it in the head field and adds the title as its only child.
        /// IParserAccessor.AddParsedSubObject is how parsed children are attached, in markup order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlHead("head");
            this.head = @__ctrl;
            @__ctrl.ID = "head";
            global::System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
            __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the script manager and stores it in ScriptManager1. The form adds it as its
        /// first server control, ahead of the menu and the export items.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            global::LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCScriptManager();
            this.ScriptManager1 = @__ctrl;
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }
        
        /// <summary>
        /// The menu is created with new rather than loaded from its file. InitializeAsUserControl
        /// is therefore needed to set the control up against this page before its ID is set and the
        /// caller adds it to the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.te_expense_menus_ascx __BuildControlmenuup() {
            global::ASP.te_expense_menus_ascx @__ctrl;
            @__ctrl = new global::ASP.te_expense_menus_ascx();
            this.menuup = @__ctrl;
            @__ctrl.InitializeAsUserControl(this.Page);
            @__ctrl.ID = "menuup";
            return @__ctrl;
        }
        
        /// <summary>
        /// ApplyStyleSheetSkin(this) applies the page's stylesheet theme skin first, so any
        /// properties set afterwards override the skin. No ImageUrl is set in this method.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimg1() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.img1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "img1";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the first link with fixed text and a bold font. No NavigateUrl is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypIndividualExpenseReport() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypIndividualExpenseReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypIndividualExpenseReport";
            @__ctrl.Text = "Individual Expense Export";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fixed description placed in the row under the individual export link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc2() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc2 = @__ctrl;
            @__ctrl.ID = "loc2";
            @__ctrl.Text = "Generates a expense report for a given user for a given time period. The user can select the details to be i" +
                "ncluded in the report.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second image, handled the same way as img1: the skin is applied and no
        /// ImageUrl is set here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimg2() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.img2 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "img2";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second link with fixed text and a bold font. Like the first link, it gets no
        /// NavigateUrl here.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlhypBulkExpenseReport() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.hypBulkExpenseReport = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypBulkExpenseReport";
            @__ctrl.Text = "Bulk Expense Export";
            @__ctrl.Font.Bold = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fixed description placed in the row under the bulk export link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlloc3() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.loc3 = @__ctrl;
            @__ctrl.ID = "loc3";
            @__ctrl.Text = "Exports expense report to a comma separated (CSV) file. The user can select the details to be included" +
                " in the report.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the third image, which comes before the offline download link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Image __BuildControlimg8() {
            global::System.Web.UI.WebControls.Image @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Image();
            this.img8 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "img8";
            return @__ctrl;
        }
        
        /// <summary>
        /// This is the only link in the table with NavigateUrl and Target set. A Target of _blank
        /// makes the browser open it in a new window or tab.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink __BuildControlHyperLink1() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.HyperLink1 = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "HyperLink1";
            @__ctrl.Text = "Download Offline Timesheet/Expense";
            @__ctrl.Font.Bold = true;
            @__ctrl.NavigateUrl = "http://www.downloads.example/web/connectors/offlinete.html";
            @__ctrl.Target = "_blank";
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the fixed description that follows the offline download link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Localize __BuildControlLocalize1() {
            global::System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Localize();
            this.Localize1 = @__ctrl;
            @__ctrl.ID = "Localize1";
            @__ctrl.Text = "Allows you to enter Timesheet and Expenses when you are not connected to the server.";
            return @__ctrl;
        }
        
        /// <summary>
        /// Shared helper for the five import/export items. It creates the user control, initializes
        /// it against this page and sets the given ID. Unlike the other builders, it adds the
        /// control to the given parser itself, so items land in the parent in the order of the
        /// calls. The caller stores the returned instance in the matching field.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.general_importexportitem_ascx @__BuildImportExportItem(string id, System.Web.UI.IParserAccessor @__parser) {
            global::ASP.general_importexportitem_ascx @__item = new global::ASP.general_importexportitem_ascx();
            @__item.InitializeAsUserControl(this.Page);
            @__item.ID = id;
            @__parser.AddParsedSubObject(@__item);
            return @__item;
        }

        /// <summary>
        /// Builds the form and all its content in order: a whitespace literal, the script manager,
        /// the menu, the five export items, then the layout table. The table's static markup is
        /// split into literal controls around each server control inside it.
        /// </summary>
        private global::System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlForm();
            this.ocform = @__ctrl;
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Whitespace between tags in the markup is kept as literal controls, so the rendered
            // output keeps the same spacing.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            global::LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
            __ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            global::ASP.te_expense_menus_ascx __ctrl2;
            __ctrl2 = this.__BuildControlmenuup();
            @__parser.AddParsedSubObject(__ctrl2);
            // The export items that the code-behind fills (individual and bulk export, offline
            // time, the QuickBooks export wizard and the QuickBooks add-in download).
            this.eiIndividual = this.@__BuildImportExportItem("eiIndividual", @__parser);
            // The order of these calls sets the order of the items among the form's children:
            // individual, bulk, offline time, export wizard, then download.
            this.eiBulkExport = this.@__BuildImportExportItem("eiBulkExport", @__parser);
            this.eiDownloadOfflineTime = this.@__BuildImportExportItem("eiDownloadOfflineTime", @__parser);
            this.eiQBExportWizard = this.@__BuildImportExportItem("eiQBExportWizard", @__parser);
            this.eiDownloadQB = this.@__BuildImportExportItem("eiDownloadQB", @__parser);
            // Opens the outer table and the inner table. Each link row puts an image in the first
            // cell and the link in the second, and a description row sits beneath it.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    <table class=""topgap"">
        <tr>
            <td>
                <table style=""width: 100%"" cellpadding=""0"" cellspacing=""0"">
                    <tr>
                        <td>
                            "));
            System.Web.UI.WebControls.Image __ctrl3;
            __ctrl3 = this.__BuildControlimg1();
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            "));
            System.Web.UI.WebControls.HyperLink __ctrl4;
            __ctrl4 = this.__BuildControlhypIndividualExpenseReport();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                        </td>
                        <td class=""clear-s1"">
                            "));
            System.Web.UI.WebControls.Localize __ctrl5;
            __ctrl5 = this.__BuildControlloc2();
            @__parser.AddParsedSubObject(__ctrl5);
            // Takes the resource slice at offset 0 with length 439 as the markup between the first
            // description and img2. The three slices are back to back: 0+439 = 439, 439+291 = 730
            // and 730+271 = 1001 characters in all.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(0, 439, true));
            System.Web.UI.WebControls.Image __ctrl6;
            __ctrl6 = this.__BuildControlimg2();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            "));
            System.Web.UI.WebControls.HyperLink __ctrl7;
            __ctrl7 = this.__BuildControlhypBulkExpenseReport();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                    <tr>
                        <td>
                        </td>
                        <td class=""clear-s1"">
                            "));
            System.Web.UI.WebControls.Localize __ctrl8;
            __ctrl8 = this.__BuildControlloc3();
            @__parser.AddParsedSubObject(__ctrl8);
            // Second slice, 291 characters from offset 439, placed between the bulk description
            // and img8.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(439, 291, true));
            System.Web.UI.WebControls.Image __ctrl9;
            __ctrl9 = this.__BuildControlimg8();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                        <td>
                            "));
            System.Web.UI.WebControls.HyperLink __ctrl10;
            __ctrl10 = this.__BuildControlHyperLink1();
            @__parser.AddParsedSubObject(__ctrl10);
            // Last slice, 271 characters from offset 730, placed between HyperLink1 and Localize1.
            // No separate literal control sits between those two here, so any markup between them
            // comes from this slice.
            @__parser.AddParsedSubObject(this.CreateResourceBasedLiteralControl(730, 271, true));
            System.Web.UI.WebControls.Localize __ctrl11;
            __ctrl11 = this.__BuildControlLocalize1();
            @__parser.AddParsedSubObject(__ctrl11);
            // Closes the last cell, the inner table and the outer table, which ends the form's
            // content.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
                        </td>
                    </tr>
                </table>
            </td>
        </tr>
    </table>
    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the body as a generic control with the tag body and stores it in Body with the ID
        /// Body, so code can reach it. Its only server child is the form, framed by whitespace
        /// literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlGenericControl("body");
            this.Body = @__ctrl;
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
    "));
            global::System.Web.UI.HtmlControls.HtmlForm __ctrl1;
            __ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Calls InitializeCulture before any control or literal is created. It then adds the
        /// doctype and opening html tag as one literal, followed by the head, the body and the
        /// closing html tag, in that order, all to the page itself.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(te_expense_sync_aspx __ctrl) {
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser;
            @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
<!DOCTYPE html PUBLIC ""-//W3C//DTD XHTML 1.1//EN"" ""http://www.w3.org/TR/xhtml11/DTD/xhtml11.dtd"">
<html xmlns=""http://www.w3.org/1999/xhtml"">
"));
            global::System.Web.UI.HtmlControls.HtmlHead __ctrl1;
            __ctrl1 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
"));
            global::System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
            __ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl(@"
</html>
"));
        }
        
        /// <summary>
        /// Runs the base setup first and sets the string resource pointer before building, because
        /// the resource-based literals read from that resource. It adds the static file
        /// dependencies last, once the tree exists.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.SetStringResourcePointer(global::ASP.te_expense_sync_aspx.__stringResource, 0);
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.te_expense_sync_aspx.__fileDependencies);
        }
        
        /// <summary>
        /// Returns a fixed value that depends on no instance state, so every instance of this page
        /// reports the same number.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return 197429584;
        }
        
        /// <summary>
        /// Passes the request straight to the base page, which runs the page life cycle, including
        /// FrameworkInitialize above.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP {
    
    
    /// <summary>
    ///FastObjectFactory_app_web_sync_aspx_428dbeca class.
    ///</summary>
    ///<remarks>
    ///Auto-generated class.
    ///</remarks>
    internal class FastObjectFactory_app_web_sync_aspx_428dbeca {
        
        /// <summary>
        /// The private constructor means the factory is never instantiated; its only member is a
        /// static method.
        /// </summary>
        private FastObjectFactory_app_web_sync_aspx_428dbeca() {
        }
        
        /// <summary>
        /// Create instance of ASP.te_expense_sync_aspx class.
        /// </summary>
        private static object Create_ASP_te_expense_sync_aspx() {
            // Each call runs the page constructor, so the first call in the application domain
            // also fills the shared dependency field. The new page is returned typed as object.
            return new global::ASP.te_expense_sync_aspx();
        }
    }
}

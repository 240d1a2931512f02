/*
 * Builds the server control tree for a dock-creation form on top of the DockCreation base class,
 * and serves it as an HTTP handler that has session access. The constructor sets the virtual path
 * and, while the shared flag is still false, wraps the list of files the page depends on.
 * FrameworkInitialize then builds the tree and registers that list. __BuildControlTree leads to
 * __BuildControlform1, which lays out the menu, script manager, hidden field, header, a "Specific
 * Settings" fieldset around placeholder ph, a "General Settings" table, and the Save and Cancel
 * buttons. Each named builder stores its control in the base-class field of the same name, which
 * is how base-class code reaches it.
 */
namespace ASP {
    #line 1 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    using System;
    
    #line default
    #line hidden
    
    #line 2 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    using Telerik.Web.UI;
    
    #line default
    #line hidden
    
    #line 3 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    
    #line default
    #line hidden
    
    #line 4 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    
    #line default
    #line hidden
    
    #line 5 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    
    #line default
    #line hidden
    
    #line 6 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    using System.Web;
    
    #line default
    #line hidden
    
    #line 7 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    using System.Web.Security;
    
    #line default
    #line hidden
    
    #line 8 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    using System.Web.UI;
    
    #line default
    #line hidden
    
    #line 9 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    using System.Web.UI.WebControls;
    
    #line default
    #line hidden
    
    #line 10 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    using System.Web.UI.WebControls.WebParts;
    
    #line default
    #line hidden
    
    #line 11 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    using System.Web.UI.HtmlControls;
    
    #line default
    #line hidden
    
    #line 12 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    using LorriLia.OfficePortal.HomePage;
    
    #line default
    #line hidden
    
    #line 21 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    using LorriLia.Component.Web.UI;
    
    #line default
    #line hidden
    
    #line 22 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    using System.Resources;
    
    #line default
    #line hidden
    
    using System;
    using System.Diagnostics;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using Telerik.Web.UI;
    
    #line 13 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
    using LorriLia.OfficePortal.HomePage;
    
    #line default
    #line hidden
    
    
    /// <summary>
    /// Implementing IRequiresSessionState tells ASP.NET to give this handler read-write access to
    /// the session. Implementing IHttpHandler lets the runtime hand requests for DockCreation.aspx
    /// straight to an instance through ProcessRequest. The controls themselves are declared in the
    /// base class. This class only creates them and fills those fields, so the base class must
    /// declare a field for every control assigned below.
    /// </summary>
    [System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class officeportal_homepage_dockcreation_aspx : LorriLia.OfficePortal.HomePage.DockCreation, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        
        /// <summary>
        /// This flag is static, so one copy is shared by every instance in the application domain.
        /// The first constructor to run sees false, builds __fileDependencies and sets the flag to
        /// true. Every later construction skips that work and reuses the stored list.
        /// </summary>
        private static bool __initialized;
        
        /// <summary>
        /// Holds the wrapped form of the three dependency paths. It is typed as object because its
        /// only use is being passed back to AddWrappedFileDependencies in FrameworkInitialize on
        /// each request. It stays null until the first constructor has run.
        /// </summary>
        private static object __fileDependencies;
        
        /// <summary>
        /// Runs once per request, because each request gets a new page object. It must finish
        /// before FrameworkInitialize, which reads __fileDependencies. The page therefore relies on
        /// the constructor having filled that static before the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public officeportal_homepage_dockcreation_aspx() {
            string[] dependencies;
            // The page resolves relative URLs for itself and its controls from this app-relative
            // path. For that reason it is set first, before any control exists.
            this.AppRelativeVirtualPath = "~/OfficePortal/HomePage/DockCreation.aspx";
            if ((ASP.officeportal_homepage_dockcreation_aspx.__initialized == false)) {
                // Three entries: the page's own markup, the menus user control that becomes
                // menuup, and the Buttonbar user control file.
                dependencies = new string[3];
                dependencies[0] = "~/OfficePortal/HomePage/DockCreation.aspx";
                dependencies[1] = "~/officeportal/homepage/menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                // The list is wrapped once and kept in the static field. Later requests therefore
                // add the same wrapped object, and the paths are not converted again.
                ASP.officeportal_homepage_dockcreation_aspx.__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                ASP.officeportal_homepage_dockcreation_aspx.__initialized = true;
            }
            // ScriptTimeout is measured in seconds. 30,000,000 seconds is 30,000,000 / 86,400 ≈
            // 347 days before the request may be stopped for running too long. The value is set
            // again on every construction, so it applies to each request that this page serves.
            this.Server.ScriptTimeout = 30000000;
        }
        
        /// <summary>
        /// Casts the current context's profile to DefaultProfile. If the configured profile object
        /// is of another type, the cast throws InvalidCastException when the property is read.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means ASP.NET does not hook up handlers by their names, such as
        /// Page_Load, in this class or its base. Any handler must be attached explicitly, as
        /// btnCreate's Click handler is in __BuildControlbtnCreate.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Gives the page typed access to the running application object by casting it to
        /// global_asax. The cast throws InvalidCastException if the application instance is of any
        /// other type.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates the head element. No children are added here, so anything inside it at render
        /// time comes from elsewhere, for example the script manager or base-class code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the menus user control and stores it in menuup before it is placed at the top of
        /// form1.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private ASP.officeportal_homepage_menus_ascx __BuildControlmenuup() {
            ASP.officeportal_homepage_menus_ascx @__ctrl;
            @__ctrl = new ASP.officeportal_homepage_menus_ascx();
            
        #line 24 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.menuup = @__ctrl;
            
        #line default
        #line hidden
            
        #line 24 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            // Initializes the user control against this page so that its own control tree is built
            // before it joins the form. Its ID is assigned after this call, and the finished
            // control is then returned to form1's builder.
            @__ctrl.InitializeAsUserControl(this.Page);
            
        #line default
            
        #line 24 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "menuup";
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Telerik script manager and stores it in RadScriptManager1. The form builder
        /// places it inside form1, because a script manager has to sit within the server form to
        /// emit its scripts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.RadScriptManager __BuildControlRadScriptManager1() {
            Telerik.Web.UI.RadScriptManager @__ctrl;
            @__ctrl = new Telerik.Web.UI.RadScriptManager();
            
        #line 25 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.RadScriptManager1 = @__ctrl;
            
        #line default
        #line hidden
            
        #line 25 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "RadScriptManager1";
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the hidden input hdnIsAdminOnly. It is built with no value, so it posts back
        /// empty unless code sets Value before render. The explicit "type" attribute is added to
        /// its attribute collection as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControlhdnIsAdminOnly() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            
        #line 27 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.hdnIsAdminOnly = @__ctrl;
            
        #line default
        #line hidden
            
        #line 27 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "hdnIsAdminOnly";
            
        #line default
            
        #line 27 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.Attributes.Add("type", "hidden");
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the header label. ApplyStyleSheetSkin runs before CssClass is assigned, so the
        /// "oc-header" class set here overrides any CssClass the stylesheet skin supplies. The
        /// label gets no Text at this point, which leaves it empty until code fills it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControllblHeader() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            
        #line 30 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.lblHeader = @__ctrl;
            
        #line default
        #line hidden
            
        #line 30 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            
        #line 30 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.CssClass = "oc-header";
            
        #line default
            
        #line 30 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "lblHeader";
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the placeholder ph with no children. Whatever is added to it later renders
        /// between the "Specific Settings" legend and the closing fieldset tag, because
        /// __BuildControldivDockSettings places it between those two literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.PlaceHolder __BuildControlph() {
            System.Web.UI.WebControls.PlaceHolder @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.PlaceHolder();
            
        #line 40 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.ph = @__ctrl;
            
        #line default
        #line hidden
            
        #line 40 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "ph";
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the divDockSettings div. Its children are added through AddParsedSubObject in
        /// document order: an opening fieldset literal, then ph, then the closing literal. That
        /// order is also the render order, so moving ph before the first literal would push it
        /// outside the fieldset markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControldivDockSettings() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
        #line 35 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.divDockSettings = @__ctrl;
            
        #line default
        #line hidden
            
        #line 35 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "divDockSettings";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 36 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            // The legend and opening tag of the "Specific Settings" fieldset. It is left open here
            // and closed by the literal added after ph.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <fieldset class=\"inputForm\" style=\"width:414px !important\">\r\n       " +
                        "             <legend>Specific Settings</legend>\r\n                    "));
            
        #line default
            
        #line 41 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            System.Web.UI.WebControls.PlaceHolder @__ctrl1;
            
        #line default
            
        #line 41 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            // ph is built and added between the two literals. That keeps it inside the open
            // fieldset.
            @__ctrl1 = this.__BuildControlph();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line 43 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </fieldset>\r\n            "));
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the label cell "Title:" for the first table row. The cell holds only literal
        /// text, so it keeps no server state beyond its markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control6() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 49 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Title:\r\n                            "));
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtTitle. The 300px width is passed as a raw style attribute rather than through
        /// the Width property, so it renders as written and does not go through Unit parsing. The
        /// skin is applied first, so the ID and style set afterwards take precedence.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
        #line 52 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.txtTitle = @__ctrl;
            
        #line default
        #line hidden
            
        #line 52 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            
        #line 52 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "txtTitle";
            
        #line default
            
        #line 52 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.Attributes.Add("Style", "width: 300px");
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the second cell of the Title row, with txtTitle between two whitespace literals.
        /// Because of those literals, the rendered markup keeps the indentation of the source
        /// layout.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control7() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 54 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
        #line default
            
        #line 55 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl1;
            
        #line default
            
        #line 55 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl1 = this.__BuildControltxtTitle();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line 56 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Fills a row's cell collection in order: the "Title:" label cell first, then the cell
        /// holding txtTitle. The collection is passed in from the row, so the cells join the row
        /// directly instead of being returned.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
        #line 48 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl1 = this.__BuildControl__control6();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
        #line 53 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl2 = this.__BuildControl__control7();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the Title row and delegates filling its Cells collection to
        /// __BuildControl__control5. The same pattern of row method plus cell-filler method repeats
        /// for the other three rows.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control4() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl1 = @__ctrl.Cells;
            this.__BuildControl__control5(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell "Help Text:" for the second row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control10() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 60 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Help Text:"));
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates txtHelp as a multi-line box. Its width is set through the Width property as
        /// Unit.Pixel(300), which matches the 300px that txtTitle gets through its style attribute.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControltxtHelp() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
        #line 63 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.txtHelp = @__ctrl;
            
        #line default
        #line hidden
            
        #line 63 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            
        #line 63 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "txtHelp";
            
        #line default
            
        #line 63 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            // MultiLine makes the box render as a textarea. Rows = 3 sets its visible height to
            // three lines of text; longer text scrolls instead of being cut off.
            @__ctrl.TextMode = System.Web.UI.WebControls.TextBoxMode.MultiLine;
            
        #line default
            
        #line 63 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.Rows = 3;
            
        #line default
            
        #line 63 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(300);
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the Help Text row, holding txtHelp between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control11() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 65 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
        #line default
            
        #line 66 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            System.Web.UI.WebControls.TextBox @__ctrl1;
            
        #line default
            
        #line 66 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl1 = this.__BuildControltxtHelp();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line 67 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the "Help Text:" label cell, then the txtHelp cell, to the row's cell collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control9(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
        #line 59 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl1 = this.__BuildControl__control10();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
        #line 64 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl2 = this.__BuildControl__control11();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the Help Text row, the second row of tblDockInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control8() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl1 = @__ctrl.Cells;
            this.__BuildControl__control9(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell "Zone:" for the third row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control14() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 72 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Zone:"));
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Left" item. Text and Value are both "Left", so the shown label and the
        /// posted value are the same string. The skin is applied before either property is set, so
        /// these values win over skin values.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control17() {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line 76 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.Text = "Left";
            
        #line default
        #line hidden
            
        #line 76 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.Value = "Left";
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Right" item, whose Text and Value are both "Right", in the same way as the
        /// Left item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control18() {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line 77 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.Text = "Right";
            
        #line default
        #line hidden
            
        #line 77 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.Value = "Right";
            
        #line default
        #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds Left and then Right to the combo box's item collection. Left therefore sits at
        /// index 0 and Right at index 1. Swapping the two calls would swap their indexes.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(Telerik.Web.UI.RadComboBoxItemCollection @__ctrl) {
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl1;
            
        #line 76 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl1 = this.__BuildControl__control17();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl1);
            LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl2;
            
        #line 77 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl2 = this.__BuildControl__control18();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the zone combo box ddlZones. Its item collection is a Telerik
        /// RadComboBoxItemCollection, and it is filled after the ID and drop-down width are set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControlddlZones() {
            LorriLia.Component.Web.UI.OCCombobox @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
            
        #line 74 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.ddlZones = @__ctrl;
            
        #line default
        #line hidden
            
        #line 75 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            
        #line 74 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "ddlZones";
            
        #line default
            
        #line 74 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            // Lets the drop-down list widen to fit its longest item text instead of keeping the
            // width of the input box.
            @__ctrl.DropDownAutoWidth = Telerik.Web.UI.RadComboBoxDropDownAutoWidth.Enabled;
            
        #line default
            // The two items are added last. The combo box exists and is configured before it
            // receives its Left and Right entries.
            Telerik.Web.UI.RadComboBoxItemCollection @__ctrl1 = @__ctrl.Items;
            this.__BuildControl__control16(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the Zone row, holding ddlZones between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control15() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 71 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
        #line default
            
        #line 73 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            LorriLia.Component.Web.UI.OCCombobox @__ctrl1;
            
        #line default
            
        #line 73 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl1 = this.__BuildControlddlZones();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line 78 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the "Zone:" label cell, then the ddlZones cell, to the row's cell collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
        #line 70 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl1 = this.__BuildControl__control14();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
        #line 75 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl2 = this.__BuildControl__control15();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the Zone row, the third row of tblDockInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control12() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl1 = @__ctrl.Cells;
            this.__BuildControl__control13(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Label cell "Category: ". Its vertical-align is set to baseline so that the label lines
        /// up with the text of litCategory in the neighbouring cell, which carries the same style.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control21() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("style", "vertical-align: baseline");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 84 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Category: "));
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates litCategory with no Text. It renders nothing until code assigns Text. A Literal
        /// emits its Text without wrapper tags, so the cell shows only that text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Literal __BuildControllitCategory() {
            System.Web.UI.WebControls.Literal @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Literal();
            
        #line 87 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.litCategory = @__ctrl;
            
        #line default
        #line hidden
            
        #line 87 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "litCategory";
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Second cell of the Category row, baseline-aligned to match the label cell, and holding
        /// litCategory.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control22() {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
            @__ctrl.Attributes.Add("style", "vertical-align: baseline");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 86 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
            
        #line default
            
        #line 88 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            System.Web.UI.WebControls.Literal @__ctrl1;
            
        #line default
            
        #line 88 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl1 = this.__BuildControllitCategory();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line 89 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the "Category: " label cell, then the litCategory cell, to the row's cell
        /// collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl1;
            
        #line 83 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl1 = this.__BuildControl__control21();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableCell @__ctrl2;
            
        #line 85 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl2 = this.__BuildControl__control22();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl2);
        }
        
        /// <summary>
        /// Creates the Category row, the fourth and last row of tblDockInfo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControl__control19() {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
            System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl1 = @__ctrl.Cells;
            this.__BuildControl__control20(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the four rows in display order: Title, Help Text, Zone, Category. Each Add appends
        /// to the end, so the order of these calls is the order in which the rows render.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl) {
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl1;
            
        #line 47 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl1 = this.__BuildControl__control4();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl1);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl2;
            
        #line 58 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl2 = this.__BuildControl__control8();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl2);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl3;
            
        #line 69 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl3 = this.__BuildControl__control12();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl3);
            System.Web.UI.HtmlControls.HtmlTableRow @__ctrl4;
            
        #line 82 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl4 = this.__BuildControl__control19();
            
        #line default
            
        #line hidden
            @__ctrl.Add(@__ctrl4);
        }
        
        /// <summary>
        /// Creates tblDockInfo and stores it in its field. The ID is set before the rows are
        /// filled, and the finished table goes inside the "General Settings" fieldset.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTable __BuildControltblDockInfo() {
            System.Web.UI.HtmlControls.HtmlTable @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTable();
            
        #line 45 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.tblDockInfo = @__ctrl;
            
        #line default
        #line hidden
            
        #line 45 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "tblDockInfo";
            System.Web.UI.HtmlControls.HtmlTableRowCollection @__ctrl1 = @__ctrl.Rows;
            this.__BuildControl__control3(@__ctrl1);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Save button btnCreate. Its Click event is wired here to btnCreate_Click,
        /// because name-based event wiring is off for this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnCreate() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            
        #line 97 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.btnCreate = @__ctrl;
            
        #line default
        #line hidden
            
        #line 97 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            
        #line 97 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "btnCreate";
            
        #line default
            
        #line 97 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.Primary = true;
            
        #line default
            
        #line 97 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.Text = "Save";
            
        #line default
            
        #line 97 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            // Removing the handler before adding it leaves exactly one subscription. The removal
            // does nothing when the handler is not yet attached, so one click calls
            // btnCreate_Click once.
            @__ctrl.Click -= new System.EventHandler(this.btnCreate_Click);
            
        #line default
            
        #line 97 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.Click += new System.EventHandler(this.btnCreate_Click);
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Cancel link button. No Click handler is attached in this builder. The
        /// "alternatetext" attribute is passed through to the rendered anchor as written.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.LinkButton __BuildControlbtnCancel() {
            System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.LinkButton();
            
        #line 98 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.btnCancel = @__ctrl;
            
        #line default
        #line hidden
            
        #line 98 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
        #line default
            
        #line 98 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "btnCancel";
            
        #line default
            
        #line 98 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.Attributes.Add("alternatetext", "Back to list");
            
        #line default
            
        #line 98 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            // With view state off, any change code makes to this link during a request is not
            // carried to the next postback. The link returns to the "Cancel" text and
            // "cancel-link" class set here.
            @__ctrl.EnableViewState = false;
            
        #line default
            
        #line 98 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.Text = "Cancel";
            
        #line default
            
        #line 98 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.CssClass = "cancel-link";
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds form1 and fills it through AddParsedSubObject in document order. That order is
        /// the render order: menu, script manager, hidden field, header label, settings div,
        /// "General Settings" fieldset with tblDockInfo, then Save and Cancel. Literals between the
        /// controls carry the surrounding markup.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlform1() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
        #line 22 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            this.form1 = @__ctrl;
            
        #line default
        #line hidden
            
        #line 22 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl.ID = "form1";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 23 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
        #line default
            
        #line 24 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            ASP.officeportal_homepage_menus_ascx @__ctrl1;
            
        #line default
            
        #line 24 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl1 = this.__BuildControlmenuup();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line 24 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
        #line default
            
        #line 25 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            Telerik.Web.UI.RadScriptManager @__ctrl2;
            
        #line default
            
        #line 25 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            // The script manager is added inside form1, after the menu and before every other
            // control in the form.
            @__ctrl2 = this.__BuildControlRadScriptManager1();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl2);
            
        #line 25 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            
        #line default
            
        #line 27 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl3;
            
        #line default
            
        #line 27 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl3 = this.__BuildControlhdnIsAdminOnly();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl3);
            
        #line 31 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div style=\"margin: 24px\">\r\n            "));
            
        #line default
            
        #line 32 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            System.Web.UI.WebControls.Label @__ctrl4;
            
        #line default
            
        #line 32 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl4 = this.__BuildControllblHeader();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl4);
            
        #line 34 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
        #line default
            
        #line 35 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl5;
            
        #line default
            
        #line 35 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl5 = this.__BuildControldivDockSettings();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl5);
            
        #line 44 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            // Opens the "General Settings" fieldset. It stays open until the literal added after
            // tblDockInfo closes it and then opens the div that holds the buttons.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div>\r\n                <fieldset class=\"inputForm\" style=\"width:41" +
                        "4px !important\">\r\n                    <legend>General Settings</legend>\r\n     " +
                        "               "));
            
        #line default
            
        #line 46 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            System.Web.UI.HtmlControls.HtmlTable @__ctrl6;
            
        #line default
            
        #line 46 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl6 = this.__BuildControltblDockInfo();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl6);
            
        #line 93 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </fieldset>\r\n            </div>\r\n            <div style=" +
                        "\"padding-top: 10px\">\r\n                "));
            
        #line default
            
        #line 96 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            LorriLia.Component.Web.UI.OcButton @__ctrl7;
            
        #line default
            
        #line 96 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            // Save is added before Cancel, so it renders first in the button div.
            @__ctrl7 = this.__BuildControlbtnCreate();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl7);
            
        #line 96 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n                "));
            
        #line default
            
        #line 98 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            System.Web.UI.WebControls.LinkButton @__ctrl8;
            
        #line default
            
        #line 98 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl8 = this.__BuildControlbtnCancel();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl8);
            
        #line 98 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n        </div>\r\n    "));
            
        #line default
            return @__ctrl;
        }
        
        /// <summary>
        /// Entry point for building the whole page. It sets event validation, lets the page set up
        /// its culture, then adds the doctype and html literal, the head, the body opening, form1
        /// and the closing tags as the page's top-level children.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(ASP.officeportal_homepage_dockcreation_aspx @__ctrl) {
            // With event validation on, postback and callback values that were not registered for
            // a control during rendering cause ASP.NET to reject the request.
            @__ctrl.EnableEventValidation = true;
            // InitializeCulture runs before any child control is created. Any culture the page
            // sets there is therefore in place for the rest of the build.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
        #line 1 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            // Literal with the doctype and the opening html tag. The head and form follow it as
            // separate child controls.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
        #line default
            
        #line 17 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            System.Web.UI.HtmlControls.HtmlHead @__ctrl1;
            
        #line default
            
        #line 17 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl1 = this.__BuildControl__control2();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl1);
            
        #line 18 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<body>\r\n    "));
            
        #line default
            
        #line 22 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            
        #line default
            
        #line 22 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__ctrl2 = this.__BuildControlform1();
            
        #line default
            @__parser.AddParsedSubObject(@__ctrl2);
            
        #line 99 "D:\TFS-ALL\SVN\Office\SourceCode\OperationPortal\OfficePortal\HomePage\DockCreation.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</body>\r\n</html>\r\n"));
            
        #line default
        }
        
        /// <summary>
        /// ASP.NET calls this during request processing. The base implementation runs first, then
        /// the full control tree is built, and the dependency list prepared by the constructor is
        /// registered last.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            // Reads the static list that the constructor filled. It depends on at least one
            // instance having been constructed before this point.
            this.AddWrappedFileDependencies(ASP.officeportal_homepage_dockcreation_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        /// <summary>
        /// Returns a fixed constant instead of a value computed per instance, so every page object
        /// of this type reports the same hash code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -1283507995;
        }
        
        /// <summary>
        /// Passes the request straight to the base page's processing, which in turn calls
        /// FrameworkInitialize and runs the page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

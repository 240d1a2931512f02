/*
 * Builds the server control tree for a personal preferences page that inherits its logic from the
 * Preferences class and renders inside the Setting master page. For each page instance,
 * FrameworkInitialize calls __BuildControlTree, which picks the master page and registers a
 * template for the "detailContent" placeholder. When the master instantiates that template,
 * __BuildControlcont creates fourteen top-level controls in a fixed order and hands rendering to
 * __Rendercont, which writes the surrounding HTML and script and renders each child by its
 * position. Builders store controls in fields inherited from the base class so its code can read
 * and set them. Two static fields cache the file dependency list across instances.
 */
namespace ASP
{
    using LorriLia.Setup.Personal;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.SessionState;
    using System.Web;
    using System.Web.Security;
    using System.Web.Profile;
    
    /// <summary>
    /// Serves as the HTTP handler for Preferences.aspx; IRequiresSessionState makes the runtime
    /// load session state with read and write access before the page runs.
    /// </summary>
    public class setup_personal_preferences_aspx : global::LorriLia.Setup.Personal.Preferences, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler
    {
        /// <summary>
        /// Becomes true once the first instance has filled __fileDependencies; both fields are
        /// static, so the list is built once and reused by every later instance.
        /// </summary>
        private static bool @__initialized;
        /// <summary>
        /// Opaque value returned by GetWrappedFileDependencies and passed unchanged to
        /// AddWrappedFileDependencies in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;

        /// <summary>
        /// Sets the app-relative path on every instance, since Page resolves "~/" URLs against it;
        /// the dependency list is built only on the first construction.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public setup_personal_preferences_aspx()
        {
            string[] dependencies;
            ((global::System.Web.UI.Page)(this)).AppRelativeVirtualPath = "~/Setup/Personal/Preferences.aspx";
            if ((global::ASP.setup_personal_preferences_aspx.@__initialized == false))
            {
                // Two dependencies, the page markup and its master page, so changes to either file
                // are tracked as affecting this page.
                dependencies = new string[2];
                dependencies[0] = "~/Setup/Personal/Preferences.aspx";
                dependencies[1] = "~/Setup/master/Setting.master";
                global::ASP.setup_personal_preferences_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                global::ASP.setup_personal_preferences_aspx.@__initialized = true;
            }
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Casts the request's profile to DefaultProfile; if a different profile type is
        /// configured, the cast throws InvalidCastException rather than returning null.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile
        {
            get
            {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Returning false turns off automatic wiring of Page_Load-style handlers by method name,
        /// so the base class must attach its handlers itself or override the On* methods.
        /// </summary>
        protected override bool SupportAutoEvents
        {
            get
            {
                return false;
            }
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Typed view of Context.ApplicationInstance; the cast throws if the running application
        /// object is not a global_asax.
        /// </summary>
        protected global::global_asax ApplicationInstance
        {
            get
            {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Hides Page.Master with the Setting master's type so its members are reachable without
        /// casting; a null master stays null, while another master type throws
        /// InvalidCastException.
        /// </summary>
        public global::ASP.setup_master_setting_master Master
        {
            get
            {
                return ((global::ASP.setup_master_setting_master)(base.Master));
            }
        }
        
        #line default
        #line hidden
        #pragma warning disable 1591
        
        /// <summary>
        /// Label whose text is a literal child control rather than its Text property;
        /// AssociatedControlID makes it render as an HTML label whose for attribute targets the
        /// dropdown, so this string must equal the ID set in __BuildControlddlTimeZone. It is not
        /// kept in a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control2()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            // ApplyStyleSheetSkin applies the page's stylesheet theme skin before the properties
            // below are set, so values set afterwards override the skin's.
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.AssociatedControlID = "ddlTimeZone";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("My Timezone"));
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Time zone dropdown; it is created with no items, so the list is empty unless items are
        /// added after the tree is built.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.DropDownList @__BuildControlddlTimeZone()
        {
            global::System.Web.UI.WebControls.DropDownList @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.DropDownList();
            this.@ddlTimeZone = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "ddlTimeZone";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control3()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            // Targets radExpanded, the first LeftBar radio, so clicking the label text checks that
            // option in the browser.
            @__ctrl.AssociatedControlID = "radExpanded";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Left Bar:"));
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// First of three radios in the "LeftBar" group; the shared GroupName lets the browser keep
        /// only one of Expanded, Collapsed and Hidden checked, and none is checked at build time.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradExpanded()
        {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.@radExpanded = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.GroupName = "LeftBar";
            @__ctrl.Text = "Expanded";
            @__ctrl.ID = "radExpanded";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradCollapsed()
        {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.@radCollapsed = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.GroupName = "LeftBar";
            @__ctrl.Text = "Collapsed";
            @__ctrl.ID = "radCollapsed";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradHidden()
        {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.@radHidden = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.GroupName = "LeftBar";
            @__ctrl.Text = "Hidden";
            @__ctrl.ID = "radHidden";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Label for the tool bar row, pointing at radTbVisible; it is reached only through
        /// __BuildControl__control5 and is not stored in a field.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control6()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.AssociatedControlID = "radTbVisible";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Tool Bar:"));
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// First cell of the tool bar row, wrapping the label in whitespace literals that follow
        /// the markup's indentation.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control5()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl9;
            @__ctrl9 = @__BuildControl__control6();
            @__parser.AddParsedSubObject(@__ctrl9);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// The "ToolBar" group is separate from "LeftBar", so one of Visible and Hidden can be
        /// checked here independently of the left bar choice.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradTbVisible()
        {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.@radTbVisible = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.GroupName = "ToolBar";
            @__ctrl.Text = "Visible";
            @__ctrl.ID = "radTbVisible";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradTbHidden()
        {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.@radTbHidden = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.GroupName = "ToolBar";
            @__ctrl.Text = "Hidden";
            @__ctrl.ID = "radTbHidden";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Second cell of the tool bar row: Visible, then a literal holding a non-breaking space,
        /// then Hidden, so the two radios render side by side.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control7()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl11;
            @__ctrl11 = @__BuildControlradTbVisible();
            @__parser.AddParsedSubObject(@__ctrl11);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        &nbsp;\r\n                    "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl12;
            @__ctrl12 = @__BuildControlradTbHidden();
            @__parser.AddParsedSubObject(@__ctrl12);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Fills the row's Cells collection; adding control5 before control7 puts the label in the
        /// first column and the radios in the second.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control4(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl8;
            @__ctrl8 = @__BuildControl__control5();
            @__ctrl.Add(@__ctrl8);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl10;
            @__ctrl10 = @__BuildControl__control7();
            @__ctrl.Add(@__ctrl10);
        }
        
        #line default
        #line hidden
        /// <summary>
        /// The whole tool bar row is a server control stored in rowToolBar, so base class code can
        /// act on it as one unit, for example through its Visible property. It renders its own tr
        /// tags at position 6 of the content container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowToolBar()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@rowToolBar = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rowToolBar";
            this.@__BuildControl__control4(@__ctrl.Cells);
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Label for the menu bar row, pointing at radMbPageType.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control10()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.AssociatedControlID = "radMbPageType";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Menu Bar:"));
            return @__ctrl;
        }
        
        #line default
        #line hidden
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control9()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.Label @__ctrl16;
            @__ctrl16 = @__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl16);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// "MenuBar" group with two options; radMbPageType shows "Page Menu" and radMbHoverType
        /// shows "Popup Menu", so the IDs do not repeat the visible texts.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradMbPageType()
        {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.@radMbPageType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.GroupName = "MenuBar";
            @__ctrl.Text = "Page Menu";
            @__ctrl.ID = "radMbPageType";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.RadioButton @__BuildControlradMbHoverType()
        {
            global::System.Web.UI.WebControls.RadioButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.RadioButton();
            this.@radMbHoverType = @__ctrl;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.GroupName = "MenuBar";
            @__ctrl.Text = "Popup Menu";
            @__ctrl.ID = "radMbHoverType";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Second menu bar cell, laid out like the tool bar's radio cell with a non-breaking space
        /// between the two options.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableCell @__BuildControl__control11()
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableCell("td");
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl19;
            @__ctrl19 = @__BuildControlradMbPageType();
            @__parser.AddParsedSubObject(@__ctrl19);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                        &nbsp;\r\n                    "));
            global::System.Web.UI.WebControls.RadioButton @__ctrl20;
            @__ctrl20 = @__BuildControlradMbHoverType();
            @__parser.AddParsedSubObject(@__ctrl20);
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                    "));
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Adds the label cell, then the radio cell, which fixes their column order.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control8(global::System.Web.UI.HtmlControls.HtmlTableCellCollection @__ctrl)
        {
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl17;
            @__ctrl17 = @__BuildControl__control9();
            @__ctrl.Add(@__ctrl17);
            global::System.Web.UI.HtmlControls.HtmlTableCell @__ctrl18;
            @__ctrl18 = @__BuildControl__control11();
            @__ctrl.Add(@__ctrl18);
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Menu bar row, stored in rowMenuBar and rendered at position 7, right after the tool bar
        /// row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.HtmlControls.HtmlTableRow @__BuildControlrowMenuBar()
        {
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
            @__ctrl = new global::System.Web.UI.HtmlControls.HtmlTableRow();
            this.@rowMenuBar = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ID = "rowMenuBar";
            this.@__BuildControl__control8(@__ctrl.Cells);
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Label "Mobile Link:" pointing at the LinkButton lnkResetLink.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control12()
        {
            global::System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.AssociatedControlID = "lnkResetLink";
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("Mobile Link:"));
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// A LinkButton posts the form back when clicked; no Click handler is attached in this
        /// builder.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.LinkButton @__BuildControllnkResetLink()
        {
            global::System.Web.UI.WebControls.LinkButton @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.LinkButton();
            this.@lnkResetLink = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "lnkResetLink";
            @__ctrl.Text = "Reset Link";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// No NavigateUrl is set here, so the link renders as an anchor without an href unless one
        /// is assigned later in the page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypSendToMobileDevice()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.@hypSendToMobileDevice = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypSendToMobileDevice";
            @__ctrl.Text = "Send Link to Mobile Devices";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Template body for the save button: an icon element followed by "Save". It runs each time
        /// the template is instantiated into a container.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControl__control13(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-save buttonIcon\"></i>Save&nbsp;\r\n                        "));
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Save button whose content comes from the template above rather than a Text value.
        /// EnableViewState false keeps its state out of view state; the properties set here are
        /// applied again on every request, so they still hold after postbacks. ButtonType takes a
        /// Telerik RadButtonType value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnSave()
        {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OcButton();
            this.@btnSave = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ContentTemplate = new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControl__control13));
            @__ctrl.ID = "btnSave";
            @__ctrl.Primary = true;
            @__ctrl.EnableViewState = false;
            @__ctrl.ButtonType = global::Telerik.Web.UI.RadButtonType.StandardButton;
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Cancel link styled by the cancel-link CSS class; like the send link, it has no
        /// NavigateUrl set here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControlhypCancel()
        {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new global::System.Web.UI.WebControls.HyperLink();
            this.@hypCancel = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "hypCancel";
            @__ctrl.Text = "Cancel";
            @__ctrl.CssClass = "cancel-link";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Popup for sending the mobile link: 500 by 350 pixels, modal, status bar hidden, with
        /// Close as its only behavior. OnClientPageLoad names a JavaScript function, and
        /// __Rendercont writes a function with exactly that name, so renaming one requires renaming
        /// the other.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private global::LorriLia.Component.Web.UI.OCWindow @__BuildControlradSendSmsWindow()
        {
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl;
            @__ctrl = new global::LorriLia.Component.Web.UI.OCWindow();
            this.@radSendSmsWindow = @__ctrl;
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this);
            @__ctrl.ID = "radSendSmsWindow";
            @__ctrl.Behaviors = global::Telerik.Web.UI.WindowBehaviors.Close;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(500, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Height = new System.Web.UI.WebControls.Unit(350, global::System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.Modal = true;
            @__ctrl.VisibleStatusbar = false;
            @__ctrl.OnClientPageLoad = "OnClientPageLoad";
            return @__ctrl;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Builds the content for the master's "detailContent" placeholder. The fourteen controls
        /// are added in this order, and __Rendercont reads them back by index 0 to 13. Inserting,
        /// removing or reordering a control here shifts every later index and puts controls in the
        /// wrong table cells; for example, the tool bar row is the seventh control added, so it is
        /// Controls[6].
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlcont(global::System.Web.UI.Control @__ctrl)
        {
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = @__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(@__ctrl2);
            global::System.Web.UI.WebControls.DropDownList @__ctrl3;
            @__ctrl3 = @__BuildControlddlTimeZone();
            @__parser.AddParsedSubObject(@__ctrl3);
            global::System.Web.UI.WebControls.Label @__ctrl4;
            @__ctrl4 = @__BuildControl__control3();
            @__parser.AddParsedSubObject(@__ctrl4);
            global::System.Web.UI.WebControls.RadioButton @__ctrl5;
            @__ctrl5 = @__BuildControlradExpanded();
            @__parser.AddParsedSubObject(@__ctrl5);
            global::System.Web.UI.WebControls.RadioButton @__ctrl6;
            @__ctrl6 = @__BuildControlradCollapsed();
            @__parser.AddParsedSubObject(@__ctrl6);
            global::System.Web.UI.WebControls.RadioButton @__ctrl7;
            @__ctrl7 = @__BuildControlradHidden();
            @__parser.AddParsedSubObject(@__ctrl7);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl13;
            @__ctrl13 = @__BuildControlrowToolBar();
            @__parser.AddParsedSubObject(@__ctrl13);
            global::System.Web.UI.HtmlControls.HtmlTableRow @__ctrl14;
            @__ctrl14 = @__BuildControlrowMenuBar();
            @__parser.AddParsedSubObject(@__ctrl14);
            global::System.Web.UI.WebControls.Label @__ctrl15;
            @__ctrl15 = @__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl15);
            global::System.Web.UI.WebControls.LinkButton @__ctrl21;
            @__ctrl21 = @__BuildControllnkResetLink();
            @__parser.AddParsedSubObject(@__ctrl21);
            global::System.Web.UI.WebControls.HyperLink @__ctrl22;
            @__ctrl22 = @__BuildControlhypSendToMobileDevice();
            @__parser.AddParsedSubObject(@__ctrl22);
            global::LorriLia.Component.Web.UI.OcButton @__ctrl23;
            @__ctrl23 = @__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl23);
            global::System.Web.UI.WebControls.HyperLink @__ctrl24;
            @__ctrl24 = @__BuildControlhypCancel();
            @__parser.AddParsedSubObject(@__ctrl24);
            global::LorriLia.Component.Web.UI.OCWindow @__ctrl25;
            @__ctrl25 = @__BuildControlradSendSmsWindow();
            @__parser.AddParsedSubObject(@__ctrl25);
            // Installs __Rendercont as the container's render method, so the container writes its
            // HTML through that method instead of rendering its children one after another.
            @__ctrl.SetRenderMethodDelegate(new System.Web.UI.RenderMethod(this.@__Rendercont));
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Writes the script block, the form table and the button table, rendering each child of
        /// parameterContainer by position: 0 and 1 are the time zone label and dropdown, 2 to 5 the
        /// left bar label and radios, 6 and 7 the tool bar and menu bar rows, 8 to 10 the mobile
        /// link label, reset link and send link, 11 and 12 save and cancel, and 13 the popup
        /// window.
        /// </summary>
        private void @__Rendercont(System.Web.UI.HtmlTextWriter @__w, System.Web.UI.Control parameterContainer)
        {
            // ReloadParentWindow reloads the parent window's page, which is this page itself when
            // it is not framed. displaySendSmsPopup looks up the popup with $find and passes it to
            // displaySmsPopup, which sets its URL and shows it. OnClientPageLoad clears the
            // window's status text through a zero-delay timer, so the clearing runs after the
            // current event handling finishes.
            @__w.Write("\r\n    <script type=\"text/javascript\">\r\n        function ReloadParentWindow() {\r\n            window" +
                    ".parent.location.reload();\r\n        };\r\n        function displaySendSmsPopup(u" +
                    "rl, height, width) {\r\n            var oWnd = $find(\'");
            // The client ID is written at render time because it depends on the naming containers
            // around the window, such as the master page, and $find needs that exact value.
            @__w.Write(this.@radSendSmsWindow.ClientID);
            @__w.Write("\');\r\n            displaySmsPopup(oWnd, url, height, width);\r\n        }\r\n      " +
                    "  function displaySmsPopup(oWnd, url, height, width) {\r\n            oWnd.setUrl" +
                    "(url);\r\n            oWnd.show();\r\n        }\r\n        function OnClientPageLoad" +
                    "(sender, args) {\r\n            setTimeout(function () {\r\n                sender.s" +
                    "et_status(\"\");\r\n            }, 0);\r\n        }\r\n    </script>\r\n\r\n    <div class" +
                    "=\"topgap\">\r\n        <fieldset class=\"inputForm w-50\">\r\n            <table>\r" +
                    "\n                <tr>\r\n                    <td>\r\n                        ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[0])).RenderControl(@__w);
            // Closes the label cell and opens the dropdown cell of the time zone row.
            @__w.Write("\r\n                    </td>\r\n                    <td>\r\n                        ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[1])).RenderControl(@__w);
            // Ends the time zone row and starts the left bar row, whose label is index 2.
            @__w.Write("\r\n                    </td>\r\n                </tr>\r\n                <tr>\r\n       " +
                    "             <td>\r\n                        ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[2])).RenderControl(@__w);
            @__w.Write("\r\n                    </td>\r\n                    <td>\r\n                        ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[3])).RenderControl(@__w);
            // Indices 3, 4 and 5 share one cell, separated by non-breaking spaces.
            @__w.Write("\r\n                        &nbsp;\r\n                    ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[4])).RenderControl(@__w);
            @__w.Write("\r\n                        &nbsp;\r\n                    ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[5])).RenderControl(@__w);
            // The rows at 6 and 7 render their own tr and td tags, so only whitespace is written
            // around them.
            @__w.Write("\r\n                    </td>\r\n                </tr>\r\n                ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[6])).RenderControl(@__w);
            @__w.Write("\r\n                ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[7])).RenderControl(@__w);
            // Opens the mobile link row; its label is index 8.
            @__w.Write("\r\n                <tr>\r\n                    <td>\r\n                        ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[8])).RenderControl(@__w);
            // The reset link (9) and the send link (10) share one padded cell.
            @__w.Write("\r\n                    </td>\r\n                    <td class=\"p-t-12\">\r\n             " +
                    "           ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[9])).RenderControl(@__w);
            @__w.Write("\r\n                        &nbsp;&nbsp;\r\n                        ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[10])).RenderControl(@__w);
            // Closes the form table and fieldset; save and cancel go in a separate table outside
            // the fieldset.
            @__w.Write("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n        </fiel" +
                    "dset>\r\n        <table>\r\n            <tr>\r\n                <td>\r\n                   " +
                    " ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[11])).RenderControl(@__w);
            @__w.Write("\r\n                    ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[12])).RenderControl(@__w);
            // The popup window at index 13 renders after the closing div, outside the layout.
            @__w.Write("\r\n                </td>\r\n            </tr>\r\n        </table>\r\n    </div>\r\n    ");
            ((global::System.Web.UI.Control)(parameterContainer.Controls[13])).RenderControl(@__w);
            @__w.Write("\r\n\r\n");
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Page-level setup, run once per instance from FrameworkInitialize.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void @__BuildControlTree(global::ASP.setup_personal_preferences_aspx @__ctrl)
        {
            // Setting it here happens before PreInit, the last stage at which a page may change
            // MasterPageFile.
            @__ctrl.MasterPageFile = "~/Setup/master/Setting.master";
            // InitializeCulture runs before any content control exists, so the page can set its
            // culture and UI culture first.
            this.InitializeCulture();
            // "detailContent" must equal a ContentPlaceHolder ID in Setting.master; the template
            // does not run here, only when the master instantiates it into that placeholder.
            base.AddContentTemplate("detailContent", new global::System.Web.UI.CompiledTemplateBuilder(new global::System.Web.UI.BuildTemplateMethod(this.@__BuildControlcont)));
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // A page with a master may hold only Content controls and whitespace at top level;
            // this literal is whitespace.
            @__parser.AddParsedSubObject(new global::System.Web.UI.LiteralControl("\r\n"));
        }
        
        #line default
        #line hidden
        #pragma warning restore 1591
        
        /// <summary>
        /// Runs the base setup, builds the tree, then attaches the dependency list cached by the
        /// constructor; the constructor has always run by this point, so the static field is
        /// already set.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize()
        {
            base.FrameworkInitialize();
            this.@__BuildControlTree(this);
            this.AddWrappedFileDependencies(global::ASP.setup_personal_preferences_aspx.@__fileDependencies);
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Returns a fixed constant, so every instance of this page type reports the same value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode()
        {
            return 238102848;
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Passes the request to Page.ProcessRequest, which runs the full page life cycle.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(global::System.Web.HttpContext context)
        {
            base.ProcessRequest(context);
        }
    }
}
namespace __ASP
{
    
    
    /// <summary>
    /// Holds a static method that creates the page; the private constructor keeps this class from
    /// being instantiated.
    /// </summary>
    internal class FastObjectFactory_app_web_preferences_aspx_2f0ac1d2
    {
        
        private FastObjectFactory_app_web_preferences_aspx_2f0ac1d2()
        {
        }
        
        #line default
        #line hidden
        /// <summary>
        /// Returns a new page on each call, running the constructor above each time.
        /// </summary>
        private static object Create_ASP_setup_personal_preferences_aspx()
        {
            return new global::ASP.setup_personal_preferences_aspx();
        }
    }
}

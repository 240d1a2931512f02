#pragma warning disable 1591

namespace ASP {
    
    
    /// <summary>
    /// desktop_calendar_search_aspx class.
    /// </summary>
    /// <remarks>
    /// Auto-generated class.
    /// </remarks>
    public class desktop_calendar_search_aspx : global::LorriLia.Desktop.Calendar.search, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Shared by every instance of this page type. It is set to true only after the first
        /// constructor has filled the dependency list, so later instances skip that work.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped form of the four dependency paths. It is filled once and then given to
        /// every instance in FrameworkInitialize.
        /// </summary>
        private static object @__fileDependencies;
        
        #line hidden

        /// <summary>
        /// Initializes a new instance of the page and registers its file dependencies once.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public desktop_calendar_search_aspx() {
            // Used only inside the first-time block below. On every later construction it stays
            // unassigned.
            string[] dependencies;
            ((global::System.Web.UI.TemplateControl)(this)).AppRelativeVirtualPath = "~/Desktop/Calendar/search.aspx";
            // Only the first construction builds the list. Every later instance reuses the stored
            // result instead of wrapping the same four paths again.
            if ((global::ASP.desktop_calendar_search_aspx.@__initialized == false)) {
                // The array size has to match the number of paths assigned below. Adding a fifth
                // dependency means raising this to 5, or the next assignment throws
                // IndexOutOfRangeException.
                dependencies = new string[4];
                dependencies[0] = "~/Desktop/Calendar/search.aspx";
                dependencies[1] = "~/desktop/calendar/Menus.ascx";
                dependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                dependencies[3] = "~/UserControl/Notify.ascx";
                // Records the page and the three user controls it embeds. A change to any of these
                // files makes ASP.NET throw away the compiled page and build it again.
                global::ASP.desktop_calendar_search_aspx.@__fileDependencies = this.GetWrappedFileDependencies(dependencies);
                // Set only after the dependencies are stored. An instance that sees true therefore
                // always finds a filled list.
                global::ASP.desktop_calendar_search_aspx.@__initialized = true;
            }
        }

        /// <summary>
        /// Gets the <see cref="global::System.Web.Profile.DefaultProfile"/> object for the current user.
        /// </summary>
        /// <value>The <see cref="global::System.Web.Profile.DefaultProfile"/> object for the current user.</value>
        /// <remarks>
        /// This property is a shortcut to <c>Page.Context.Profile</c>.
        /// </remarks>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                // This is a direct cast, so it throws InvalidCastException if the configured
                // profile is not a DefaultProfile.
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }

        /// <summary>
        /// Gets a value indicating whether the <see cref="global::System.Web.UI.Page"/> object supports auto-events.
        /// </summary>
        /// <value>Returns <see langword="false"/> for all pages.</value>
        /// <remarks>
        /// Returns the value of the <c>AutoEventWireup</c> directive property in the @ Page directive, or false for disabling auto-events.
        /// </remarks>
        protected override bool SupportAutoEvents {
            get {
                // Returning false means Page_Load and similar handlers are not wired up by their
                // method names. Any page event the base class needs has to be attached explicitly.
                return false;
            }
        }

        /// <summary>
        /// Gets the Application object for the page.
        /// </summary>
        /// <value> Returns the Application object for the page.</value>
        protected global_asax ApplicationInstance {
            get {
                // This is a direct cast to global_asax. It fails if the application instance is of
                // some other type.
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2() {
            System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead() {
            System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
            
            #line 1 "..\..\Desktop\Calendar\search.aspx"
            // Assigns the page field before the ID and children are set, so the field points at
            // the same object that ends up in the tree.
            this.head = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "head";
            System.Web.UI.HtmlControls.HtmlTitle __ctrl1 = this.__BuildControl__control2();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            // This style block places the grdSearch div at 10px from the left and sets the title
            // column width to 35% through the alignRows class, which is applied in
            // __BuildControl__control15.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"css\">\r\n        #grdSearch {\r\n            position: absolu" +
                    "te;\r\n            left: 10px;\r\n        }\r\n\r\n        .alignRows {\r\n            wi" +
                    "dth: 35%\r\n        }\r\n    </style>\r\n"));
            return @__ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1() {
            LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
            
            #line 21 "..\..\Desktop\Calendar\search.aspx"
            // The script manager is added first inside the form, ahead of every control that may
            // register scripts with it.
            this.ScriptManager1 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ScriptManager1";
            return @__ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UserControl __BuildControlMenuup() {
            global::ASP.desktop_calendar_menus_ascx __ctrl;
            __ctrl = new global::ASP.desktop_calendar_menus_ascx();
            
            #line 23 "..\..\Desktop\Calendar\search.aspx"
            this.Menuup = __ctrl;
            
            #line default
            #line hidden
            // This has to run before the ID is set and before the control is added to the page, so
            // the user control is tied to this page's context.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "Menuup";
            return __ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.UserControl __BuildControlnotifyMsg() {
            global::ASP.usercontrol_notify_ascx __ctrl;
            __ctrl = new global::ASP.usercontrol_notify_ascx();
            
            #line 28 "..\..\Desktop\Calendar\search.aspx"
            this.notifyMsg = __ctrl;
            
            #line default
            #line hidden
            // Same order as the menu control: the control is bound to the page before it gets its
            // ID.
            __ctrl.InitializeAsUserControl(this.Page);
            __ctrl.ID = "notifyMsg";
            return __ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlloc3() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("label");
            
            #line 33 "..\..\Desktop\Calendar\search.aspx"
            this.loc3 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "loc3";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Fixed label text for the search box. It is not a Localize control, unlike the From
            // and To labels.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("Title/Description"));
            return @__ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.TextBox __BuildControlsearchTitle() {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.TextBox();
            
            #line 35 "..\..\Desktop\Calendar\search.aspx"
            this.searchTitle = @__ctrl;
            
            #line default
            #line hidden
            // The skin is applied first, so the width, ID and columns set after it override
            // whatever the skin sets for those properties.
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // When both are present, the pixel width decides the rendered size; the Columns value
            // of 30 only acts as a fallback character width.
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(200D, System.Web.UI.WebControls.UnitType.Pixel);
            @__ctrl.ID = "searchTitle";
            @__ctrl.Columns = 30;
            return @__ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc10() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line 48 "..\..\Desktop\Calendar\search.aspx"
            this.loc10 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "loc10";
            @__ctrl.Text = "From";
            return @__ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCDatePicker __BuildControlocdpFromDate() {
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            
            #line 52 "..\..\Desktop\Calendar\search.aspx"
            this.ocdpFromDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocdpFromDate";
            // Both date pickers allow 1900-01-01 through 2100-12-31. A range check written
            // elsewhere has to stay inside these bounds, or the pickers will reject values that
            // the check accepts.
            @__ctrl.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            // Same upper bound as the To picker. Change both pickers together.
            @__ctrl.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            // A tab index of -1 keeps the popup calendar button out of keyboard tab order, so Tab
            // moves from the date text straight on to the next field.
            @__ctrl.DatePopupButton.TabIndex = -1;
            return @__ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Localize __BuildControlloc11() {
            System.Web.UI.WebControls.Localize @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Localize();
            
            #line 59 "..\..\Desktop\Calendar\search.aspx"
            this.loc11 = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "loc11";
            @__ctrl.Text = "To";
            return @__ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCDatePicker __BuildControlocdpToDate() {
            LorriLia.Component.Web.UI.OCDatePicker @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCDatePicker();
            
            #line 63 "..\..\Desktop\Calendar\search.aspx"
            this.ocdpToDate = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "ocdpToDate";
            // Matches the From picker's lower bound, so any date valid as From is also valid as
            // To.
            @__ctrl.MinDate = new System.DateTime(1900, 1, 1, 0, 0, 0, 0);
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(160D, System.Web.UI.WebControls.UnitType.Pixel);
            // Matches the From picker's upper bound.
            @__ctrl.MaxDate = new System.DateTime(2100, 12, 31, 0, 0, 0, 0);
            // Removed from tab order for the same reason as the From picker's button.
            @__ctrl.DatePopupButton.TabIndex = -1;
            return @__ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <param name="__ctrl">The control tree will be built for this instance.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control3(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 74 "..\..\Desktop\Calendar\search.aspx"
            // This is the button's visible content: an icon plus the text "Search".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-search buttonIcon\"></i>Search&nb" +
                        "sp;\r\n                    "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnSearch() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            
            #line 73 "..\..\Desktop\Calendar\search.aspx"
            this.btnSearch = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The compiled template supplies the icon and label. It is built again each time the
            // button instantiates its content.
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control3));
            @__ctrl.ID = "btnSearch";
            // Code that handles button commands can tell this button apart by the command name
            // "Search". The Clear and Delete buttons set no command name.
            @__ctrl.CommandName = "Search";
            // With view state off, any property changed on the button at runtime is lost after a
            // postback. Such changes must be made again on every request.
            @__ctrl.EnableViewState = false;
            @__ctrl.SetAttribute("alternatetext", "Search");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            // Marks this as the primary button among Search, Clear and Cancel.
            @__ctrl.Primary = true;
            return @__ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <param name="__ctrl">The control tree will be built for this instance.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control4(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 83 "..\..\Desktop\Calendar\search.aspx"
            // This is the button's visible content: an icon plus the text "Clear Search".
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <i class=\"icon-oc-cancel buttonIcon\"></i>Clear Se" +
                        "arch&nbsp;\r\n                    "));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnClear() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            
            #line 82 "..\..\Desktop\Calendar\search.aspx"
            this.btnClear = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control4));
            @__ctrl.ID = "btnClear";
            // As with Search, any runtime change to this button has to be made again on each
            // request.
            @__ctrl.EnableViewState = false;
            @__ctrl.SetAttribute("alternatetext", "Clear the Search");
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.SkinnedButton;
            return @__ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.HyperLink __BuildControlhypCancel() {
            System.Web.UI.WebControls.HyperLink @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.HyperLink();
            
            #line 88 "..\..\Desktop\Calendar\search.aspx"
            this.hypCancel = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "hypCancel";
            @__ctrl.CssClass = "cancel-link";
            // The link gets no NavigateUrl here. Where it goes has to be set elsewhere.
            @__ctrl.Text = "Cancel";
            return @__ctrl;
        }

        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlInputHidden __BuildControl__control9() {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlInputHidden();
            // Ties the field to this page, so the Eval call in the binding handler runs against
            // the page.
            @__ctrl.TemplateControl = this;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("type", "hidden");
            // Every grid row reuses the ID "id". Each copy sits inside its own GridItem naming
            // container, which is what keeps the client IDs unique.
            @__ctrl.ID = "id";
            // The value is filled only during data binding. A row that is never bound keeps an
            // empty value.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control9);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBind the control hierachy.
        /// </summary>
        /// <param name="sender">The DataBinding initiator.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// Do not call or override this method.
        /// </remarks>
        public void __DataBinding__control9(object sender, System.EventArgs e) {
            System.Web.UI.HtmlControls.HtmlInputHidden @__ctrl;
            @__ctrl = ((System.Web.UI.HtmlControls.HtmlInputHidden)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 110 "..\..\Desktop\Calendar\search.aspx"
            // Stores the row's eventId in a hidden input, which is how the selected events can be
            // identified later. A null eventId becomes an empty string.
            @__ctrl.Value = System.Convert.ToString(Eval("eventId"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Build the control template.
        /// </summary>
        /// <param name="__ctrl">The control template will be built for this instance.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            // Whitespace literals keep the template's layout. They have no effect on the field.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.HtmlControls.HtmlInputHidden __ctrl1 = this.__BuildControl__control9();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control7() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            // The hidden-id column has no header and no UniqueName. It is reached by position, and
            // is always the first column added.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8), null);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control12() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "chkCheckAll";
            // The header checkbox posts back as soon as it is ticked, so the server can set every
            // row's checkbox in one go.
            @__ctrl.AutoPostBack = true;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control template.
        /// </summary>
        /// <param name="__ctrl">The control template will be built for this instance.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control11(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control12();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                "));
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.CheckBox __BuildControl__control14() {
            System.Web.UI.WebControls.CheckBox @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.CheckBox();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // Every row reuses the ID "CheckBox1". Code looks it up within each GridItem, not on
            // the page.
            @__ctrl.ID = "CheckBox1";
            // Row checkboxes do not post back on their own. Their state reaches the server only
            // with the next postback, such as the one from Delete Checked.
            @__ctrl.AutoPostBack = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control template.
        /// </summary>
        /// <param name="__ctrl">The control template will be built for this instance.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control13(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    <center>\r\n                                        "));
            System.Web.UI.WebControls.CheckBox __ctrl1 = this.__BuildControl__control14();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </center>\r\n                                "));
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control10() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.HeaderTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control11), null);
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control13), null);
            // The checkbox column is held to 20px.
            @__ctrl.HeaderStyle.Width = new System.Web.UI.WebControls.Unit(20D, System.Web.UI.WebControls.UnitType.Pixel);
            // This UniqueName lets code find the checkbox column by name, so renaming it breaks
            // any lookup that uses "CheckBoxColumn".
            @__ctrl.UniqueName = "CheckBoxColumn";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control17() {
            // Two static parts and one bound part. They render in the order static 0, bound 0,
            // static 1, which places the edit URL inside the href quotes.
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            // Opens the anchor and its href attribute. The bound URL is written straight after
            // this text.
            @__ctrl.SetStaticString(0, "\r\n                                    <a href=\'");
            // Closes the href and the opening tag. The event label and the closing </a> in the
            // next template parts follow this.
            @__ctrl.SetStaticString(1, "\'>\r\n                                        ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control17);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBind the control hierachy.
        /// </summary>
        /// <param name="sender">The DataBinding initiator.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// Do not call or override this method.
        /// </remarks>
        public void __DataBind__control17(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 122 "..\..\Desktop\Calendar\search.aspx"
            // The href comes from GetEditEventUrl applied to the row's eventId. The value is
            // inserted into the attribute exactly as returned.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(GetEditEventUrl(Eval("eventId")), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.WebControls.Label __BuildControl__control18() {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = new System.Web.UI.WebControls.Label();
            @__ctrl.TemplateControl = this;
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            // The label's text is set only when the row is bound.
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBind the control hierachy.
        /// </summary>
        /// <param name="sender">The DataBinding initiator.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// Do not call or override this method.
        /// </remarks>
        public void __DataBinding__control18(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 123 "..\..\Desktop\Calendar\search.aspx"
            // The label inside the link shows GetEventDetails applied to the event name and its
            // repeatingSequenceId, so the way a repeating event is shown depends on that method.
            @__ctrl.Text = System.Convert.ToString(GetEventDetails(Eval("eventName"), Eval("repeatingSequenceId")), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Build the control template.
        /// </summary>
        /// <param name="__ctrl">The control template will be built for this instance.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control16(System.Web.UI.Control __ctrl) {
            // The anchor literal is built before the label so that, in the output, the opening tag
            // comes before the label and the closing </a> comes after it.
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control17();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
            System.Web.UI.WebControls.Label __ctrl2 = this.__BuildControl__control18();
            @__parser.AddParsedSubObject(__ctrl2);
            // Closes the anchor opened in __BuildControl__control17. Removing or moving this
            // breaks the link markup.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    </a>\r\n                                "));
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control15() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control16), null);
            // Uses the alignRows class defined in the head's style block, which sets the width to
            // 35%.
            @__ctrl.ItemStyle.CssClass = "alignRows";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control21() {
            // Two static parts and one bound part. The bound start time and duration text renders
            // between two whitespace literals.
            System.Web.UI.DataBoundLiteralControl @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
            @__ctrl.TemplateControl = this;
            @__ctrl.SetStaticString(0, "\r\n                                    ");
            @__ctrl.SetStaticString(1, "\r\n                                ");
            @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control21);
            return @__ctrl;
        }
        
        /// <summary>
        /// DataBind the control hierachy.
        /// </summary>
        /// <param name="sender">The DataBinding initiator.</param>
        /// <param name="e">The <see cref="System.EventArgs"/> instance containing the event data.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// Do not call or override this method.
        /// </remarks>
        public void __DataBind__control21(object sender, System.EventArgs e) {
            System.Web.UI.DataBoundLiteralControl @__ctrl;
            @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
            Telerik.Web.UI.GridItem Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));
            
            #line 131 "..\..\Desktop\Calendar\search.aspx"
            // The text comes from GetDateTime applied to the row's start and end values, which
            // produces the "StartTime(Duration)" column's content.
            @__ctrl.SetDataBoundString(0, System.Convert.ToString(GetDateTime(Eval("startDateTime"), Eval("endDateTime")), System.Globalization.CultureInfo.CurrentCulture));
            
            #line default
            #line hidden
        }

        /// <summary>
        /// Fills the time column's item template with its single bound literal.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control20(System.Web.UI.Control __ctrl) {
            System.Web.UI.DataBoundLiteralControl __ctrl1 = this.__BuildControl__control21();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            @__parser.AddParsedSubObject(__ctrl1);
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control19() {
            Telerik.Web.UI.GridTemplateColumn @__ctrl;
            @__ctrl = new Telerik.Web.UI.GridTemplateColumn();
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control20), null);
            // The header text names the format GetDateTime is expected to produce.
            @__ctrl.HeaderText = "StartTime(Duration)";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGridBoundColumn __BuildControl__control22() {
            LorriLia.Component.Web.UI.OCGridBoundColumn @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGridBoundColumn();
            @__ctrl.HeaderText = "Description";
            // Bound straight from the eventDescription field, with no formatting method in
            // between.
            @__ctrl.DataField = "eventDescription";
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <param name="__ctrl">The control tree will be built for this instance.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control6(Telerik.Web.UI.GridColumnCollection __ctrl) {
            // Columns are added in display order: hidden id, checkbox, title link, time,
            // description. Code that reads cells by index depends on this order.
            Telerik.Web.UI.GridTemplateColumn __ctrl1 = this.__BuildControl__control7();
            __ctrl.Add(__ctrl1);
            Telerik.Web.UI.GridTemplateColumn __ctrl2 = this.__BuildControl__control10();
            __ctrl.Add(__ctrl2);
            Telerik.Web.UI.GridTemplateColumn __ctrl3 = this.__BuildControl__control15();
            __ctrl.Add(__ctrl3);
            Telerik.Web.UI.GridTemplateColumn __ctrl4 = this.__BuildControl__control19();
            __ctrl.Add(__ctrl4);
            LorriLia.Component.Web.UI.OCGridBoundColumn __ctrl5 = this.__BuildControl__control22();
            __ctrl.Add(__ctrl5);
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <param name="__ctrl">The control tree will be built for this instance.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control5(Telerik.Web.UI.GridTableView __ctrl) {
            // This text shows when the bound data has no rows, so an empty search still renders
            // the grid with this message.
            __ctrl.NoMasterRecordsText = "No Search Events Found";
            this.__BuildControl__control6(__ctrl.Columns);
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdSearchEventsList() {
            LorriLia.Component.Web.UI.OCGrid @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
            
            #line 110 "..\..\Desktop\Calendar\search.aspx"
            this.grdSearchEventsList = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ID = "grdSearchEventsList";
            @__ctrl.CssClass = "ocGrid";
            // With paging on, only the current page's rows exist as GridItems. Ticked boxes and
            // hidden ids on other pages are not present in a single postback.
            @__ctrl.AllowPaging = true;
            @__ctrl.Width = new System.Web.UI.WebControls.Unit(700D, System.Web.UI.WebControls.UnitType.Pixel);
            // Columns are built into the master table view after the grid's own properties are
            // set.
            this.__BuildControl__control5(@__ctrl.MasterTableView);
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <param name="__ctrl">The control tree will be built for this instance.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControl__control23(System.Web.UI.Control __ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            
            #line 146 "..\..\Desktop\Calendar\search.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            <i class=\"icon-oc-delete\"></i>Delete Checked" +
                        "&nbsp;\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private LorriLia.Component.Web.UI.OcButton __BuildControlbtnDeleteChecked() {
            LorriLia.Component.Web.UI.OcButton @__ctrl;
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();
            
            #line 144 "..\..\Desktop\Calendar\search.aspx"
            this.btnDeleteChecked = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ApplyStyleSheetSkin(this.Page);
            @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control23));
            @__ctrl.ID = "btnDeleteChecked";
            @__ctrl.ToolTip = "Delete all checked Events";
            @__ctrl.EnableViewState = false;
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlgrdSearch() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("div");
            
            #line 106 "..\..\Desktop\Calendar\search.aspx"
            this.grdSearch = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "grdSearch";
            // The results area, together with its Delete Checked button, starts hidden. Neither
            // renders until code sets Visible to true, which is typically after a search.
            @__ctrl.Visible = false;
            ((System.Web.UI.IAttributeAccessor)(@__ctrl)).SetAttribute("class", "p-t-16");
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OCGrid __ctrl1 = this.__BuildControlgrdSearchEventsList();
            @__parser.AddParsedSubObject(__ctrl1);
            // Places the delete button in its own padded div below the grid.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <div class=\"p-t-16\">\r\n                    "));
            LorriLia.Component.Web.UI.OcButton __ctrl2 = this.__BuildControlbtnDeleteChecked();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </div>\r\n            "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform() {
            System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
            
            #line 18 "..\..\Desktop\Calendar\search.aspx"
            this.ocform = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "ocform";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            // The script manager is the form's first control, ahead of the menus, the notification
            // control and the grid.
            LorriLia.Component.Web.UI.OCScriptManager __ctrl1 = this.__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
            global::ASP.desktop_calendar_menus_ascx __ctrl2 = ((global::ASP.desktop_calendar_menus_ascx)(this.__BuildControlMenuup()));
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <div class=\"topgap\">\r\n            <div>\r\n                "));
            global::ASP.usercontrol_notify_ascx __ctrl3 = ((global::ASP.usercontrol_notify_ascx)(this.__BuildControlnotifyMsg()));
            @__parser.AddParsedSubObject(__ctrl3);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n            <fieldset class=\"inputForm w-60\">\r\n   " +
                        "             <table>\r\n                    <tr>\r\n                        <t" +
                        "d>\r\n                            "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl4 = this.__BuildControlloc3();
            @__parser.AddParsedSubObject(__ctrl4);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                        <td>\r\n                    " +
                        "        "));
            System.Web.UI.WebControls.TextBox __ctrl5 = this.__BuildControlsearchTitle();
            @__parser.AddParsedSubObject(__ctrl5);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        </td>\r\n                    </tr>\r\n\r\n      " +
                        "              <tr>\r\n                        <td colspan=\"2\">\r\n               " +
                        "             <fieldset class=\"innerForm\">\r\n                                " +
                        "<legend>Date</legend>\r\n                                <table class=\"t-right t" +
                        "d-left\">\r\n                                    <tr>\r\n                       " +
                        "                 <td>\r\n                                            "));
            System.Web.UI.WebControls.Localize __ctrl6 = this.__BuildControlloc10();
            @__parser.AddParsedSubObject(__ctrl6);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                 " +
                        "       <td>\r\n                                            "));
            LorriLia.Component.Web.UI.OCDatePicker __ctrl7 = this.__BuildControlocdpFromDate();
            @__parser.AddParsedSubObject(__ctrl7);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                 " +
                        "   </tr>\r\n                                    <tr>\r\n                             " +
                        "           <td>\r\n                                            "));
            System.Web.UI.WebControls.Localize __ctrl8 = this.__BuildControlloc11();
            @__parser.AddParsedSubObject(__ctrl8);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                 " +
                        "       <td>\r\n                                            "));
            LorriLia.Component.Web.UI.OCDatePicker __ctrl9 = this.__BuildControlocdpToDate();
            @__parser.AddParsedSubObject(__ctrl9);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        </td>\r\n                                 " +
                        "   </tr>\r\n                                </table>\r\n                            " +
                        "</fieldset>\r\n                        </td>\r\n                    </tr>\r\n    " +
                        "            </table>\r\n            </fieldset>\r\n            <div>\r\n      " +
                        "          "));
            LorriLia.Component.Web.UI.OcButton __ctrl10 = this.__BuildControlbtnSearch();
            @__parser.AddParsedSubObject(__ctrl10);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            LorriLia.Component.Web.UI.OcButton __ctrl11 = this.__BuildControlbtnClear();
            @__parser.AddParsedSubObject(__ctrl11);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                "));
            System.Web.UI.WebControls.HyperLink __ctrl12 = this.__BuildControlhypCancel();
            @__parser.AddParsedSubObject(__ctrl12);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            </div>\r\n\r\n            "));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl13 = this.__BuildControlgrdSearch();
            @__parser.AddParsedSubObject(__ctrl13);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </div>\r\n    "));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody() {
            System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
            
            #line 14 "..\..\Desktop\Calendar\search.aspx"
            this.Body = @__ctrl;
            
            #line default
            #line hidden
            @__ctrl.ID = "Body";
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            System.Web.UI.HtmlControls.HtmlForm __ctrl1 = this.__BuildControlocform();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            return @__ctrl;
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <param name="__ctrl">The control tree will be built for this instance.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void __BuildControlTree(desktop_calendar_search_aspx @__ctrl) {
            // The culture is set before any control is created, so the CurrentCulture used by the
            // binding conversions below is the request's culture.
            this.InitializeCulture();
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            // Fixed doctype and html opening tag. The head and body controls are inserted between
            // this and the closing html literal.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            System.Web.UI.HtmlControls.HtmlHead __ctrl1 = this.__BuildControlhead();
            @__parser.AddParsedSubObject(__ctrl1);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2 = this.__BuildControlBody();
            @__parser.AddParsedSubObject(__ctrl2);
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
        }
        
        /// <summary>
        /// Build the control tree for the HTML document containing the page.
        /// </summary>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base setup has to run before the tree is built.
            base.FrameworkInitialize();
            // Builds the whole control tree before the file dependencies are added.
            this.__BuildControlTree(this);
            // Adds the dependency list that the first constructor stored. Every instance
            // contributes the same four files.
            this.AddWrappedFileDependencies(__fileDependencies);
        }
        
        /// <summary>
        /// Returns a hash code for the instance. Used by the ASP.NET infrastructure.
        /// </summary>
        /// <returns>A hash code.</returns>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// Do not call or override this method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            // A fixed value. Keep it unchanged unless the page's control layout changes.
            return 91061213;
        }

        /// <summary>
        /// Makes a request to a specified resource for raw data, and enables you to set control properties and call control methods before and after page processing.
        /// </summary>
        /// <param name="context">The <see cref="HttpContext"/> page processing request context.</param>
        /// <remarks>
        /// This method is used internally by ASP.NET.
        /// Do not call or override this method.
        /// </remarks>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(global::System.Web.HttpContext context) {
            // Passes the request on to the base page.
            base.ProcessRequest(context);
        }
    }
}

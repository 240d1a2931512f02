/*
 * Builds the server control tree for a page that lists projects in a filterable, sortable grid,
 * and wires each grid cell to data-binding handlers that read fields of the current row. The
 * framework calls FrameworkInitialize, which runs __BuildControlTree; that call builds the head
 * and body, and the body builds the form, header bar, notification area, grid and a hidden no-data
 * row. The grid's columns get their item and filter templates as delegates, and the grid creates
 * those controls once per row and once for the filter row. Each filter combo box calls a client
 * script that filters the grid's table view. Each combo's binding handler then reads the column's
 * current filter value back into the combo. The static dependency list is built once in the
 * constructor and attached in FrameworkInitialize.
 */
using LorriLia.CustomControl;
using LorriLia.Projects;
using System;

namespace ASP {
    /// <summary>
    /// Extends the Projects base class, which supplies the field slots and helpers such as
    /// getNavigateUrl, getIconUrl, getActiveState and btnShowAll_Click. IRequiresSessionState gives
    /// the request read and write access to session state, and IHttpHandler lets the class serve
    /// requests directly through ProcessRequest.
    /// </summary>
    public class projects_projects_aspx : Projects, System.Web.SessionState.IRequiresSessionState, System.Web.IHttpHandler {
        /// <summary>
        /// Static, so it is shared by every instance in the application domain. The first
        /// constructor run sets it, and later instances skip rebuilding the dependency list.
        /// </summary>
        private static bool __initialized;
        /// <summary>
        /// Holds the wrapped list of files this page depends on. The constructor builds it once,
        /// and FrameworkInitialize attaches it to every instance.
        /// </summary>
        private static object __fileDependencies;
        [System.Diagnostics.DebuggerNonUserCode]
        public projects_projects_aspx() {
            // Set on every instance, because the framework resolves relative URLs and the skin
            // lookup against this path.
            this.AppRelativeVirtualPath = "~/Projects/projects.aspx";
            // Only the first construction takes this branch, so each later page instance reuses
            // the cached dependency object.
            if ((projects_projects_aspx.__initialized == false)) {
                // These are the page markup and every user control it embeds; a change to any of
                // them invalidates the cached page.
                string[] fileDependencies = new string[] {
                        "~/Projects/projects.aspx",
                        "~/Projects/menus.ascx",
                        "~/UserControl/Framework/Buttonbar.ascx",
                        "~/UserControl/Notify.ascx",
                        "~/general/ActivitiesStream.ascx",
                        "~/UserControl/GuardWarning.ascx",
                        "~/general/NewImportButton.ascx"};
                // The list is converted once into the framework's dependency form and stored
                // statically. The flag below is set only after that, so a throw here leaves the
                // flag false and the next construction tries again.
                projects_projects_aspx.__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                projects_projects_aspx.__initialized = true;
            }
        }
        /// <summary>
        /// Casts the request's profile to the default profile type; the cast throws
        /// InvalidCastException if a different profile type is configured.
        /// </summary>
        protected System.Web.Profile.DefaultProfile Profile {
            get {
                return ((System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        /// <summary>
        /// Returning false turns off automatic wiring of methods such as Page_Load by name.
        /// Handlers must be attached explicitly, as the Clear Filter button's Click is.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        /// <summary>
        /// Casts the running application object to the site's global_asax class so page code can
        /// reach its members with types.
        /// </summary>
        protected global_asax ApplicationInstance {
            get {
                return ((global_asax)(this.Context.ApplicationInstance));
            }
        }
        /// <summary>
        /// Creates an empty title element. Its text, if any, has to be set later from page code.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTitle __BuildControl__control2()
        {
    System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
    @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
    return @__ctrl;
}

        /// <summary>
        /// Builds the head element, places the title first, and then adds an inline style block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlHead __BuildControlhead()
        {
    System.Web.UI.HtmlControls.HtmlHead @__ctrl;
    @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");
    
    // Stores the control in the inherited field before configuring it, so page code can reach the
    // head by field as well as by ID.
    this.head = @__ctrl;
    @__ctrl.ID = "head";

    System.Web.UI.HtmlControls.HtmlTitle __ctrl1;
    __ctrl1 = this.__BuildControl__control2();

    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
    __parser.AddParsedSubObject(__ctrl1);
            // The #grdProjectList rule matches the grid's ID, and the .isActive rule matches the
            // CSS class set on the Active column's item cells. Changing either ID or class without
            // changing this style block drops the layout.
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <style type=\"text/css\">\r\n        #btnAccNew, #btnNew {\r\n            position: relative;\r\n            top: 6px;\r\n        }\r\n\r\n        #grdProjectList {\r\n            position: absolute;\r\n            /*top: 92px;*/\r\n            width: 97%;\r\n        }\r\n\r\n        .isActive {\r\n            padding-left: 16px !important;\r\n        }\r\n    </style>\r\n"));
    return @__ctrl;
}

        /// <summary>
        /// Creates the script manager, which the form adds as its first child. The AJAX-dependent
        /// controls after it need a script manager placed ahead of them in the page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCScriptManager __BuildControlScriptManager1()
        {
    LorriLia.Component.Web.UI.OCScriptManager @__ctrl;
    @__ctrl = new LorriLia.Component.Web.UI.OCScriptManager();
    
    // Assigned to the inherited field so code in the base class can reach the same instance the
    // form renders.
    this.ScriptManager1 = @__ctrl;
    @__ctrl.ID = "ScriptManager1";

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.CustomControl.ZenreNoResource __BuildControlZenreNoResource1()
        {
    LorriLia.CustomControl.ZenreNoResource @__ctrl;
    @__ctrl = new LorriLia.CustomControl.ZenreNoResource();
    
    this.ZenreNoResource1 = @__ctrl;
    // The skin is applied before the ID and properties are set, so the explicit property values
    // below take precedence over anything the theme's skin sets.
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "ZenreNoResource1";

    @__ctrl.IsAjaxClient = true;
    @__ctrl.IsBasicFunctions = true;
    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCode()]
        private projects_menus_ascx __BuildControlmenuup()
        {
    projects_menus_ascx @__ctrl;
    @__ctrl = new projects_menus_ascx();
    
    this.menuup = @__ctrl;
    // InitializeAsUserControl ties the user control to the page before its ID is assigned, so the
    // control can build its own children. The control is then stored in the menuup field.
    @__ctrl.InitializeAsUserControl(Page);

    @__ctrl.ID = "menuup";

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Label __BuildControllblProjectName()
        {
    System.Web.UI.WebControls.Label @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.Label();
    
    // The form follows this label with the literal text " List". A label text of "Project"
    // therefore renders the heading "Project List".
    this.lblProjectName = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "lblProjectName";

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCode()]
        private general_newimportbutton_ascx __BuildControlbtnList()
        {
    general_newimportbutton_ascx @__ctrl;
    @__ctrl = new general_newimportbutton_ascx();
    
    // Assigned to the btnList field so page code can configure the embedded button control at run
    // time.
    this.btnList = @__ctrl;
    @__ctrl.InitializeAsUserControl(Page);

    @__ctrl.ID = "btnList";

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCode()]
        private general_activitiesstream_ascx __BuildControlactivityStream()
        {
    general_activitiesstream_ascx @__ctrl;
    @__ctrl = new general_activitiesstream_ascx();
    
    // Assigned to the activityStream field so page code can reach this user control, which sits to
    // the right of the import button in the header bar.
    this.activityStream = @__ctrl;
    @__ctrl.InitializeAsUserControl(Page);

    @__ctrl.ID = "activityStream";

    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCode()]
        private usercontrol_notify_ascx __BuildControlnotifyMsg()
        {
    usercontrol_notify_ascx @__ctrl;
    @__ctrl = new usercontrol_notify_ascx();
    
    this.notifyMsg = @__ctrl;
    @__ctrl.InitializeAsUserControl(Page);

    @__ctrl.ID = "notifyMsg";
    // Hidden by default, so it renders nothing until page code makes it visible to show a message.
    @__ctrl.Visible = false;
    return @__ctrl;
}

        /// <summary>
        /// Creates the project-name link for one grid row; the item template calls this once per
        /// row. Setting TemplateControl to the page makes Eval and the handler below resolve
        /// against this page.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control7()
        {
    System.Web.UI.WebControls.HyperLink @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.HyperLink();
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "hypGetDetails";
    @__ctrl.ToolTip = "Click to View Projects";
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control7);
    return @__ctrl;
}

        /// <summary>
        /// Runs when each grid row binds. Eval reads projectName, accountId and projectId from that
        /// row's data item. The name is HTML-encoded, so a project called "R&amp;D &lt;X&gt;"
        /// renders as text and not as markup. The URL comes from getNavigateUrl with the "view"
        /// mode. The cast of BindingContainer to GridItem throws if this link is moved out of the
        /// grid.
        /// </summary>
        public void __DataBinding__control7(object sender, System.EventArgs e)
        {
    System.Web.UI.WebControls.HyperLink @__ctrl;
    @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("projectName"), System.Globalization.CultureInfo.CurrentCulture));
    @__ctrl.NavigateUrl = System.Convert.ToString(this.getNavigateUrl(Eval("accountId"), Eval("projectId"), "view"), System.Globalization.CultureInfo.CurrentCulture);
}

        /// <summary>
        /// Body of the project column's item template. The whitespace literals reproduce the markup
        /// indentation around the single link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control6(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
    System.Web.UI.WebControls.HyperLink __ctrl1;
    __ctrl1 = this.__BuildControl__control7();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
}

        /// <summary>
        /// The fixed "All" entry for the project filter. It has no Value set, unlike the Active
        /// filter's blank-valued "--All--" item.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control11()
        {
    LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
    @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
    
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.Text = "All";
    return @__ctrl;
}

        /// <summary>
        /// Adds "All" to the combo before data binding. Because AppendDataBoundItems is true, the
        /// bound project names are appended after it and do not replace it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control10(Telerik.Web.UI.RadComboBoxItemCollection __ctrl)
        {
    LorriLia.Component.Web.UI.OCComboBoxItem __ctrl1;
    __ctrl1 = this.__BuildControl__control11();
    __ctrl.Add(__ctrl1);
}

        /// <summary>
        /// Filter combo for the project column. The text and value are both projectName, so the
        /// selected value is the name itself, and the client script filters on it with EqualTo.
        /// StartsWith narrows the list as the user types, and custom text is refused, so only
        /// listed names can be chosen.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControl__control9()
        {
    LorriLia.Component.Web.UI.OCCombobox @__ctrl;
    @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "ocComboProjects";
    @__ctrl.DataTextField = "projectName";
    @__ctrl.DataValueField = "projectName";
    @__ctrl.AllowCustomText = false;
    @__ctrl.Filter = Telerik.Web.UI.RadComboBoxFilter.StartsWith;
    @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(200);
    @__ctrl.AppendDataBoundItems = true;
    // Names the client function that the script block below defines. Renaming one without the
    // other stops the filter from working in the browser.
    @__ctrl.OnClientSelectedIndexChanged = "ProjectIndexChanged";
    this.__BuildControl__control10(@__ctrl.Items);
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control9);
    return @__ctrl;
}

        /// <summary>
        /// Runs when the filter row binds. It copies the project column's current filter value back
        /// into the combo, so after a postback the combo shows the filter that is in force.
        /// GetColumn looks up by the unique name "projectName", which the column sets.
        /// </summary>
        public void __DataBinding__control9(object sender, System.EventArgs e)
        {
    LorriLia.Component.Web.UI.OCCombobox @__ctrl;
    @__ctrl = ((LorriLia.Component.Web.UI.OCCombobox)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.SelectedValue = System.Convert.ToString(Container.OwnerTableView.GetColumn("projectName").CurrentFilterValue, System.Globalization.CultureInfo.CurrentCulture);
}

        /// <summary>
        /// Two static parts and one bound slot render as static 0, bound 0, static 1. The result is
        /// a script whose $find call receives the table view's client ID between the quotes. That
        /// script filters "projectName" by the selected item's value using EqualTo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control13()
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
    
    @__ctrl.SetStaticString(0, "\r\n                                            <script type=\"text/javascript\">\r\n                                                function ProjectIndexChanged(sender, args) {\r\n                                                    var tableView = $find(\"");
    
    @__ctrl.SetStaticString(1, "\");\r\n                                                    tableView.filter(\"projectName\", args.get_item().get_value(), \"EqualTo\");\r\n\r\n                                                }\r\n                                            </script>\r\n                                        ");
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control13);
    return @__ctrl;
}

        /// <summary>
        /// Fills the single bound slot with the owning table view's ClientID. The script lives
        /// inside the filter template because that ID comes from the binding container.
        /// </summary>
        public void __DataBind__control13(object sender, System.EventArgs e)
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.OwnerTableView.ClientID, System.Globalization.CultureInfo.CurrentCulture));
}

        /// <summary>
        /// Wraps the bound script literal. The Account and Active filter templates build their own
        /// blocks with different IDs and function names, so the three scripts do not clash.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadScriptBlock __BuildControl__control12()
        {
    Telerik.Web.UI.RadScriptBlock @__ctrl;
    @__ctrl = new Telerik.Web.UI.RadScriptBlock();
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "RadScriptBlock2";

    System.Web.UI.DataBoundLiteralControl __ctrl1;
    __ctrl1 = this.__BuildControl__control13();

    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
    return @__ctrl;
}

        /// <summary>
        /// Body of the project column's filter template: the combo box, then the script block that
        /// defines the combo's client handler.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control8(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
    LorriLia.Component.Web.UI.OCCombobox __ctrl1;
    __ctrl1 = this.__BuildControl__control9();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
    Telerik.Web.UI.RadScriptBlock __ctrl2;
    __ctrl2 = this.__BuildControl__control12();
    __parser.AddParsedSubObject(__ctrl2);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
}

        /// <summary>
        /// Project column. The item and filter templates are delegates that the grid calls for each
        /// row and for the filter row. The null second argument supplies no two-way extraction
        /// method. The unique name "projectName" must match the GetColumn lookup and the client
        /// filter call.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control5()
        {
    LorriLia.Component.Web.UI.OCGridTemplateColumn projectNameColumn;
    projectNameColumn = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
    
    projectNameColumn.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control6), null);
    projectNameColumn.FilterTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control8), null);
    projectNameColumn.SortExpression = "projectName";
    projectNameColumn.HeaderText = "Project Name";
    projectNameColumn.UniqueName = "projectName";
    projectNameColumn.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
    projectNameColumn.DataField = "projectName";
    return projectNameColumn;
}

        /// <summary>
        /// Account link for one grid row. It uses the same per-row template and page binding setup
        /// as the project link.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control16()
        {
    System.Web.UI.WebControls.HyperLink @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.HyperLink();
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "HyperLink1";
    @__ctrl.ToolTip = "Click to View Account";
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control16);
    return @__ctrl;
}

        /// <summary>
        /// Shows the HTML-encoded account name. It builds the URL with getNavigateUrl in "account"
        /// mode, passing -1 where the project links pass the row's projectId.
        /// </summary>
        public void __DataBinding__control16(object sender, System.EventArgs e)
        {
    System.Web.UI.WebControls.HyperLink @__ctrl;
    @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.Text = System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("accountName"), System.Globalization.CultureInfo.CurrentCulture));
    @__ctrl.NavigateUrl = System.Convert.ToString(this.getNavigateUrl(Eval("accountId"), -1, "account"), System.Globalization.CultureInfo.CurrentCulture);
}

        /// <summary>
        /// Body of the account column's item template: the account link between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control15(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
    System.Web.UI.WebControls.HyperLink __ctrl1;
    __ctrl1 = this.__BuildControl__control16();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
}

        /// <summary>
        /// The "All" entry for the account filter. It is added before the bound account names,
        /// which are appended after it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control20()
        {
    LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
    @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
    
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.Text = "All";
    return @__ctrl;
}

        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control19(Telerik.Web.UI.RadComboBoxItemCollection __ctrl)
        {
    LorriLia.Component.Web.UI.OCComboBoxItem __ctrl1;
    __ctrl1 = this.__BuildControl__control20();
    __ctrl.Add(__ctrl1);
}

        /// <summary>
        /// Filter combo for the account column. It is configured like the project combo, using
        /// accountName as both text and value and calling AccountIndexChanged on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControl__control18()
        {
    LorriLia.Component.Web.UI.OCCombobox @__ctrl;
    @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "ocComboAccounts";
    @__ctrl.DataTextField = "accountName";
    @__ctrl.DataValueField = "accountName";
    @__ctrl.AllowCustomText = false;
    @__ctrl.Filter = Telerik.Web.UI.RadComboBoxFilter.StartsWith;
    @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(200);
    @__ctrl.AppendDataBoundItems = true;
    @__ctrl.OnClientSelectedIndexChanged = "AccountIndexChanged";
    this.__BuildControl__control19(@__ctrl.Items);
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control18);
    return @__ctrl;
}

        /// <summary>
        /// Copies the account column's current filter value back into the combo on binding, so the
        /// selection survives postbacks.
        /// </summary>
        public void __DataBinding__control18(object sender, System.EventArgs e)
        {
    LorriLia.Component.Web.UI.OCCombobox @__ctrl;
    @__ctrl = ((LorriLia.Component.Web.UI.OCCombobox)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.SelectedValue = System.Convert.ToString(Container.OwnerTableView.GetColumn("accountName").CurrentFilterValue, System.Globalization.CultureInfo.CurrentCulture);
}

        /// <summary>
        /// Script template that defines AccountIndexChanged. The bound slot takes the table view's
        /// client ID, and the function filters "accountName" by the chosen value using EqualTo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control22()
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
    
    @__ctrl.SetStaticString(0, "\r\n                                            <script type=\"text/javascript\">\r\n                                                function AccountIndexChanged(sender, args) {\r\n                                                    var tableView = $find(\"");
    
    @__ctrl.SetStaticString(1, "\");\r\n                                                    tableView.filter(\"accountName\", args.get_item().get_value(), \"EqualTo\");\r\n\r\n                                                }\r\n                                            </script>\r\n                                        ");
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control22);
    return @__ctrl;
}

        /// <summary>
        /// Inserts the owning table view's ClientID into the account filter script.
        /// </summary>
        public void __DataBind__control22(object sender, System.EventArgs e)
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.OwnerTableView.ClientID, System.Globalization.CultureInfo.CurrentCulture));
}

        /// <summary>
        /// Wraps the account filter script. The block ID differs from the other two filter script
        /// blocks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadScriptBlock __BuildControl__control21()
        {
    Telerik.Web.UI.RadScriptBlock @__ctrl;
    @__ctrl = new Telerik.Web.UI.RadScriptBlock();
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "RadScriptBlock1";

    System.Web.UI.DataBoundLiteralControl __ctrl1;
    __ctrl1 = this.__BuildControl__control22();

    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
    return @__ctrl;
}

        /// <summary>
        /// Body of the account column's filter template: the combo box, then its script block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control17(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
    LorriLia.Component.Web.UI.OCCombobox __ctrl1;
    __ctrl1 = this.__BuildControl__control18();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
    Telerik.Web.UI.RadScriptBlock __ctrl2;
    __ctrl2 = this.__BuildControl__control21();
    __parser.AddParsedSubObject(__ctrl2);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
}

        /// <summary>
        /// Account column. Its unique name "accountName" is what the combo's binding handler and
        /// AccountIndexChanged use to find and filter the column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control14()
        {
    LorriLia.Component.Web.UI.OCGridTemplateColumn accountNameColumn;
    accountNameColumn = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
    
    accountNameColumn.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control15), null);
    accountNameColumn.FilterTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control17), null);
    accountNameColumn.SortExpression = "accountName";
    accountNameColumn.HeaderText = "Account Name";
    accountNameColumn.UniqueName = "accountName";
    accountNameColumn.ItemStyle.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Left;
    accountNameColumn.DataField = "accountName";
    return accountNameColumn;
}

        /// <summary>
        /// Sets the Start Date header cell to 160 px, wide enough for the 125 px date filter
        /// control under it.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control24(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
    __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
}

        /// <summary>
        /// Start-date column with a date-only picker in its filter cell. Time-independent filtering
        /// makes the filter compare dates without their time parts, so a row at 15:30 on a day
        /// matches a filter on that day.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridDateTimeColumn __BuildControl__control23()
        {
    Telerik.Web.UI.GridDateTimeColumn startDateColumn;
    startDateColumn = new Telerik.Web.UI.GridDateTimeColumn();
    
    startDateColumn.FilterControlWidth = System.Web.UI.WebControls.Unit.Pixel(125);
    startDateColumn.DataField = "startDate";
    startDateColumn.HeaderText = "Start Date";
    startDateColumn.SortExpression = "startDate";
    startDateColumn.UniqueName = "startDate";
    startDateColumn.PickerType = Telerik.Web.UI.GridDateTimeColumnPickerType.DatePicker;
    startDateColumn.EnableTimeIndependentFiltering = true;
    this.__BuildControl__control24(startDateColumn.HeaderStyle);
    return startDateColumn;
}

        /// <summary>
        /// Sets the End Date header cell to 160 px, matching the Start Date column.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control26(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
    __ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(160);
}

        /// <summary>
        /// End-date column, set up the same way as the start-date column: date picker, 125 px
        /// filter control, and date-only filtering.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridDateTimeColumn __BuildControl__control25()
        {
    Telerik.Web.UI.GridDateTimeColumn endDateColumn;
    endDateColumn = new Telerik.Web.UI.GridDateTimeColumn();
    
    endDateColumn.FilterControlWidth = System.Web.UI.WebControls.Unit.Pixel(125);
    endDateColumn.DataField = "endDate";
    endDateColumn.HeaderText = "End Date";
    endDateColumn.SortExpression = "endDate";
    endDateColumn.UniqueName = "endDate";
    endDateColumn.PickerType = Telerik.Web.UI.GridDateTimeColumnPickerType.DatePicker;
    endDateColumn.EnableTimeIndependentFiltering = true;
    this.__BuildControl__control26(endDateColumn.HeaderStyle);
    return endDateColumn;
}

        /// <summary>
        /// Item content for the Active column. The bound slot holds whatever getActiveState returns
        /// for the row's isActive value, surrounded by whitespace.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control29()
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
    
    @__ctrl.TemplateControl = this;
    @__ctrl.SetStaticString(0, "\r\n                                        ");
    @__ctrl.SetStaticString(1, "\r\n                                    ");
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control29);
    return @__ctrl;
}

        /// <summary>
        /// Unlike the name columns, this output is not HTML-encoded, so the string from
        /// getActiveState is written as-is into the cell.
        /// </summary>
        public void __DataBind__control29(object sender, System.EventArgs e)
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.getActiveState(Eval("isActive")), System.Globalization.CultureInfo.CurrentCulture));
}

        /// <summary>
        /// Body of the Active column's item template: the single bound literal.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control28(System.Web.UI.Control __ctrl)
        {
    System.Web.UI.DataBoundLiteralControl __ctrl1;
    __ctrl1 = this.__BuildControl__control29();
    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
}

        /// <summary>
        /// The "--All--" choice has an empty value, so selecting it calls filter("isActive", "",
        /// "EqualTo") on the client.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control33()
        {
    LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
    @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
    
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.Text = "--All--";
    @__ctrl.Value = "";
    return @__ctrl;
}

        /// <summary>
        /// Selecting "Yes" makes ActiveIndexChanged filter isActive EqualTo "Y". That is the same
        /// value as the column's initial filter.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control34()
        {
    LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
    @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
    
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.Text = "Yes";
    @__ctrl.Value = "Y";
    return @__ctrl;
}

        /// <summary>
        /// Selecting "No" filters isActive EqualTo "N".
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCComboBoxItem __BuildControl__control35()
        {
    LorriLia.Component.Web.UI.OCComboBoxItem @__ctrl;
    @__ctrl = new LorriLia.Component.Web.UI.OCComboBoxItem();
    
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.Text = "No";
    @__ctrl.Value = "N";
    return @__ctrl;
}

        /// <summary>
        /// Adds the three fixed choices in order: --All--, Yes, No.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control32(Telerik.Web.UI.RadComboBoxItemCollection __ctrl)
        {
    LorriLia.Component.Web.UI.OCComboBoxItem __ctrl1;
    __ctrl1 = this.__BuildControl__control33();
    __ctrl.Add(__ctrl1);
    LorriLia.Component.Web.UI.OCComboBoxItem __ctrl2;
    __ctrl2 = this.__BuildControl__control34();
    __ctrl.Add(__ctrl2);
    LorriLia.Component.Web.UI.OCComboBoxItem __ctrl3;
    __ctrl3 = this.__BuildControl__control35();
    __ctrl.Add(__ctrl3);
}

        /// <summary>
        /// Filter combo for the Active column. It has no data text or value fields, so its three
        /// items come only from the fixed list. Unlike the other two combos it allows custom text
        /// and matches typed text with Contains. The 60 px height fits the three entries.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCCombobox __BuildControl__control31()
        {
    LorriLia.Component.Web.UI.OCCombobox @__ctrl;
    @__ctrl = new LorriLia.Component.Web.UI.OCCombobox();
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "ocComboActive";
    @__ctrl.Height = System.Web.UI.WebControls.Unit.Pixel(60);
    @__ctrl.Width = System.Web.UI.WebControls.Unit.Pixel(80);
    @__ctrl.AppendDataBoundItems = true;
    @__ctrl.AllowCustomText = true;
    @__ctrl.Filter = Telerik.Web.UI.RadComboBoxFilter.Contains;
    @__ctrl.OnClientSelectedIndexChanged = "ActiveIndexChanged";
    this.__BuildControl__control32(@__ctrl.Items);
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control31);
    return @__ctrl;
}

        /// <summary>
        /// Restores the selection from the isActive column's filter value. On first load that value
        /// is "Y", so "Yes" appears selected.
        /// </summary>
        public void __DataBinding__control31(object sender, System.EventArgs e)
        {
    LorriLia.Component.Web.UI.OCCombobox @__ctrl;
    @__ctrl = ((LorriLia.Component.Web.UI.OCCombobox)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.SelectedValue = System.Convert.ToString(Container.OwnerTableView.GetColumn("isActive").CurrentFilterValue, System.Globalization.CultureInfo.CurrentCulture);
}

        /// <summary>
        /// Script template that defines ActiveIndexChanged. It receives the table view's client ID
        /// in its bound slot and filters "isActive" using EqualTo.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control37()
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
    
    @__ctrl.SetStaticString(0, "\r\n                                            <script type=\"text/javascript\">\r\n                                                function ActiveIndexChanged(sender, args) {\r\n                                                    var tableView = $find(\"");
    
    @__ctrl.SetStaticString(1, "\");\r\n                                                    tableView.filter(\"isActive\", args.get_item().get_value(), \"EqualTo\");\r\n\r\n                                                }\r\n                                            </script>\r\n                                        ");
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control37);
    return @__ctrl;
}

        /// <summary>
        /// Inserts the owning table view's ClientID into the Active filter script.
        /// </summary>
        public void __DataBind__control37(object sender, System.EventArgs e)
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.SetDataBoundString(0, System.Convert.ToString(Container.OwnerTableView.ClientID, System.Globalization.CultureInfo.CurrentCulture));
}

        /// <summary>
        /// Wraps the Active filter script, with its own block ID.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.RadScriptBlock __BuildControl__control36()
        {
    Telerik.Web.UI.RadScriptBlock @__ctrl;
    @__ctrl = new Telerik.Web.UI.RadScriptBlock();
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ID = "RadScriptBlock3";

    System.Web.UI.DataBoundLiteralControl __ctrl1;
    __ctrl1 = this.__BuildControl__control37();

    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
    return @__ctrl;
}

        /// <summary>
        /// Body of the Active column's filter template: the combo box, then its script block.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control30(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
    LorriLia.Component.Web.UI.OCCombobox __ctrl1;
    __ctrl1 = this.__BuildControl__control31();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
    Telerik.Web.UI.RadScriptBlock __ctrl2;
    __ctrl2 = this.__BuildControl__control36();
    __parser.AddParsedSubObject(__ctrl2);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
}

        /// <summary>
        /// Applies the "isActive" class to the column's item cells. The style block in the head
        /// gives that class a 16 px left padding.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control38(System.Web.UI.WebControls.TableItemStyle __ctrl)
        {
    __ctrl.CssClass = "isActive";
}

        /// <summary>
        /// Active column. It starts with the filter value "Y" and the EqualTo function, which the
        /// filter combo reads back. The master table view's FilterExpression applies the same
        /// condition to the data, so the first load shows only rows whose isActive is 'Y'.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control27()
        {
    LorriLia.Component.Web.UI.OCGridTemplateColumn isActiveColumn;
    isActiveColumn = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
    
    isActiveColumn.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control28), null);
    isActiveColumn.FilterTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control30), null);
    isActiveColumn.SortExpression = "isActive";
    isActiveColumn.UniqueName = "isActive";
    isActiveColumn.HeaderText = "Active?";
    isActiveColumn.DataField = "isActive";
    isActiveColumn.CurrentFilterValue = "Y";
    isActiveColumn.CurrentFilterFunction = Telerik.Web.UI.GridKnownFunction.EqualTo;
    this.__BuildControl__control38(isActiveColumn.ItemStyle);
    return isActiveColumn;
}

        /// <summary>
        /// Item content for the Created By column: one bound slot between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control41()
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.DataBoundLiteralControl(2, 1);
    
    @__ctrl.TemplateControl = this;
    @__ctrl.SetStaticString(0, "\r\n                                        ");
    @__ctrl.SetStaticString(1, "\r\n                                    ");
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control41);
    return @__ctrl;
}

        /// <summary>
        /// Shows createdByFullName, HTML-encoded, for the row.
        /// </summary>
        public void __DataBind__control41(object sender, System.EventArgs e)
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.SetDataBoundString(0, System.Web.HttpUtility.HtmlEncode(System.Convert.ToString(Eval("createdByFullName"), System.Globalization.CultureInfo.CurrentCulture)));
}

        /// <summary>
        /// Body of the Created By column's item template.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control40(System.Web.UI.Control __ctrl)
        {
    System.Web.UI.DataBoundLiteralControl __ctrl1;
    __ctrl1 = this.__BuildControl__control41();
    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
}

        /// <summary>
        /// The cells show the full name, but sorting uses createdByUserName, so row order follows
        /// the user name. Filtering is off, so this column gets no filter cell control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGridTemplateColumn __BuildControl__control39()
        {
    LorriLia.Component.Web.UI.OCGridTemplateColumn createdBy;
    createdBy = new LorriLia.Component.Web.UI.OCGridTemplateColumn();
    createdBy.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control40), null);
    createdBy.AllowFiltering = false;
    createdBy.SortExpression = "createdByUserName";
    createdBy.UniqueName = "createdByUserName";
    createdBy.HeaderText = "Created By";
    return createdBy;
}

        /// <summary>
        /// Bound literal with one static slot, which is left unset, and one bound slot. Its only
        /// rendered content is the view icon string from getIconUrl.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control46()
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
    
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control46);
    return @__ctrl;
}

        /// <summary>
        /// Fills the slot with getIconUrl("view"). The result is written unencoded as the inner
        /// content of the view link.
        /// </summary>
        public void __DataBind__control46(object sender, System.EventArgs e)
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.getIconUrl("view"), System.Globalization.CultureInfo.CurrentCulture));
}

        /// <summary>
        /// View link for the Actions cell. Its visible content is the icon literal added as its
        /// child, not a Text value.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control45()
        {
    System.Web.UI.WebControls.HyperLink @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.HyperLink();
    
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "hypImgDetails";
    @__ctrl.ToolTip = "Click to View this item";
    System.Web.UI.DataBoundLiteralControl __ctrl1;
    __ctrl1 = this.__BuildControl__control46();

    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control45);
    return @__ctrl;
}

        /// <summary>
        /// Points to the same "view" URL as the project-name link in the first column.
        /// </summary>
        public void __DataBinding__control45(object sender, System.EventArgs e)
        {
    System.Web.UI.WebControls.HyperLink @__ctrl;
    @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.NavigateUrl = System.Convert.ToString(this.getNavigateUrl(Eval("accountId"), Eval("projectId"), "view"), System.Globalization.CultureInfo.CurrentCulture);
}

        /// <summary>
        /// Bound literal that holds the edit icon content from getIconUrl("edit").
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.DataBoundLiteralControl __BuildControl__control48()
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = new System.Web.UI.DataBoundLiteralControl(1, 1);
    
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBind__control48);
    return @__ctrl;
}

        /// <summary>
        /// Fills the edit link's content with getIconUrl("edit").
        /// </summary>
        public void __DataBind__control48(object sender, System.EventArgs e)
        {
    System.Web.UI.DataBoundLiteralControl @__ctrl;
    @__ctrl = ((System.Web.UI.DataBoundLiteralControl)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.SetDataBoundString(0, System.Convert.ToString(this.getIconUrl("edit"), System.Globalization.CultureInfo.CurrentCulture));
}

        /// <summary>
        /// Edit link for the Actions cell, with the edit icon as its child content.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.HyperLink __BuildControl__control47()
        {
    System.Web.UI.WebControls.HyperLink @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.HyperLink();
    
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "hypEdit";
    @__ctrl.ToolTip = "Click to Edit this item";
    System.Web.UI.DataBoundLiteralControl __ctrl1;
    __ctrl1 = this.__BuildControl__control48();

    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(__ctrl1);
    @__ctrl.DataBinding += new System.EventHandler(this.__DataBinding__control47);
    return @__ctrl;
}

        /// <summary>
        /// Builds the edit URL from the row's accountId and projectId in "edit" mode.
        /// </summary>
        public void __DataBinding__control47(object sender, System.EventArgs e)
        {
    System.Web.UI.WebControls.HyperLink @__ctrl;
    @__ctrl = ((System.Web.UI.WebControls.HyperLink)(sender));
    Telerik.Web.UI.GridItem Container;
    Container = ((Telerik.Web.UI.GridItem)(@__ctrl.BindingContainer));

    @__ctrl.NavigateUrl = System.Convert.ToString(this.getNavigateUrl(Eval("accountId"), Eval("projectId"), "edit"), System.Globalization.CultureInfo.CurrentCulture);
}

        /// <summary>
        /// Delete button whose Text is raw icon markup, rendered as the link's content. No click
        /// handler or command name is attached here.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.LinkButton __BuildControl__control49()
        {
    System.Web.UI.WebControls.LinkButton @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.LinkButton();
    
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "btnRemove";
    @__ctrl.ToolTip = "Delete Project";
    @__ctrl.Text = "<i class=\'icon-oc-delete link-button-icon\'></i>";
    return @__ctrl;
}

        /// <summary>
        /// Panel that groups the actions for one row: the view link, a non-breaking space, the edit
        /// link, another space, and the delete button.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Panel __BuildControl__control44()
        {
    System.Web.UI.WebControls.Panel @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.Panel();
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "iconsPanel";

    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            "));
    System.Web.UI.WebControls.HyperLink __ctrl1;
    __ctrl1 = this.__BuildControl__control45();
    __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            &nbsp;\r\n                                    "));
    System.Web.UI.WebControls.HyperLink __ctrl2;
    __ctrl2 = this.__BuildControl__control47();
    __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                            &nbsp;\r\n                                    "));
    System.Web.UI.WebControls.LinkButton __ctrl3;
    __ctrl3 = this.__BuildControl__control49();
    __parser.AddParsedSubObject(__ctrl3);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
    return @__ctrl;
}

        /// <summary>
        /// Body of the Actions column's item template: the icons panel between whitespace literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control43(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
    System.Web.UI.WebControls.Panel __ctrl1;
    __ctrl1 = this.__BuildControl__control44();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
}

        /// <summary>
        /// Content of the Clear Filter button: an icon element followed by the label text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control52(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                                <i class=\"icon-oc-cancel buttonBarIcon\"></i>Clear Filter&nbsp;\r\n                                            "));
}

        /// <summary>
        /// Clear Filter button, placed in the Actions column's filter cell. Its content uses a
        /// plain template, not a bindable one.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OcButton __BuildControl__control51()
        {
    LorriLia.Component.Web.UI.OcButton @__ctrl;
    @__ctrl = new LorriLia.Component.Web.UI.OcButton();
    
    @__ctrl.TemplateControl = this;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ContentTemplate = new System.Web.UI.CompiledTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control52));
    @__ctrl.ID = "btnShowAll";
    @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
    // Removing the handler before adding it ensures btnShowAll_Click is subscribed exactly once on
    // this instance.
    @__ctrl.Click -= new System.EventHandler(this.btnShowAll_Click);
    @__ctrl.Click += new System.EventHandler(this.btnShowAll_Click);
    return @__ctrl;
}

        /// <summary>
        /// Body of the Actions column's filter template: the Clear Filter button between whitespace
        /// literals.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control50(System.Web.UI.Control __ctrl)
        {
            System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                        "));
    LorriLia.Component.Web.UI.OcButton __ctrl1;
    __ctrl1 = this.__BuildControl__control51();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                                    "));
}

        /// <summary>
        /// Actions column with no data field, unique name or sort expression. Its filter cell holds
        /// the Clear Filter button in place of a filter control.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private Telerik.Web.UI.GridTemplateColumn __BuildControl__control42()
        {
    Telerik.Web.UI.GridTemplateColumn manageColumn;
    manageColumn = new Telerik.Web.UI.GridTemplateColumn();
    
    manageColumn.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control43), null);
    manageColumn.FilterTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new System.Web.UI.BuildTemplateMethod(this.__BuildControl__control50), null);
    manageColumn.HeaderText = "Actions";
    return manageColumn;
}

        /// <summary>
        /// Adds the columns in display order: Project Name, Account Name, Start Date, End Date,
        /// Active?, Created By, Actions.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control4(Telerik.Web.UI.GridColumnCollection __ctrl)
        {
    LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl1;
    __ctrl1 = this.__BuildControl__control5();
    __ctrl.Add(__ctrl1);
    LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl2;
    __ctrl2 = this.__BuildControl__control14();
    __ctrl.Add(__ctrl2);
    Telerik.Web.UI.GridDateTimeColumn __ctrl3;
    __ctrl3 = this.__BuildControl__control23();
    __ctrl.Add(__ctrl3);
    Telerik.Web.UI.GridDateTimeColumn __ctrl4;
    __ctrl4 = this.__BuildControl__control25();
    __ctrl.Add(__ctrl4);
    LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl5;
    __ctrl5 = this.__BuildControl__control27();
    __ctrl.Add(__ctrl5);
    LorriLia.Component.Web.UI.OCGridTemplateColumn __ctrl6;
    __ctrl6 = this.__BuildControl__control39();
    __ctrl.Add(__ctrl6);
    Telerik.Web.UI.GridTemplateColumn __ctrl7;
    __ctrl7 = this.__BuildControl__control42();
    __ctrl.Add(__ctrl7);
}

        /// <summary>
        /// Configures the master table view. The initial expression keeps only rows whose isActive
        /// is 'Y', matching the Active column's preset filter value. The columns are added
        /// afterwards.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control3(Telerik.Web.UI.GridTableView __ctrl)
        {
    __ctrl.FilterExpression = "([isActive] = \'Y\')";

    __BuildControl__control4(__ctrl.Columns);
}

        /// <summary>
        /// Highlights rows on mouse hover in the browser.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control53(Telerik.Web.UI.GridClientSettings __ctrl)
        {
    __ctrl.EnableRowHoverStyle = true;
}

        /// <summary>
        /// The grid, stored in the grdProjectList field. Filtering by column enables the filter row
        /// where the filter templates appear. With LINQ expressions turned off, the grid expects
        /// filter expressions in the bracketed column syntax used for the initial isActive filter.
        /// The master table view's columns and filter are configured before the client settings.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private LorriLia.Component.Web.UI.OCGrid __BuildControlgrdProjectList()
        {
    LorriLia.Component.Web.UI.OCGrid @__ctrl;
    @__ctrl = new LorriLia.Component.Web.UI.OCGrid();
    
    this.grdProjectList = @__ctrl;
    @__ctrl.ApplyStyleSheetSkin(this.Page);
    @__ctrl.ID = "grdProjectList";
    @__ctrl.CssClass = "ocGrid m-t-16";
    @__ctrl.AllowFilteringByColumn = true;
    @__ctrl.EnableLinqExpressions = false;
    this.__BuildControl__control3(@__ctrl.MasterTableView);
    this.__BuildControl__control53(@__ctrl.ClientSettings);
    return @__ctrl;
}

        /// <summary>
        /// Message shown inside the no-data row, stored in the loc21 field. Both assignments set
        /// the same text.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.WebControls.Localize __BuildControlloc21()
        {
    System.Web.UI.WebControls.Localize @__ctrl;
    @__ctrl = new System.Web.UI.WebControls.Localize();
    
    this.loc21 = @__ctrl;
    @__ctrl.ID = "loc21";
    @__ctrl.Text = "There are currently no accounts for which a project can be added.";
    @__ctrl.Text = "There are currently no accounts for which a project can be added.";
    return @__ctrl;
}

        /// <summary>
        /// Single table cell that holds the no-data message between line breaks.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableCell __BuildControl__control55()
        {
    System.Web.UI.HtmlControls.HtmlTableCell @__ctrl;
    @__ctrl = new System.Web.UI.HtmlControls.HtmlTableCell("td");
    
    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    "));
    System.Web.UI.WebControls.Localize __ctrl1;
    __ctrl1 = this.__BuildControlloc21();
    __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    <br />\r\n                    <br />\r\n                "));
    return @__ctrl;
}

        /// <summary>
        /// Adds the message cell to the no-data row's cell collection.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControl__control54(System.Web.UI.HtmlControls.HtmlTableCellCollection __ctrl)
        {
    System.Web.UI.HtmlControls.HtmlTableCell __ctrl1;
    __ctrl1 = this.__BuildControl__control55();
    __ctrl.Add(__ctrl1);
}

        /// <summary>
        /// Row placed after the grid in the same table. It is hidden by default, so it shows only
        /// when page code sets Visible to true.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlTableRow __BuildControltrNoData()
        {
    System.Web.UI.HtmlControls.HtmlTableRow @__ctrl;
    @__ctrl = new System.Web.UI.HtmlControls.HtmlTableRow();
    
    this.trNoData = @__ctrl;
    @__ctrl.ID = "trNoData";
    @__ctrl.Visible = false;
    this.__BuildControl__control54(@__ctrl.Cells);
    return @__ctrl;
}

        /// <summary>
        /// Builds the form in render order. First come the script manager, the ZenreNoResource
        /// control and the menu. Next is the sticky header with the name label followed by " List",
        /// the import button and the activity stream. Last comes a table with rows for the
        /// notification, the grid and the hidden no-data row.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlForm __BuildControlocform()
        {
    System.Web.UI.HtmlControls.HtmlForm @__ctrl;
    @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();
    
    this.ocform = @__ctrl;
    @__ctrl.ID = "ocform";

    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
    LorriLia.Component.Web.UI.OCScriptManager __ctrl1;
    __ctrl1 = this.__BuildControlScriptManager1();
    __parser.AddParsedSubObject(__ctrl1);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
    LorriLia.CustomControl.ZenreNoResource __ctrl2;
    __ctrl2 = this.__BuildControlZenreNoResource1();
    __parser.AddParsedSubObject(__ctrl2);
    __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        "));
    projects_menus_ascx __ctrl3;
    __ctrl3 = this.__BuildControlmenuup();
    __parser.AddParsedSubObject(__ctrl3);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        <fieldset class=\"stickyBar h-48\">\r\n            <div>\r\n                <div class=\"leftPart p-t-12 oc-header\">\r\n                    "));
    System.Web.UI.WebControls.Label __ctrl4;
    __ctrl4 = this.__BuildControllblProjectName();
    __parser.AddParsedSubObject(__ctrl4);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl(" List\r\n                </div>\r\n                <div class=\"rightPart\" style=\"top: 16px\">\r\n                    <div class=\"f-left\">\r\n                        "));
    general_newimportbutton_ascx __ctrl5;
    __ctrl5 = this.__BuildControlbtnList();
    __parser.AddParsedSubObject(__ctrl5);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div class=\"f-left p-l-4\">\r\n                        "));
    general_activitiesstream_ascx __ctrl6;
    __ctrl6 = this.__BuildControlactivityStream();
    __parser.AddParsedSubObject(__ctrl6);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </div>\r\n                    <div style=\"clear: both\"></div>\r\n                </div>\r\n            </div>\r\n        </fieldset>\r\n        <table class=\"topgap\" border=\"0\">\r\n            <tr>\r\n                <td>\r\n                    "));
    usercontrol_notify_ascx __ctrl7;
    __ctrl7 = this.__BuildControlnotifyMsg();
    __parser.AddParsedSubObject(__ctrl7);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            <tr>\r\n                <td>\r\n                    "));
    LorriLia.Component.Web.UI.OCGrid __ctrl8;
    __ctrl8 = this.__BuildControlgrdProjectList();
    __parser.AddParsedSubObject(__ctrl8);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                </td>\r\n            </tr>\r\n            "));
    System.Web.UI.HtmlControls.HtmlTableRow __ctrl9;
    __ctrl9 = this.__BuildControltrNoData();
    __parser.AddParsedSubObject(__ctrl9);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n        </table>\r\n    "));
    return @__ctrl;
}

        /// <summary>
        /// Body element, stored in the Body field, whose only child control is the form.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private System.Web.UI.HtmlControls.HtmlGenericControl __BuildControlBody()
        {
    System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
    @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");
    
    this.Body = @__ctrl;
    @__ctrl.ID = "Body";

    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
    System.Web.UI.HtmlControls.HtmlForm __ctrl1;
    __ctrl1 = this.__BuildControlocform();
    __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    return @__ctrl;
}

        /// <summary>
        /// Event validation is turned off, so posted-back values and event arguments are not
        /// checked against what the page rendered. InitializeCulture runs before any control is
        /// built, which fixes the culture that the CurrentCulture conversions in the binding
        /// handlers use.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        private void __BuildControlTree(projects_projects_aspx @__ctrl)
        {
    @__ctrl.EnableEventValidation = false;
    this.InitializeCulture();

    // The page's direct children are the doctype and opening html literal, the head, the body, and
    // the closing html literal, in that order.
    System.Web.UI.IParserAccessor __parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
    System.Web.UI.HtmlControls.HtmlHead __ctrl1;
    __ctrl1 = this.__BuildControlhead();
    __parser.AddParsedSubObject(__ctrl1);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
    System.Web.UI.HtmlControls.HtmlGenericControl __ctrl2;
    __ctrl2 = this.__BuildControlBody();
    __parser.AddParsedSubObject(__ctrl2);
            __parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>\r\n"));
}

        /// <summary>
        /// Builds the whole control tree and then attaches the cached file dependencies. The
        /// constructor has already filled the static dependency field by the time this runs.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        protected override void FrameworkInitialize() {
            base.FrameworkInitialize();
            this.__BuildControlTree(this);
            this.AddWrappedFileDependencies(projects_projects_aspx.__fileDependencies);
        }

        [System.Diagnostics.DebuggerNonUserCode()]
        public override int GetTypeHashCode() {
            return -110045919;
        }

        /// <summary>
        /// Entry point for the request as an HTTP handler. It hands the request straight to the
        /// base page's processing.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode()]
        public override void ProcessRequest(System.Web.HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}

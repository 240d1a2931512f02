/*
 * Builds the server control tree for the agent group admin page and plugs it into the base class
 * AgentGroup, which holds the control fields and the grid event handlers. FrameworkInitialize
 * calls __BuildControlTree, which nests the builders: the page gets a head and a body, the body
 * gets a form, and the form gets the script manager, the menu user control, the back button, the
 * add-group inputs, a hidden field and the groups grid. Each builder assigns its control to a
 * base-class field before setting properties, so the base code can reach every named control. The
 * grid's four columns, row templates and styles come from small helper builders. Data binding
 * fills each row's name from AgentGroupName. The list of files the page depends on is computed
 * once in a static field by the first constructor and attached on every FrameworkInitialize.
 */
namespace ASP {
    #line 1 "/Monitor/Admin/AgentGroup.aspx"
    using System;
    
    #line default
    #line hidden
    using System.Text.RegularExpressions;
    using System.Web;
    using System.Web.Caching;
    using System.Web.Profile;
    using System.Web.Security;
    using System.Web.SessionState;
    using System.Web.UI;
    using System.Web.UI.HtmlControls;
    using System.Web.UI.WebControls;
    using System.Web.UI.WebControls.WebParts;
    using System.Drawing;
    
    #line 6 "/Monitor/Admin/AgentGroup.aspx"
    using LorriLia;
    
    #line default
    #line hidden
    
    #line 9 "/Monitor/Admin/AgentGroup.aspx"
    using LorriLia.Component;
    
    #line default
    #line hidden
    
    #line 7 "/Monitor/Admin/AgentGroup.aspx"
    using LorriLia.Component.Web;
    
    #line default
    #line hidden
    
    #line 10 "/Monitor/Admin/AgentGroup.aspx"
    using LorriLia.General;
    
    #line default
    #line hidden
    
    #line 11 "/Monitor/Admin/AgentGroup.aspx"
    using LorriLia.Monitor.Admin;
    
    #line default
    #line hidden
    
    #line 3 "/Monitor/Admin/AgentGroup.aspx"
    using LorriLia.Monitor;
    
    #line default
    #line hidden
    
    #line 2 "/Monitor/Admin/AgentGroup.aspx"
    using Telerik.Web.UI;
    
    #line default
    #line hidden
    
    #line 1 "/Monitor/Admin/AgentGroup.aspx"
    using Telerik.Web.UI.Upload;
    
    #line default
    #line hidden
    
    #line 5 "/Monitor/Admin/AgentGroup.aspx"
    using Telerik.Web.UI.Widgets;
    
    #line default
    #line hidden
    

    /// <summary>
    /// Page type served for the agent group screen. IRequiresSessionState gives its requests
    /// read-write session state, and IHttpHandler lets the runtime hand requests straight to
    /// ProcessRequest.
    /// </summary>
    [global::System.Runtime.CompilerServices.CompilerGlobalScopeAttribute()]
    public class monitor_admin_agentgroup_aspx : LorriLia.Monitor.Admin.AgentGroup, global::System.Web.SessionState.IRequiresSessionState, global::System.Web.IHttpHandler {
        
        /// <summary>
        /// Set after the first instance has filled __fileDependencies, so later constructions skip
        /// rebuilding the list. It is static, so it covers every instance in the application
        /// domain.
        /// </summary>
        private static bool @__initialized;
        
        /// <summary>
        /// Holds the wrapped dependency list in the form returned by GetWrappedFileDependencies.
        /// The constructor always runs before FrameworkInitialize, so the value is in place when it
        /// is passed to AddWrappedFileDependencies.
        /// </summary>
        private static object @__fileDependencies;
        
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public monitor_admin_agentgroup_aspx() {
            // Set on every instance, unlike the static dependency list, because each page object
            // needs its own virtual path for resolving "~" URLs and relative paths.
            this.AppRelativeVirtualPath = "~/Monitor/Admin/AgentGroup.aspx";
            if ((global::ASP.monitor_admin_agentgroup_aspx.@__initialized == false)) {
                // The page markup itself plus two user control files are recorded so the framework
                // can track them as dependencies of this page.
                string[] fileDependencies = new string[3];
                fileDependencies[0] = "~/Monitor/Admin/AgentGroup.aspx";
                fileDependencies[1] = "~/Monitor/Admin/menus.ascx";
                fileDependencies[2] = "~/UserControl/Framework/Buttonbar.ascx";
                global::ASP.monitor_admin_agentgroup_aspx.@__fileDependencies = this.GetWrappedFileDependencies(fileDependencies);
                global::ASP.monitor_admin_agentgroup_aspx.@__initialized = true;
            }
        }
        
        /// <summary>
        /// Strongly typed access to the request's profile. The cast throws InvalidCastException if
        /// Context.Profile is not a DefaultProfile.
        /// </summary>
        protected global::System.Web.Profile.DefaultProfile Profile {
            get {
                return ((global::System.Web.Profile.DefaultProfile)(this.Context.Profile));
            }
        }
        
        /// <summary>
        /// Returning false means handlers such as Page_Load are not hooked up by name, so every
        /// event this page needs must be attached explicitly, as the grid builder does.
        /// </summary>
        protected override bool SupportAutoEvents {
            get {
                return false;
            }
        }
        
        /// <summary>
        /// Casts the running HttpApplication to the site's global_asax type so page code can reach
        /// its members. The cast throws if the application object is of another type.
        /// </summary>
        protected global::global_asax ApplicationInstance {
            get {
                return ((global::global_asax)(this.Context.ApplicationInstance));
            }
        }
        
        /// <summary>
        /// Creates an empty title element, with no text set here, that the head builder adds as the
        /// head's only child.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlTitle @__BuildControl__control2() {
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlTitle();
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side head element, stores it in the base field head, and nests the
        /// title inside it.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlHead @__BuildControlhead() {
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlHead("head");

            this.head = @__ctrl;
            
            #line 19 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ID = "head";
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlTitle @__ctrl4;
            @__ctrl4 = this.@__BuildControl__control2();
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            // AddParsedSubObject appends the title to the head's child controls, just as a tag
            // written inside the head markup would be added.
            @__parser.AddParsedSubObject(@__ctrl4);
            return @__ctrl;
        }
        
        /// <summary>
        /// Creates the Telerik script manager and stores it in ScriptManager1. The form builder
        /// adds it before any other server control, so it exists before the Telerik-based controls
        /// that follow it in the form.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::Telerik.Web.UI.RadScriptManager @__BuildControlScriptManager1() {
            global::Telerik.Web.UI.RadScriptManager @__ctrl;
            
            @__ctrl = new Telerik.Web.UI.RadScriptManager();

            this.ScriptManager1 = @__ctrl;
            
            #line 22 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ID = "ScriptManager1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the menu user control, stores it in menuup, and gives it the ID "menuup".
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::ASP.monitor_admin_menus_ascx @__BuildControlmenuup() {
            global::ASP.monitor_admin_menus_ascx @__ctrl;
            
            #line 69 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl = new global::ASP.monitor_admin_menus_ascx();

            #line default
            #line hidden

            // Stored in the base field before initialization so base-class code sees the same
            // instance that ends up in the form.
            this.menuup = @__ctrl;
            
            #line 69 "/Monitor/Admin/AgentGroup.aspx"
            ((System.Web.UI.UserControl)(@__ctrl)).InitializeAsUserControl(this.Page);
            
            #line default
            #line hidden
            
            #line 69 "/Monitor/Admin/AgentGroup.aspx"
            // The ID is set after InitializeAsUserControl, which has already tied the control to
            // this page's lifecycle, so its own child controls are in place before it is named and
            // added to the form.
            @__ctrl.ID = "menuup";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Template body for the back button. Each time the template is instantiated it adds one
        /// literal holding the arrow icon markup, so the button renders an icon instead of text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control3(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 81 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                <i class=\"icon-oc-arrow-back\"></i>\r\n            "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the back button as an OcButton, stores it in btnBack and configures it as a
        /// standard button with a tooltip and a transparent CSS class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::LorriLia.Component.Web.UI.OcButton @__BuildControlbtnBack() {
            global::LorriLia.Component.Web.UI.OcButton @__ctrl;
            
            @__ctrl = new LorriLia.Component.Web.UI.OcButton();

            this.btnBack = @__ctrl;

            #line 80 "/Monitor/Admin/AgentGroup.aspx"
            // The theme skin is applied first, so the properties set below override any values the
            // skin gives for the same properties.
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 81 "/Monitor/Admin/AgentGroup.aspx"
            // The template is wrapped in a builder rather than built now; the button calls
            // __BuildControl__control3 when it creates its content.
            @__ctrl.ContentTemplate = new CompiledTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control3));
            
            #line default
            #line hidden
            
            #line 80 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ID = "btnBack";
            
            #line default
            #line hidden
            
            #line 80 "/Monitor/Admin/AgentGroup.aspx"
            // Renders a plain push button instead of another Telerik button style.
            @__ctrl.ButtonType = Telerik.Web.UI.RadButtonType.StandardButton;
            
            #line default
            #line hidden
            
            #line 80 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ToolTip = "Back to List";
            
            #line default
            #line hidden
            
            #line 80 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.CssClass = "ocTransparentButton";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the text box where the user types a new group name and stores it in txtName. It
        /// has no initial text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControltxtName() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            // Assigned before skinning so the base field refers to this exact instance from the
            // start.
            this.txtName = @__ctrl;
            
            #line 89 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 89 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ID = "txtName";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the message label below the name box and stores it in lblmsg. It starts with no
        /// text, so nothing shows until page code sets Text.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControllblmsg() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();

            this.lblmsg = @__ctrl;
            
            #line 90 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 90 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ID = "lblmsg";
            
            #line default
            #line hidden
            
            #line 90 "/Monitor/Admin/AgentGroup.aspx"
            // Red text set after the skin, so it overrides any skin color.
            @__ctrl.ForeColor = System.Drawing.Color.Red;
            
            #line default
            #line hidden
            
            #line 90 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.CssClass = "p-l-4";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the bold "Add" button and stores it in btnSave. No Click handler is attached in
        /// this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Button @__BuildControlbtnSave() {
            global::System.Web.UI.WebControls.Button @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Button();

            this.btnSave = @__ctrl;
            
            #line 94 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 94 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ID = "btnSave";
            
            #line default
            #line hidden
            
            #line 94 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.Text = "Add";
            
            #line default
            #line hidden
            
            #line 94 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds a hidden form field, stored in HiddenField1, whose value round-trips between
        /// browser and server on each postback.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HiddenField @__BuildControlHiddenField1() {
            global::System.Web.UI.WebControls.HiddenField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HiddenField();

            this.HiddenField1 = @__ctrl;
            
            #line 104 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ID = "HiddenField1";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Style for alternating grid rows: a white background, so rows 1, 3, 5 (zero-based) are
        /// white, while the other rows use the RowStyle set by __BuildControl__control19.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control4(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 117 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.BackColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// First grid column: image edit button. In edit mode the row shows the update and cancel
        /// images instead. Clicking them raises RowEditing, RowUpdating and RowCancelingEdit, which
        /// the grid builder routes to the base handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control6() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.CommandField();

            
            #line 121 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            
            #line default
            #line hidden
            
            #line 122 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.CancelImageUrl = "~/images/icons/small/cancel.png";
            
            #line default
            #line hidden
            
            #line 123 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.EditImageUrl = "~/images/icons/small/edit.png";
            
            #line default
            #line hidden
            
            #line 120 "/Monitor/Admin/AgentGroup.aspx"
            // Without ShowEditButton the field renders no edit button, and the update and cancel
            // images set here would never appear.
            @__ctrl.ShowEditButton = true;
            
            #line default
            #line hidden
            
            #line 124 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.UpdateImageUrl = "~/Images/icons/small/save.png";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Second grid column: an image delete button. A click raises RowDeleting, handled by
        /// grdGroups_RowDeleting.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.CommandField @__BuildControl__control7() {
            global::System.Web.UI.WebControls.CommandField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.CommandField();

            
            #line 127 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ButtonType = System.Web.UI.WebControls.ButtonType.Image;
            
            #line default
            #line hidden
            
            #line 130 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.DeleteImageUrl = "~/Images/icons/small/delete.png";
            
            #line default
            #line hidden
            
            #line 128 "/Monitor/Admin/AgentGroup.aspx"
            // Only the delete button is shown in this field; edit, select and insert stay off.
            @__ctrl.ShowDeleteButton = true;
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the read-only label for one row's group name, with ID lblGrpName. A new label is
        /// built for every row that instantiates the item template.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.Label @__BuildControl__control10() {
            global::System.Web.UI.WebControls.Label @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.Label();

            
            #line 134 "/Monitor/Admin/AgentGroup.aspx"
            // TemplateControl is set to the page so template-relative behavior resolves against
            // this page, whose Eval the binding handler calls.
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 135 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 135 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ID = "lblGrpName";
            
            #line default
            #line hidden
            
            #line 134 "/Monitor/Admin/AgentGroup.aspx"
            // The label gets its text only during data binding. A postback that does not rebind
            // the grid keeps the text restored from view state.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control10);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Runs once per row label when the grid binds. It reads AgentGroupName from the row's data
        /// item and writes it as text.
        /// </summary>
        public void @__DataBinding__control10(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.Label @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.Label)(sender));


            #line 134 "/Monitor/Admin/AgentGroup.aspx"
            // The cast throws InvalidCastException if the label's binding container does not
            // implement IDataItemContainer. Inside a grid row it is the row itself.
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            #line default
            #line hidden
            
            #line 134 "/Monitor/Admin/AgentGroup.aspx"
            // Page.Eval reads the field from the data item currently being bound. Convert.ToString
            // with the current culture turns a null or DBNull value into an empty string, so a
            // missing name shows as a blank cell, not an error.
            @__ctrl.Text = System.Convert.ToString(this.Eval("AgentGroupName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Item template body for the group name column: a whitespace literal, the name label, and
        /// another whitespace literal, in that order, for each row in view mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control9(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 137 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control10();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 137 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the edit-mode text box with ID txtGrpName. Each row is its own naming container,
        /// so the repeated ID does not clash across rows.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TextBox @__BuildControl__control12() {
            global::System.Web.UI.WebControls.TextBox @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TextBox();

            
            #line 145 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 146 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 146 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ID = "txtGrpName";
            
            #line default
            #line hidden
            
            #line 145 "/Monitor/Admin/AgentGroup.aspx"
            // Filled during binding, so a row switched into edit mode starts with the current
            // group name in the box.
            @__ctrl.DataBinding += new System.EventHandler(this.@__DataBinding__control12);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Same binding as the view label, but into a text box, so the edit starts from the stored
        /// AgentGroupName value.
        /// </summary>
        public void @__DataBinding__control12(object sender, System.EventArgs e) {
            System.Web.UI.WebControls.TextBox @__ctrl;
            @__ctrl = ((System.Web.UI.WebControls.TextBox)(sender));


            #line 145 "/Monitor/Admin/AgentGroup.aspx"
            System.Web.UI.IDataItemContainer Container = ((System.Web.UI.IDataItemContainer)(@__ctrl.BindingContainer));

            #line default
            #line hidden
            
            #line 145 "/Monitor/Admin/AgentGroup.aspx"
            // A null or DBNull name becomes an empty box, because Convert.ToString returns an
            // empty string for both.
            @__ctrl.Text = System.Convert.ToString(this.Eval("AgentGroupName"), System.Globalization.CultureInfo.CurrentCulture);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Edit template body for the group name column: whitespace, the txtGrpName box, and
        /// whitespace. It is used only for the row whose EditIndex matches.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control11(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 148 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control12();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 148 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Third grid column, headed "Group name". It shows the label in view mode and the text box
        /// in edit mode.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control8() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TemplateField();

            
            #line 133 "/Monitor/Admin/AgentGroup.aspx"
            // No extraction method is given, so the template supplies no values for automatic
            // two-way binding. An edited name has to be read from the row's controls by the update
            // handler.
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control9), null);
            
            #line default
            #line hidden
            
            #line 144 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.EditItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control11), null);
            
            #line default
            #line hidden
            
            #line 132 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.HeaderText = "Group name";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the "Agents" hyperlink with ID lnkAgents for one row. No NavigateUrl is set in
        /// this builder.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.HyperLink @__BuildControl__control15() {
            global::System.Web.UI.WebControls.HyperLink @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.HyperLink();

            
            #line 156 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.TemplateControl = this;
            
            #line default
            #line hidden
            
            #line 157 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 157 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ID = "lnkAgents";
            
            #line default
            #line hidden
            
            #line 157 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.Text = "Agents";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Item template body for the Actions column: whitespace, the Agents link, and whitespace,
        /// repeated for each row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control14(global::System.Web.UI.Control @__ctrl) {
            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 159 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                            "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HyperLink @__ctrl2;
            @__ctrl2 = this.@__BuildControl__control15();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 159 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        "));
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Fourth grid column, headed "Actions". It has only an item template, so a row in edit
        /// mode still shows the Agents link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.TemplateField @__BuildControl__control13() {
            global::System.Web.UI.WebControls.TemplateField @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.TemplateField();

            
            #line 155 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ItemTemplate = new System.Web.UI.CompiledBindableTemplateBuilder(new BuildTemplateMethod(this.@__BuildControl__control14), null);
            
            #line default
            #line hidden
            
            #line 154 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.HeaderText = "Actions";
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Adds the grid's columns in display order: edit command, delete command, group name,
        /// actions. Cell indexes follow this order, so in any data row Cells[2] holds the name and
        /// Cells[3] the link.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control5(global::System.Web.UI.WebControls.DataControlFieldCollection @__ctrl) {
            
            #line 119 "/Monitor/Admin/AgentGroup.aspx"
            global::System.Web.UI.WebControls.CommandField @__ctrl2 = this.@__BuildControl__control6();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl2);
            
            #line 126 "/Monitor/Admin/AgentGroup.aspx"
            global::System.Web.UI.WebControls.CommandField @__ctrl3 = this.@__BuildControl__control7();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl3);
            
            #line 131 "/Monitor/Admin/AgentGroup.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl4 = this.@__BuildControl__control8();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl4);
            
            #line 153 "/Monitor/Admin/AgentGroup.aspx"
            global::System.Web.UI.WebControls.TemplateField @__ctrl5 = this.@__BuildControl__control13();
            
            #line default
            #line hidden
            @__ctrl.Add(@__ctrl5);
        }
        
        /// <summary>
        /// Footer style for the grid: bold white text on a background given by RGB components.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control16(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 162 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(153, 0, 0);
            
            #line default
            #line hidden
            
            #line 162 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 162 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Header style, the same colors and weight as the footer, applied to the column header
        /// row.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control17(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 163 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(153, 0, 0);
            
            #line default
            #line hidden
            
            #line 163 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 163 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.White;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Pager style with centered content. It shows only when paging is turned on for the grid.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control18(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 164 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 204, 102);
            
            #line default
            #line hidden
            
            #line 164 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            
            #line default
            #line hidden
            
            #line 164 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.HorizontalAlign = System.Web.UI.WebControls.HorizontalAlign.Center;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Base style for data rows. Odd zero-based rows take the white alternating style over this
        /// background.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control19(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 165 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 251, 214);
            
            #line default
            #line hidden
            
            #line 165 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Style for the selected row: bold navy text on a colored background.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control20(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 166 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(255, 204, 102);
            
            #line default
            #line hidden
            
            #line 166 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.Font.Bold = true;
            
            #line default
            #line hidden
            
            #line 166 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.Navy;
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Background for cells in a column sorted ascending. It applies only when the grid is
        /// sorted.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control21(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 167 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(253, 245, 172);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Background for the header of a column sorted ascending.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control22(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 168 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(77, 0, 0);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Background for cells in a column sorted descending.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control23(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 169 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(252, 246, 192);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Background for the header of a column sorted descending.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControl__control24(global::System.Web.UI.WebControls.TableItemStyle @__ctrl) {
            
            #line 170 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.BackColor = System.Drawing.Color.FromArgb(130, 0, 0);
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Builds the agent group grid, stores it in grdGroups, sets its columns, keys and styles,
        /// and attaches the row editing, cancel, delete, update and row data bound handlers from
        /// the base class.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.WebControls.GridView @__BuildControlgrdGroups() {
            global::System.Web.UI.WebControls.GridView @__ctrl;
            
            @__ctrl = new System.Web.UI.WebControls.GridView();

            this.grdGroups = @__ctrl;

            #line 112 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ApplyStyleSheetSkin(this);
            
            #line default
            #line hidden
            
            #line 112 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ID = "grdGroups";
            
            #line default
            #line hidden
            
            #line 112 "/Monitor/Admin/AgentGroup.aspx"
            // With automatic columns off, only the four columns added by __BuildControl__control5
            // appear, whatever other fields the data source has.
            @__ctrl.AutoGenerateColumns = false;
            
            #line default
            #line hidden
            // Each row's AgentGroupId is kept as its data key, so handlers can read the key for a
            // row index from DataKeys, or from the event's Keys, without a visible ID column.
            string[] dataKeyNames = new string[1];
            dataKeyNames[0] = "AgentGroupId";
            
            #line 112 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.DataKeyNames = dataKeyNames;
            
            #line default
            #line hidden
            
            #line 113 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.CellPadding = 4;
            
            #line default
            #line hidden
            
            #line 114 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ForeColor = System.Drawing.Color.FromArgb(51, 51, 51);
            
            #line default
            #line hidden
            
            #line 115 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.GridLines = System.Web.UI.WebControls.GridLines.None;
            
            #line default
            #line hidden
            
            #line 116 "/Monitor/Admin/AgentGroup.aspx"
            // The grid takes 85 percent of its container's width.
            @__ctrl.Width = System.Web.UI.WebControls.Unit.Percentage(85D);
            
            #line default
            #line hidden
            
            #line 117 "/Monitor/Admin/AgentGroup.aspx"
            // Each style builder receives the grid's existing style object and changes it in
            // place, so nothing replaces the grid's own style instances.
            this.@__BuildControl__control4(@__ctrl.AlternatingRowStyle);
            
            #line default
            #line hidden
            
            #line 118 "/Monitor/Admin/AgentGroup.aspx"
            this.@__BuildControl__control5(@__ctrl.Columns);
            
            #line default
            #line hidden
            
            #line 161 "/Monitor/Admin/AgentGroup.aspx"
            this.@__BuildControl__control16(@__ctrl.FooterStyle);
            
            #line default
            #line hidden
            
            #line 162 "/Monitor/Admin/AgentGroup.aspx"
            this.@__BuildControl__control17(@__ctrl.HeaderStyle);
            
            #line default
            #line hidden
            
            #line 163 "/Monitor/Admin/AgentGroup.aspx"
            this.@__BuildControl__control18(@__ctrl.PagerStyle);
            
            #line default
            #line hidden
            
            #line 164 "/Monitor/Admin/AgentGroup.aspx"
            this.@__BuildControl__control19(@__ctrl.RowStyle);
            
            #line default
            #line hidden
            
            #line 165 "/Monitor/Admin/AgentGroup.aspx"
            this.@__BuildControl__control20(@__ctrl.SelectedRowStyle);
            
            #line default
            #line hidden
            
            #line 166 "/Monitor/Admin/AgentGroup.aspx"
            this.@__BuildControl__control21(@__ctrl.SortedAscendingCellStyle);
            
            #line default
            #line hidden
            
            #line 167 "/Monitor/Admin/AgentGroup.aspx"
            this.@__BuildControl__control22(@__ctrl.SortedAscendingHeaderStyle);
            
            #line default
            #line hidden
            
            #line 168 "/Monitor/Admin/AgentGroup.aspx"
            this.@__BuildControl__control23(@__ctrl.SortedDescendingCellStyle);
            
            #line default
            #line hidden
            
            #line 169 "/Monitor/Admin/AgentGroup.aspx"
            this.@__BuildControl__control24(@__ctrl.SortedDescendingHeaderStyle);
            
            #line default
            #line hidden
            
            #line 112 "/Monitor/Admin/AgentGroup.aspx"
            // Removing before adding leaves exactly one subscription of each handler. Removing a
            // delegate that is not attached does nothing, so the first removal is harmless.
            @__ctrl.RowEditing -= new GridViewEditEventHandler(this.grdGroups_RowEditing);
            @__ctrl.RowEditing += new GridViewEditEventHandler(this.grdGroups_RowEditing);
            
            #line default
            #line hidden
            
            #line 112 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.RowCancelingEdit -= new GridViewCancelEditEventHandler(this.grdGroups_RowCancelingEdit);
            @__ctrl.RowCancelingEdit += new GridViewCancelEditEventHandler(this.grdGroups_RowCancelingEdit);
            
            #line default
            #line hidden
            
            #line 112 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.RowDeleting -= new GridViewDeleteEventHandler(this.grdGroups_RowDeleting);
            @__ctrl.RowDeleting += new GridViewDeleteEventHandler(this.grdGroups_RowDeleting);
            
            #line default
            #line hidden
            
            #line 112 "/Monitor/Admin/AgentGroup.aspx"
            // RowUpdating fires when the save image of an edited row is clicked, before any data
            // source update, so the base handler has to do the update itself.
            @__ctrl.RowUpdating -= new GridViewUpdateEventHandler(this.grdGroups_RowUpdating);
            @__ctrl.RowUpdating += new GridViewUpdateEventHandler(this.grdGroups_RowUpdating);
            
            #line default
            #line hidden
            
            #line 112 "/Monitor/Admin/AgentGroup.aspx"
            // The base method grdGroups_DataBound runs for every row the grid creates during
            // binding, including header and footer rows, not only data rows.
            @__ctrl.RowDataBound -= new GridViewRowEventHandler(this.grdGroups_DataBound);
            @__ctrl.RowDataBound += new GridViewRowEventHandler(this.grdGroups_DataBound);
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server form, stores it in ocform, and fills it in rendering order: script
        /// manager, menu, static header markup, back button, add-group inputs, hidden field and the
        /// groups grid, with literal HTML between them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlForm @__BuildControlocform() {
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlForm();

            this.ocform = @__ctrl;
            
            #line 20 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ID = "ocform";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 20 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            // The script manager is the first server control in the form, ahead of the menu and
            // the Telerik-based back button.
            global::Telerik.Web.UI.RadScriptManager @__ctrl3;
            @__ctrl3 = this.@__BuildControlScriptManager1();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 20 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            global::ASP.monitor_admin_menus_ascx @__ctrl4;
            @__ctrl4 = this.@__BuildControlmenuup();
            @__parser.AddParsedSubObject(@__ctrl4);
            
            #line 20 "/Monitor/Admin/AgentGroup.aspx"
            // This literal adds the monitor stylesheet and an openPopUp script that opens the
            // given URL in a resizable window 350 wide and 400 high with scrollbars, then starts
            // the sticky header bar that holds the back button.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    <link rel=\"stylesheet\" href=\"../css/monitor.min.css\">\r\n    <script type=\"text" +
                    "/javascript\">\r\n        function openPopUp(str) {\r\n            prop = \'toolbar=0,l" +
                    "ocation=0,scrollbars=1,height=400\';\r\n            prop += \',width=350,left=400,top" +
                    "=150,resizable=yes\';\r\n            window.open(str, \'popup window\', prop).focus()" +
                    ";\r\n        }\r\n    </script>\r\n    <style type=\"text/css\">\r\n        \r\n    </styl" +
                    "e>\r\n    <fieldset class=\"stickyBar\">\r\n        <div class=\"d-inline-block" +
                    "\">\r\n            "));
            
            #line default
            #line hidden
            global::LorriLia.Component.Web.UI.OcButton @__ctrl5;
            @__ctrl5 = this.@__BuildControlbtnBack();
            @__parser.AddParsedSubObject(@__ctrl5);
            
            #line 20 "/Monitor/Admin/AgentGroup.aspx"
            // Static markup: the page title, an explanatory paragraph about groups, and the
            // opening of the table that holds the name box and the message label.
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            <div class=\"d-inline-block oc-header p-t-2\">\r\n                Agents Gr" +
                    "oups\r\n            </div>\r\n        </div>\r\n    </fieldset>\r\n    <div" +
                    " class=\"topgap\" style=\"width: 50%\">\r\n\r\n        <div class=\"m-t-12\">\r\n            G" +
                    "roups is a feature that lets you organize multiple agents \r\n            into a si" +
                    "ngle group. This makes it easier to filter and \r\n            find specific agents" +
                    ".\r\n        </div>\r\n        <fieldset class=\"p-l-12 ,p-t-24 inputForm\">\r\n\r\n       " +
                    "     <table >\r\n                <tr>\r\n                    <th>\r\n                 " +
                    "       Add new Group\r\n                    </th>\r\n                </tr>\r\n        " +
                    "        <tr>\r\n                    <td class=\"p-t-12\">Group name:</td>\r\n         " +
                    "           <td class=\"p-t-12\">\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.TextBox @__ctrl6;
            @__ctrl6 = this.@__BuildControltxtName();
            @__parser.AddParsedSubObject(@__ctrl6);
            
            #line 20 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                        <br/>\r\n                        "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.Label @__ctrl7;
            @__ctrl7 = this.@__BuildControllblmsg();
            @__parser.AddParsedSubObject(@__ctrl7);
            
            #line 20 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n                </tr>\r\n            </table>\r\n     " +
                    "       <table class=\"profile m-l-72\">\r\n                <tr>\r\n                    <t" +
                    "d>\r\n                        "));
            
            #line default
            #line hidden
            // The Add button sits in its own table after the name input, so it renders below the
            // name box and the message label.
            global::System.Web.UI.WebControls.Button @__ctrl8;
            @__ctrl8 = this.@__BuildControlbtnSave();
            @__parser.AddParsedSubObject(@__ctrl8);
            
            #line 20 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n                    </td>\r\n\r\n                </tr>\r\n            </table>\r\n\r\n        <" +
                    "/fieldset>\r\n        <div class=\"p-t-12\">\r\n            <span>\r\n                <h5>" +
                    "Agent Groups</h5>\r\n            </span>\r\n            "));
            
            #line default
            #line hidden
            global::System.Web.UI.WebControls.HiddenField @__ctrl9;
            @__ctrl9 = this.@__BuildControlHiddenField1();
            @__parser.AddParsedSubObject(@__ctrl9);
            
            #line 20 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n            "));
            
            #line default
            #line hidden
            // The grid comes last in the form, after the "Agent Groups" heading and the hidden
            // field.
            global::System.Web.UI.WebControls.GridView @__ctrl10;
            @__ctrl10 = this.@__BuildControlgrdGroups();
            @__parser.AddParsedSubObject(@__ctrl10);
            
            #line 20 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n        </div>\r\n\r\n    </div>\r\n"));

#line default
#line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Builds the server-side body element with ID "Body", stores it in the base field Body,
        /// and places the form inside it between whitespace literals.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private global::System.Web.UI.HtmlControls.HtmlGenericControl @__BuildControlBody() {
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl;
            
            @__ctrl = new System.Web.UI.HtmlControls.HtmlGenericControl("body");

            this.Body = @__ctrl;
            
            #line 18 "/Monitor/Admin/AgentGroup.aspx"
            @__ctrl.ID = "Body";
            
            #line default
            #line hidden
            global::System.Web.UI.IParserAccessor @__parser = ((global::System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 18 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n    "));
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlForm @__ctrl2;
            @__ctrl2 = this.@__BuildControlocform();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 18 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            return @__ctrl;
        }
        
        /// <summary>
        /// Sets page-level options and then builds the whole document: doctype and opening html
        /// literal, head, body, and the closing html literal, in that order.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        private void @__BuildControlTree(global::ASP.monitor_admin_agentgroup_aspx @__ctrl) {

            #line 1 "/Monitor/Admin/AgentGroup.aspx"
            // Posted values and event arguments are not checked against those rendered by the
            // server, so a postback carrying values the page did not render is not rejected.
            @__ctrl.EnableEventValidation = false;

#line default
#line hidden

            #line 1 "/Monitor/Admin/AgentGroup.aspx"
            // Runs before any child control is built, so culture settings made here are already in
            // effect while controls are created and configured.
            this.InitializeCulture();

#line default
#line hidden

            System.Web.UI.IParserAccessor @__parser = ((System.Web.UI.IParserAccessor)(@__ctrl));
            
            #line 1 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n\r\n<!DOCTYPE html>\r\n<html xmlns=\"http://www.w3.org/1999/xhtml\">\r\n"));
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlHead @__ctrl2;
            @__ctrl2 = this.@__BuildControlhead();
            @__parser.AddParsedSubObject(@__ctrl2);
            
            #line 1 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n"));
            
            #line default
            #line hidden
            global::System.Web.UI.HtmlControls.HtmlGenericControl @__ctrl3;
            @__ctrl3 = this.@__BuildControlBody();
            @__parser.AddParsedSubObject(@__ctrl3);
            
            #line 1 "/Monitor/Admin/AgentGroup.aspx"
            @__parser.AddParsedSubObject(new System.Web.UI.LiteralControl("\r\n</html>"));

#line default
#line hidden
        }
        
        /// <summary>
        /// Runs early in request processing, before the Init events, so every control field is set
        /// and every handler attached before base-class code in later stages uses them.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        protected override void FrameworkInitialize() {
            // The base set-up runs first so the page is ready to take child controls before the
            // tree is added.
            base.FrameworkInitialize();

            #line 1 "/Monitor/Admin/AgentGroup.aspx"
            this.@__BuildControlTree(this);
            
            #line default
            #line hidden
            // The static list is filled by the constructor, which always runs before this call on
            // the same instance.
            this.AddWrappedFileDependencies(global::ASP.monitor_admin_agentgroup_aspx.@__fileDependencies);
            
            #line 1 "/Monitor/Admin/AgentGroup.aspx"
            // The markup turns request validation off for this page (ValidateRequestMode, which Mono
            // lacks); web.config turns it off for the whole site instead.
            
            #line default
            #line hidden
        }
        
        /// <summary>
        /// Returns a fixed value that the framework uses when it checks that posted view state
        /// belongs to this page type.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override int GetTypeHashCode() {
            return -808517927;
        }

        /// <summary>
        /// Hands the request to the base page, which runs the full page lifecycle, including
        /// FrameworkInitialize and the grid event handlers.
        /// </summary>
        [global::System.Diagnostics.DebuggerNonUserCodeAttribute()]
        public override void ProcessRequest(HttpContext context) {
            base.ProcessRequest(context);
        }
    }
}
